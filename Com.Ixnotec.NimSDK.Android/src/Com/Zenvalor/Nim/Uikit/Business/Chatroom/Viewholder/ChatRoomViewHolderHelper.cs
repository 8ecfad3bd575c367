/*
 * Wraps three static Java helpers that work on a chat-room message: two return strings taken from
 * the message, and one styles a name text view and an icon view for it. Each method packs its
 * arguments into a stack-allocated JNI argument array and turns a null managed object into a null
 * Java reference. It then calls the static Java method by name and signature through the shared
 * _members table. No managed state is kept besides that table.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Widget;
using Com.Zenvalor.Nimlib.Sdk.Chatroom.Model;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Business.Chatroom.Viewholder
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.chatroom.viewholder']/class[@name='ChatRoomViewHolderHelper']"
    [global::Android.Runtime.Register("com/zenvalor/nim/uikit/business/chatroom/viewholder/ChatRoomViewHolderHelper", DoNotGenerateAcw=true)]
    public class ChatRoomViewHolderHelper : global::Java.Lang.Object
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.chatroom.viewholder']/class[@name='ChatRoomViewHolderHelper']/method[@name='getAvatar' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nimlib.sdk.chatroom.model.ChatRoomMessage']]"
        [global::Android.Runtime.Register("getAvatar", "(Lcom/zenvalor/nimlib/sdk/chatroom/model/ChatRoomMessage;)Ljava/lang/String;", "")]
        public static unsafe string GetAvatar(global::Com.Zenvalor.Nimlib.Sdk.Chatroom.Model.IChatRoomMessage message)
        {
            // stackalloc keeps the one-entry argument array on the stack for this call only, so
            // nothing has to be freed afterwards.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The interface value is cast to Java.Lang.Object to read its JNI handle; a non-null
            // message that is not such an object makes this cast throw, while null becomes a null
            // Java reference.
            __args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
            // The Java method returns a local string reference; GetString with TransferLocalRef
            // turns it into a managed string and releases that reference.
            return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getAvatar.(Lcom/zenvalor/nimlib/sdk/chatroom/model/ChatRoomMessage;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.chatroom.viewholder']/class[@name='ChatRoomViewHolderHelper']/method[@name='getNameText' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nimlib.sdk.chatroom.model.ChatRoomMessage']]"
        [global::Android.Runtime.Register("getNameText", "(Lcom/zenvalor/nimlib/sdk/chatroom/model/ChatRoomMessage;)Ljava/lang/String;", "")]
        public static unsafe string GetNameText(global::Com.Zenvalor.Nimlib.Sdk.Chatroom.Model.IChatRoomMessage message)
        {
            // Same call pattern as GetAvatar, with the name-text Java method; the lookup key joins
            // method name and JNI signature with a dot, and it must match the Java method exactly
            // or the call fails at run time.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
            return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getNameText.(Lcom/zenvalor/nimlib/sdk/chatroom/model/ChatRoomMessage;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.chatroom.viewholder']/class[@name='ChatRoomViewHolderHelper']/method[@name='setStyleOfNameTextView' and count(parameter)=3 and parameter[1][@type='com.zenvalor.nimlib.sdk.chatroom.model.ChatRoomMessage'] and parameter[2][@type='android.widget.TextView'] and parameter[3][@type='android.widget.ImageView']]"
        [global::Android.Runtime.Register("setStyleOfNameTextView", "(Lcom/zenvalor/nimlib/sdk/chatroom/model/ChatRoomMessage;Landroid/widget/TextView;Landroid/widget/ImageView;)V", "")]
        public static unsafe void SetStyleOfNameTextView(global::Com.Zenvalor.Nimlib.Sdk.Chatroom.Model.IChatRoomMessage message, global::Android.Widget.TextView nameTextView, global::Android.Widget.ImageView nameIconView)
        {
            // Three slots in the order of the Java signature: message, text view, image view. Each
            // null argument is passed on as a null reference, and the Java method decides what
            // that means.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
            __args [1] = new JniArgumentValue ((nameTextView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nameTextView).Handle);
            __args [2] = new JniArgumentValue ((nameIconView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nameIconView).Handle);
            // The V at the end of the signature means nothing comes back, so InvokeVoidMethod is
            // used.
            _members.StaticMethods.InvokeVoidMethod ("setStyleOfNameTextView.(Lcom/zenvalor/nimlib/sdk/chatroom/model/ChatRoomMessage;Landroid/widget/TextView;Landroid/widget/ImageView;)V", __args);
        }

        // This was generated off the JniType and the Managed Peer Type match

        internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/zenvalor/nim/uikit/business/chatroom/viewholder/ChatRoomViewHolderHelper", typeof (ChatRoomViewHolderHelper));
        internal static global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected ChatRoomViewHolderHelper (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.chatroom.viewholder']/class[@name='ChatRoomViewHolderHelper']/constructor[@name='ChatRoomViewHolderHelper' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ChatRoomViewHolderHelper () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the object already has a Java handle, as when Java built the
            // object first.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // The order is fixed: the reference from the start step is attached with SetHandle
            // before FinishCreateInstance completes construction on this instance.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

    }
}
