/*
 * Wraps a Java IOException subclass from the portmobile file package so that .NET code can create,
 * throw and catch it through JNI. The public constructor makes a Java object with the no-argument
 * constructor and takes ownership of the new reference. The protected constructor wraps a Java
 * reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Apache.Lucene.Portmobile.File
{
    [global::Android.Runtime.Register("org/apache/lucene/portmobile/file/FileAlreadyExistsException", DoNotGenerateAcw = true)]
    public partial class FileAlreadyExistsException : global::Java.IO.IOException
    {
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/lucene/portmobile/file/FileAlreadyExistsException", typeof(FileAlreadyExistsException));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected FileAlreadyExistsException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe FileAlreadyExistsException() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a handle is already set, the Java object exists, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;
            const string __id = "()V";
            // The managed runtime type is passed so that a managed subclass gets the matching Java
            // object.
            var __rm = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // This must follow SetHandle, because it finishes the object that the handle now
            // points to.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }
    }
}
