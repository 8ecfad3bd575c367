/*
 * Wraps a Java IOException subclass from the portmobile file package, built from three strings, so
 * that .NET code can raise it through JNI. The public constructor turns each string into a Java
 * string and packs the three into a stack argument array in the order the JNI signature gives. It
 * then creates the Java object and frees the temporary string references. The protected
 * constructor wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Apache.Lucene.Portmobile.File
{
    [global::Android.Runtime.Register("org/apache/lucene/portmobile/file/AtomicMoveNotSupportedException", DoNotGenerateAcw = true)]
    public partial class AtomicMoveNotSupportedException : global::Java.IO.IOException
    {
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/lucene/portmobile/file/AtomicMoveNotSupportedException", typeof(AtomicMoveNotSupportedException));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected AtomicMoveNotSupportedException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The JNI signature takes three java.lang.String values, and p0, p1 and p2 fill them in
        /// that order.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe AtomicMoveNotSupportedException(string p0, string? p1, string? p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Each call makes a new JNI local reference, and the finally block must free it.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);            
            IntPtr native_p2 = JNIEnv.NewString(p2);
            
            try
            {
                const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
                // The three slots are on the stack and last only for this call, and the slot order
                // must match the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];

                __args[0] = new JniArgumentValue(native_p0);
                 __args[1] = new JniArgumentValue(native_p1);
                 __args[2] = new JniArgumentValue(native_p2);
                 
                var __rm = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // These run even when construction throws, so a failed call does not leave local
                // references behind.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }
    }
}
