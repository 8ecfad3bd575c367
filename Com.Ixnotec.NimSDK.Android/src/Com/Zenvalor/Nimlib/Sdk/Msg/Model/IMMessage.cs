namespace Com.Zenvalor.Nimlib.Sdk.Msg.Model {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg.model']/interface[@name='IMMessage']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/msg/model/IMMessage", "", "Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessageInvoker")]
	public interface IMMessage : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
