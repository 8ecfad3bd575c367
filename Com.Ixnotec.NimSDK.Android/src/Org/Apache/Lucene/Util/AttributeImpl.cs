/*
 * Abstract peer with two abstract void methods, clear and copyTo, which managed subclasses
 * implement. Java reaches the overrides through cached delegates supplied by the connectors named
 * in the Register attributes. The n_ callbacks return nothing, so they only wrap the incoming
 * handles and create no references of their own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='AttributeImpl']"
	[global::Android.Runtime.Register ("org/apache/lucene/util/AttributeImpl", DoNotGenerateAcw=true)]
	public abstract class AttributeImpl : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table keyed by the JNI class name, returned through JniPeerMembers.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/AttributeImpl", typeof (AttributeImpl));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AttributeImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cache for clear; an Action is used because the Java method returns void.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Resolves the managed instance and calls the override; with no return value, nothing is
		/// handed back to Java.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Util.AttributeImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.AttributeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()V": no arguments and no result.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler")]
		public abstract void Clear ();

		/// <summary>
		/// Delegate cache for copyTo, built on the first connector call.
		/// </summary>
		static Delegate cb_copyTo_Lorg_apache_lucene_util_AttributeImpl_;
#pragma warning disable 0169
		static Delegate GetCopyTo_Lorg_apache_lucene_util_AttributeImpl_Handler ()
		{
			if (cb_copyTo_Lorg_apache_lucene_util_AttributeImpl_ == null)
				cb_copyTo_Lorg_apache_lucene_util_AttributeImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CopyTo_Lorg_apache_lucene_util_AttributeImpl_);
			return cb_copyTo_Lorg_apache_lucene_util_AttributeImpl_;
		}

		/// <summary>
		/// Both the instance and the target arrive as handles owned by the Java caller.
		/// </summary>
		static void n_CopyTo_Lorg_apache_lucene_util_AttributeImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Lucene.Util.AttributeImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.AttributeImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped without taking ownership, so the caller's reference to the target stays
			// valid after the call.
			global::Org.Apache.Lucene.Util.AttributeImpl p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.AttributeImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CopyTo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(Lorg/apache/lucene/util/AttributeImpl;)V": one AttributeImpl argument and no result.
		/// </summary>
		[Register ("copyTo", "(Lorg/apache/lucene/util/AttributeImpl;)V", "GetCopyTo_Lorg_apache_lucene_util_AttributeImpl_Handler")]
		public abstract void CopyTo (global::Org.Apache.Lucene.Util.AttributeImpl p0);
	}
}
