/*
 * Binds the portmobile MethodType class, which exposes getType as an overridable property and the
 * static methodType(Class) as a factory. Managed code reads Type through a virtual JNI call. Java
 * reaches a managed override through the registered handler: GetGetTypeHandler lazily builds a
 * delegate to n_GetType. n_GetType finds the managed peer for the Java object, reads its Type and
 * returns it as a new local handle. InvokeMethodType passes a Class to the static Java factory and
 * wraps the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Portmobile.Invoke
{
    [global::Android.Runtime.Register("org/apache/lucene/portmobile/invoke/MethodType", DoNotGenerateAcw = true)]
    public partial class MethodType : global::Java.Lang.Object
    {
        /// <summary>
        /// The delegate is cached here once it is built, and the static field keeps it reachable.
        /// </summary>
        static Delegate? cb_getType;

        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/lucene/portmobile/invoke/MethodType", typeof(MethodType));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected MethodType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static Delegate GetGetTypeHandler()
        {
            // It is created on the first request only, and later calls reuse the cached delegate.
            if (cb_getType is null)
                cb_getType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetType);
            return cb_getType;
        }

        static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the Java caller still owns native__this, so the peer
            // must not delete it.
            var __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.Invoke.MethodType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The result goes back to Java as a new local reference, which the Java side then
            // owns.
            return JNIEnv.ToLocalJniHandle(__this.Type);
        }

        public virtual unsafe global::Java.Lang.Class? Type
        {
            [Register("getType", "()Ljava/lang/Class;", "GetGetTypeHandler")]
            get
            {
                const string __id = "getType.()Ljava/lang/Class;";
                // The call runs on the Java object, so a subclass override of getType is honoured.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        [Register("methodType", "(Ljava/lang/Class;)Lorg/apache/lucene/portmobile/invoke/MethodType;", "")]
        public static unsafe global::Org.Apache.Lucene.Portmobile.Invoke.MethodType? InvokeMethodType(global::Java.Lang.Class? p0)
        {
            const string __id = "methodType.(Ljava/lang/Class;)Lorg/apache/lucene/portmobile/invoke/MethodType;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null Class is sent as a zero handle.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // This is a static call, so no instance is passed, only the single argument.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.Invoke.MethodType>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }
}
