/*
 * Binds an abstract Java query that works over many index terms. Managed code can construct it
 * from a string, read its field, get a term enumeration and rewrite it, and managed subclasses
 * supply the term enumeration. The abstract two-argument GetTermsEnum is the one extension point:
 * a Java call to it arrives through n_GetTermsEnum..., which unwraps the arguments, runs the
 * managed override and returns the result as a JNI handle. MultiTermQueryInvoker is the concrete
 * class used to wrap a Java object of this type when no more specific managed class applies. It
 * forwards the abstract members back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search
{

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MultiTermQuery']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/MultiTermQuery", DoNotGenerateAcw=true)]
	public abstract partial class MultiTermQuery : global::Org.Apache.Lucene.Search.Query
	{
		/// <summary>
		/// This is the JNI member table for this Java class, and it hides the Query table. Members
		/// declared here therefore resolve against this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/MultiTermQuery", typeof (MultiTermQuery));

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
		/// Used to wrap an existing Java object, both by subclasses and by MultiTermQueryInvoker.
		/// </summary>
		protected MultiTermQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the cached delegate for the Java-to-managed getTermsEnum callback. It stays null
		/// until the handler is first requested.
		/// </summary>
		static Delegate cb_getTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_;
		/// <summary>
		/// Returns the delegate that the runtime registers for getTermsEnum. The Register attribute
		/// on the abstract method names this handler, and the delegate is created once and then
		/// reused.
		/// </summary>
		static Delegate GetGetTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_Handler ()
		{
			if (cb_getTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_ == null)
				cb_getTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_);
			return cb_getTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_;
		}

		/// <summary>
		/// Runs when Java calls getTermsEnum on an object backed by a managed subclass. Each
		/// argument handle becomes its managed wrapper without taking ownership, because the
		/// references stay with the JNI caller. The managed override then runs, and its result is
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Lucene.Search.MultiTermQuery __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.MultiTermQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Index.Terms p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.Terms> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Util.AttributeSource p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.AttributeSource> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Index.TermsEnum __ret = __this.GetTermsEnum (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MultiTermQuery']/method[@name='getTermsEnum' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.Terms'] and parameter[2][@type='org.apache.lucene.util.AttributeSource']]"
		[global::Android.Runtime.Register ("getTermsEnum", "(Lorg/apache/lucene/index/Terms;Lorg/apache/lucene/util/AttributeSource;)Lorg/apache/lucene/index/TermsEnum;", "GetGetTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_Handler")]
		protected abstract global::Org.Apache.Lucene.Index.TermsEnum GetTermsEnum (global::Org.Apache.Lucene.Index.Terms p0, global::Org.Apache.Lucene.Util.AttributeSource p1);

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MultiTermQuery']/constructor[@name='MultiTermQuery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MultiTermQuery (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created the object and is activating its managed
			// peer. In that case no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed string into a Java string local reference, which must be
			// released once construction is done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			const string __id = "(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The creation steps run in a fixed order: create the instance, take over its
				// reference with SetHandle, then finish construction with the same argument array.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases the string reference whether or not construction threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MultiTermQuery']/method[@name='getField' and count(parameter)=0]"
		public unsafe string Field {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MultiTermQuery']/method[@name='getField' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getField", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getField.()Ljava/lang/String;";

				try {

					// GetString turns the returned Java string into a managed string. Because
					// ownership is transferred, it also releases the local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MultiTermQuery']/method[@name='getTermsEnum' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.index.Terms']]"
		[global::Android.Runtime.Register ("getTermsEnum", "(Lorg/apache/lucene/index/Terms;)Lorg/apache/lucene/index/TermsEnum;", "")]
		protected unsafe global::Org.Apache.Lucene.Index.TermsEnum GetTermsEnum (global::Org.Apache.Lucene.Index.Terms p0)
		{
			const string __id = "getTermsEnum.(Lorg/apache/lucene/index/Terms;)Lorg/apache/lucene/index/TermsEnum;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Terms argument is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The wrapper returned by GetObject takes ownership of the local reference for the
				// returned TermsEnum.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.TermsEnum> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MultiTermQuery']/method[@name='rewrite' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.index.IndexReader']]"
		[global::Android.Runtime.Register ("rewrite", "(Lorg/apache/lucene/index/IndexReader;)Lorg/apache/lucene/search/Query;", "")]
		public sealed override unsafe global::Org.Apache.Lucene.Search.Query Rewrite (global::Org.Apache.Lucene.Index.IndexReader p0)
		{
			// This method is sealed and called nonvirtually, so it always runs this Java class's
			// rewrite, and managed subclasses cannot replace it.
			const string __id = "rewrite.(Lorg/apache/lucene/index/IndexReader;)Lorg/apache/lucene/search/Query;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("org/apache/lucene/search/MultiTermQuery", DoNotGenerateAcw=true)]
	internal partial class MultiTermQueryInvoker : global::Org.Apache.Lucene.Search.MultiTermQuery {

		/// <summary>
		/// Points at the same Java class as MultiTermQuery but is keyed to the invoker type, so
		/// lookups are cached for this wrapper type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/MultiTermQuery", typeof (MultiTermQueryInvoker));

		/// <summary>
		/// Wraps a Java object whose class has no managed binding of its own, which gives the
		/// abstract type a concrete class to instantiate.
		/// </summary>
		public MultiTermQueryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MultiTermQuery']/method[@name='getTermsEnum' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.Terms'] and parameter[2][@type='org.apache.lucene.util.AttributeSource']]"
		[global::Android.Runtime.Register ("getTermsEnum", "(Lorg/apache/lucene/index/Terms;Lorg/apache/lucene/util/AttributeSource;)Lorg/apache/lucene/index/TermsEnum;", "GetGetTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_Handler")]
		protected override unsafe global::Org.Apache.Lucene.Index.TermsEnum GetTermsEnum (global::Org.Apache.Lucene.Index.Terms p0, global::Org.Apache.Lucene.Util.AttributeSource p1)
		{
			const string __id = "getTermsEnum.(Lorg/apache/lucene/index/Terms;Lorg/apache/lucene/util/AttributeSource;)Lorg/apache/lucene/index/TermsEnum;";

			try {
				// Two argument slots are used, one per Java parameter. A null for either is passed
				// as a Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The abstract invoke form dispatches to the implementation provided by the Java
				// object's actual class, since the method has no body at this level.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.TermsEnum> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MultiTermQuery']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler")]
		public override unsafe string ToString (string p0)
		{
			const string __id = "toString.(Ljava/lang/String;)Ljava/lang/String;";

			// The Java string made here is released in the finally block, even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Converts the Java result to a managed string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
