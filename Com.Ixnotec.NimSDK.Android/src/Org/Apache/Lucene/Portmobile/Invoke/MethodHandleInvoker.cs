using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Apache.Lucene.Portmobile.Invoke
{
    [global::Android.Runtime.Register("org/apache/lucene/portmobile/invoke/MethodHandle", DoNotGenerateAcw = true)]
    internal partial class MethodHandleInvoker : global::Org.Apache.Lucene.Portmobile.Invoke.MethodHandle
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/lucene/portmobile/invoke/MethodHandle", typeof(MethodHandleInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// This wraps an existing Java handle, and transfer says who owns that reference.
        /// </summary>
        public MethodHandleInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

        [Register("asType", "(Lorg/apache/lucene/portmobile/invoke/MethodType;)Lorg/apache/lucene/portmobile/invoke/MethodHandle;", "GetAsType_Lorg_apache_lucene_portmobile_invoke_MethodType_Handler")]
        public override unsafe global::Org.Apache.Lucene.Portmobile.Invoke.MethodHandle AsType(global::Org.Apache.Lucene.Portmobile.Invoke.MethodType? p0)
        {
            const string __id = "asType.(Lorg/apache/lucene/portmobile/invoke/MethodType;)Lorg/apache/lucene/portmobile/invoke/MethodHandle;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null MethodType is sent to Java as a zero handle.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // The abstract-method call dispatches on the Java object itself, because this class
            // holds no implementation of its own.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
            // TransferLocalRef lets the returned wrapper take over the local reference, so nothing
            // here deletes it.
            return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.Invoke.MethodHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        [Register("invokeExact", "()Ljava/lang/Object;", "GetInvokeExactHandler")]
        public override unsafe global::Java.Lang.Object? InvokeExact()
        {
            const string __id = "invokeExact.()Ljava/lang/Object;";
            // There are no arguments, so null is passed for the argument array.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }
}
