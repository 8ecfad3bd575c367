/*
 * Abstract managed peer for a Java class with two abstract operations, asType and invokeExact,
 * which managed subclasses implement. When Java calls either one on such an instance, the JNI
 * runtime asks the connector named in the Register attribute for a delegate. That delegate is
 * built once and cached in a static field. Its n_ callback resolves the managed instance from the
 * handle, calls the override, and returns the result to Java as a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Portmobile.Invoke {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.portmobile.invoke']/class[@name='MethodHandle']"
	[global::Android.Runtime.Register ("org/apache/lucene/portmobile/invoke/MethodHandle", DoNotGenerateAcw=true)]
	public abstract class MethodHandle : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table for this Java class, returned by JniPeerMembers so base-object lookups
		/// use this class and not java.lang.Object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/portmobile/invoke/MethodHandle", typeof (MethodHandle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MethodHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cache for asType: null until the connector first runs, then reused for every
		/// later request.
		/// </summary>
		static Delegate cb_asType_Lorg_apache_lucene_portmobile_invoke_MethodType_;
#pragma warning disable 0169
		static Delegate GetAsType_Lorg_apache_lucene_portmobile_invoke_MethodType_Handler ()
		{
			// Wraps n_AsType with JNINativeWrapper so that exceptions thrown by the managed
			// override are caught at the JNI boundary.
			if (cb_asType_Lorg_apache_lucene_portmobile_invoke_MethodType_ == null)
				cb_asType_Lorg_apache_lucene_portmobile_invoke_MethodType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AsType_Lorg_apache_lucene_portmobile_invoke_MethodType_);
			return cb_asType_Lorg_apache_lucene_portmobile_invoke_MethodType_;
		}

		static IntPtr n_AsType_Lorg_apache_lucene_portmobile_invoke_MethodType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both incoming handles belong to the Java caller's frame; the
			// wrappers must not delete them.
			global::Org.Apache.Lucene.Portmobile.Invoke.MethodHandle __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.Invoke.MethodHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Portmobile.Invoke.MethodType p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.Invoke.MethodType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the result, and a null result
			// becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.AsType (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs the Java name and JNI signature, which takes a MethodType and returns a
		/// MethodHandle, with the connector that supplies the callback.
		/// </summary>
		[Register ("asType", "(Lorg/apache/lucene/portmobile/invoke/MethodType;)Lorg/apache/lucene/portmobile/invoke/MethodHandle;", "GetAsType_Lorg_apache_lucene_portmobile_invoke_MethodType_Handler")]
		public abstract global::Org.Apache.Lucene.Portmobile.Invoke.MethodHandle AsType (global::Org.Apache.Lucene.Portmobile.Invoke.MethodType? p0);

		/// <summary>
		/// Delegate cache for invokeExact, filled by GetInvokeExactHandler on first use.
		/// </summary>
		static Delegate cb_invokeExact;
#pragma warning disable 0169
		static Delegate GetInvokeExactHandler ()
		{
			if (cb_invokeExact == null)
				cb_invokeExact = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InvokeExact);
			return cb_invokeExact;
		}

		/// <summary>
		/// Callback for invokeExact: only the instance handle arrives, since the Java method takes
		/// no arguments.
		/// </summary>
		static IntPtr n_InvokeExact (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Portmobile.Invoke.MethodHandle __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.Invoke.MethodHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeExact ());
		}
#pragma warning restore 0169

		/// <summary>
		/// "()Ljava/lang/Object;" means no arguments and a java.lang.Object result, so an override
		/// may return any Java object or null.
		/// </summary>
		[Register ("invokeExact", "()Ljava/lang/Object;", "GetInvokeExactHandler")]
		public abstract global::Java.Lang.Object? InvokeExact ();
	}
}
