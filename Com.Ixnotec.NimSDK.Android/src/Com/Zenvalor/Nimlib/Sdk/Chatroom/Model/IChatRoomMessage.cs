namespace Com.Zenvalor.Nimlib.Sdk.Chatroom.Model {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.chatroom.model']/interface[@name='ChatRoomMessage']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/chatroom/model/ChatRoomMessage", "", "Com.Zenvalor.Nimlib.Sdk.Chatroom.Model.IChatRoomMessageInvoker")]
	public interface IChatRoomMessage : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
