/*
 * Binds the abstract Java base query type, covering boost, clone, weight creation, rewrite and the
 * two toString forms, and it implements Java's Cloneable interface. Each overridable member comes
 * as a pair. The managed virtual member calls into Java, and a static n_ callback lets Java calls
 * reach a managed override; the runtime finds that callback through the handler named in the
 * member's Register attribute. The callbacks resolve the managed peer from the Java this pointer,
 * unwrap arguments without taking ownership and return results as new local references. ToString()
 * is sealed and nonvirtual, while subclasses must supply ToString(string).
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search
{

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Query']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/Query", DoNotGenerateAcw=true)]
	public abstract partial class Query : global::Java.Lang.Object, global::Java.Lang.ICloneable
	{
		/// <summary>
		/// Member table for the Java base query class, used by every call made from this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/Query", typeof (Query));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. Subclass wrappers use this constructor with handles that
		/// Java returns.
		/// </summary>
		protected Query (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Query']/constructor[@name='Query' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Query () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java is activating a managed subclass it created, and
			// in that case no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {

				// Creates the Java object for the actual runtime type, which may be a managed
				// subclass. The handle is then set, and construction is finished, in that order.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
		/// <summary>
		/// Holds the cached getBoost callback delegate, which stays null until its handler is first
		/// requested.
		/// </summary>
		private static Delegate cb_getBoost;
#pragma warning disable 0169
		static Delegate GetGetBoostHandler ()
		{
			if (cb_getBoost == null)
				cb_getBoost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBoost);
			return cb_getBoost;
		}

		/// <summary>
		/// Runs when Java calls getBoost on a managed-backed object. It returns whatever the
		/// managed Boost getter yields, including an override.
		/// </summary>
		static float n_GetBoost (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.Query __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Boost;
		}
#pragma warning restore 0169

		private static Delegate cb_setBoost_F;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setBoost delegate once and then reuses it.
		/// </summary>
		static Delegate GetSetBoost_FHandler ()
		{
			if (cb_setBoost_F == null)
				cb_setBoost_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBoost_F);
			return cb_setBoost_F;
		}

		/// <summary>
		/// Runs when Java calls setBoost. It passes the float on to the managed Boost setter, so an
		/// override sees the new value.
		/// </summary>
		static void n_SetBoost_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Apache.Lucene.Search.Query __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Boost = p0;
		}
#pragma warning restore 0169

		public virtual unsafe float Boost {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Query']/method[@name='getBoost' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBoost", "()F", "GetGetBoostHandler")]
			get {
				const string __id = "getBoost.()F";

				try {

					// The virtual form is used because Boost can be overridden. A float comes back
					// directly, so no reference has to be released.
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Query']/method[@name='setBoost' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setBoost", "(F)V", "GetSetBoost_FHandler")]
			set {
				const string __id = "setBoost.(F)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The float is passed by value in a single slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		private static Delegate cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// Runs when Java calls clone on a managed-backed query. The managed Clone result is handed
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.Query __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Search.Query __ret = __this.Clone ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Query']/method[@name='clone' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clone", "()Lorg/apache/lucene/search/Query;", "GetCloneHandler")]
		public virtual unsafe global::Org.Apache.Lucene.Search.Query Clone ()
		{
			const string __id = "clone.()Lorg/apache/lucene/search/Query;";

			try {

				// The returned clone is wrapped, and the wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		private static Delegate cb_createWeight_Lorg_apache_lucene_search_IndexSearcher_Z;
#pragma warning disable 0169
		static Delegate GetCreateWeight_Lorg_apache_lucene_search_IndexSearcher_ZHandler ()
		{
			if (cb_createWeight_Lorg_apache_lucene_search_IndexSearcher_Z == null)
				cb_createWeight_Lorg_apache_lucene_search_IndexSearcher_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateWeight_Lorg_apache_lucene_search_IndexSearcher_Z);
			return cb_createWeight_Lorg_apache_lucene_search_IndexSearcher_Z;
		}

		/// <summary>
		/// p1 arrives as a plain bool, so only the searcher handle needs to be unwrapped into its
		/// managed wrapper.
		/// </summary>
		static IntPtr n_CreateWeight_Lorg_apache_lucene_search_IndexSearcher_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.Apache.Lucene.Search.Query __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Search.IndexSearcher p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.IndexSearcher> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Search.Weight __ret = __this.CreateWeight (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Query']/method[@name='createWeight' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.search.IndexSearcher'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("createWeight", "(Lorg/apache/lucene/search/IndexSearcher;Z)Lorg/apache/lucene/search/Weight;", "GetCreateWeight_Lorg_apache_lucene_search_IndexSearcher_ZHandler")]
		public virtual unsafe global::Org.Apache.Lucene.Search.Weight CreateWeight (global::Org.Apache.Lucene.Search.IndexSearcher p0, bool p1)
		{
			const string __id = "createWeight.(Lorg/apache/lucene/search/IndexSearcher;Z)Lorg/apache/lucene/search/Weight;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Descriptor Z: the bool is passed as a Java boolean after the searcher, which is
				// sent as a Java null if it is null.
				__args [1] = new JniArgumentValue (p1);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Weight> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		private static Delegate cb_rewrite_Lorg_apache_lucene_index_IndexReader_;
#pragma warning disable 0169
		static Delegate GetRewrite_Lorg_apache_lucene_index_IndexReader_Handler ()
		{
			if (cb_rewrite_Lorg_apache_lucene_index_IndexReader_ == null)
				cb_rewrite_Lorg_apache_lucene_index_IndexReader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Rewrite_Lorg_apache_lucene_index_IndexReader_);
			return cb_rewrite_Lorg_apache_lucene_index_IndexReader_;
		}

		/// <summary>
		/// Runs when Java calls rewrite on a managed-backed query. The reader is unwrapped, the
		/// managed Rewrite runs, and its result goes back as a local reference.
		/// </summary>
		static IntPtr n_Rewrite_Lorg_apache_lucene_index_IndexReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Lucene.Search.Query __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Index.IndexReader p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Search.Query __ret = __this.Rewrite (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Query']/method[@name='rewrite' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.index.IndexReader']]"
		[global::Android.Runtime.Register ("rewrite", "(Lorg/apache/lucene/index/IndexReader;)Lorg/apache/lucene/search/Query;", "GetRewrite_Lorg_apache_lucene_index_IndexReader_Handler")]
		public virtual unsafe global::Org.Apache.Lucene.Search.Query Rewrite (global::Org.Apache.Lucene.Index.IndexReader p0)
		{
			const string __id = "rewrite.(Lorg/apache/lucene/index/IndexReader;)Lorg/apache/lucene/search/Query;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The rewritten query is wrapped, and the wrapper takes ownership of its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Query']/method[@name='toString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";

			try {

				// Sealed, with no handler registered, and called nonvirtually, so this always runs
				// the Java toString defined at this class level.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached delegate for the one-argument toString callback that Java calls reach.
		/// </summary>
		private static Delegate cb_toString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToString_Ljava_lang_String_Handler ()
		{
			if (cb_toString_Ljava_lang_String_ == null)
				cb_toString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToString_Ljava_lang_String_);
			return cb_toString_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument string is read without taking ownership because Java still owns it. The
		/// managed result becomes a new Java string, which is returned to the caller as a local
		/// reference.
		/// </summary>
		static IntPtr n_ToString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Lucene.Search.Query __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.ToString (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Query']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler")]
		public abstract string ToString (string p0);
	}
}
