namespace Com.Zenvalor.Nimlib.Sdk.Msg.Attachment {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg.attachment']/interface[@name='MsgAttachment']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/msg/attachment/MsgAttachment", "", "Com.Zenvalor.Nimlib.Sdk.Msg.Attachment.IMsgAttachmentInvoker")]
	public interface IMsgAttachment : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
