/*
 * Wraps a Java IOException subclass from the portmobile file package so that .NET code can create,
 * throw and catch it through JNI. The static peer-member table ties the managed type to its Java
 * class name. The public constructor builds a new Java object with the no-argument constructor,
 * and the protected constructor wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Apache.Lucene.Portmobile.File
{
    [global::Android.Runtime.Register("org/apache/lucene/portmobile/file/AccessDeniedException", DoNotGenerateAcw = true)]
    public partial class AccessDeniedException : global::Java.IO.IOException
    {
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/lucene/portmobile/file/AccessDeniedException", typeof(AccessDeniedException));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected AccessDeniedException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe AccessDeniedException() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached to this peer, no second object is made.
            if (Handle != IntPtr.Zero)
                return;
            const string __id = "()V";
            var __rm = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            // The peer takes ownership of the local reference that StartCreateInstance returns, so
            // the call that follows sees a valid handle.
            SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // This completes construction of the object whose handle was just set, so SetHandle
            // has to run between the start and finish calls.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }
    }
}
