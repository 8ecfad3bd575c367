/*
 * Managed peer for a Java query class derived from MultiTermQuery, with two methods that work in
 * both directions. Calls from C# marshal their arguments into JNI values and go through the
 * peer-member table to the Java implementation. When a managed subclass overrides a method, Java
 * reaches the override through a connector-supplied cached delegate and its n_ callback. Returned
 * Java references are taken over with TransferLocalRef, and the string argument's local reference
 * is deleted in a finally block, so neither call leaves a local reference behind.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='AutomatonQuery']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/AutomatonQuery", DoNotGenerateAcw=true)]
	public class AutomatonQuery : global::Org.Apache.Lucene.Search.MultiTermQuery {
		/// <summary>
		/// Keyed by this class's JNI name; InstanceMethods on this table resolves and caches the
		/// method IDs used by GetTermsEnum and ToString.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/AutomatonQuery", typeof (AutomatonQuery));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AutomatonQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cache for getTermsEnum, created on the first connector call and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_;
#pragma warning disable 0169
		static Delegate GetGetTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_Handler ()
		{
			// Func shape is env, this, two object handles and an object-handle result, matching
			// the JNI signature in Register below.
			if (cb_getTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_ == null)
				cb_getTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_);
			return cb_getTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_;
		}

		/// <summary>
		/// Java-to-managed entry: both arguments are wrapped without taking ownership, and the
		/// override's result goes back as a fresh local reference.
		/// </summary>
		static IntPtr n_GetTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Lucene.Search.AutomatonQuery __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.AutomatonQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Index.Terms p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.Terms> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Util.AttributeSource p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.AttributeSource> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTermsEnum (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides MultiTermQuery's protected member; unsafe because the JNI argument array lives
		/// on the stack.
		/// </summary>
		[Register ("getTermsEnum", "(Lorg/apache/lucene/index/Terms;Lorg/apache/lucene/util/AttributeSource;)Lorg/apache/lucene/index/TermsEnum;", "GetGetTermsEnum_Lorg_apache_lucene_index_Terms_Lorg_apache_lucene_util_AttributeSource_Handler")]
		protected override unsafe global::Org.Apache.Lucene.Index.TermsEnum GetTermsEnum (global::Org.Apache.Lucene.Index.Terms p0, global::Org.Apache.Lucene.Util.AttributeSource p1)
		{
			// The key is "name.signature"; the instance-method table uses it to look up the Java
			// method ID and cache it.
			const string __id = "getTermsEnum.(Lorg/apache/lucene/index/Terms;Lorg/apache/lucene/util/AttributeSource;)Lorg/apache/lucene/index/TermsEnum;";
			// Two argument slots on the stack, released automatically on return with no heap
			// allocation.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument is sent as IntPtr.Zero, which JNI treats as Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Invokes the Java method on this instance's handle; the result is a JNI object
			// reference that the next line takes over.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the wrapper take the returned local reference and release it,
			// so no cleanup is needed here.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.TermsEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the toString(String) callback.
		/// </summary>
		static Delegate cb_toString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToString_Ljava_lang_String_Handler ()
		{
			if (cb_toString_Ljava_lang_String_ == null)
				cb_toString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToString_Ljava_lang_String_);
			return cb_toString_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without taking its reference, then
		/// returns the override's result as a new Java string.
		/// </summary>
		static IntPtr n_ToString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Lucene.Search.AutomatonQuery __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.AutomatonQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString (p0));
		}
#pragma warning restore 0169

		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler")]
		public override unsafe string ToString (string p0)
		{
			// Lookup key for toString taking a String; it is distinct from the no-argument
			// Object.toString.
			const string __id = "toString.(Ljava/lang/String;)Ljava/lang/String;";
			// Created before the try so the finally block only runs once this local reference
			// exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument's local reference whether the call returns or throws;
				// otherwise each call would hold a slot in the limited JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
