/*
 * Exposes to managed code a Java class that has only a no-argument constructor. The static
 * _members table ties this managed type to its Java class name, and the overridden properties hand
 * that table and class to the runtime. The two constructors either wrap a Java object that already
 * exists or create a new one.
 */
using System;
using Android.Content;

namespace Com.Zenvalor.Nim.Uikit.Business.Chatroom.Viewholder
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.chatroom.viewholder']/class[@name='ChatRoomMsgViewHolderFactory']"
    [global::Android.Runtime.Register("com/zenvalor/nim/uikit/business/chatroom/viewholder/ChatRoomMsgViewHolderFactory", DoNotGenerateAcw=true)]
    public class ChatRoomMsgViewHolderFactory : global::Java.Lang.Object
    {
        // This was generated off the JniType and the Managed Peer Type match

        internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/zenvalor/nim/uikit/business/chatroom/viewholder/ChatRoomMsgViewHolderFactory", typeof (ChatRoomMsgViewHolderFactory));
        /// <summary>
        /// Resolves the Java class handle through the shared _members table, which looks the class
        /// up once and keeps it.
        /// </summary>
        internal static global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// wrapper stands for, so it can tell calls on this exact type from calls on a subclass.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists; transfer says whether
        /// the wrapper takes over the given reference.
        /// </summary>
        protected ChatRoomMsgViewHolderFactory (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.chatroom.viewholder']/class[@name='ChatRoomMsgViewHolderFactory']/constructor[@name='ChatRoomMsgViewHolderFactory' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ChatRoomMsgViewHolderFactory () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means Java already created the object and is binding this
            // managed instance to it, so creating a second Java object would be wrong.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // GetType() is passed so that a managed subclass gets its own Java type created,
            // rather than this base class.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The local reference from the start step is handed over; TransferLocalRef makes the
            // wrapper keep its own reference and release the local one, and this must happen
            // before the finish step.
            SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

    }
}
