namespace Com.Zenvalor.Nimlib.Sdk.Msg.Model {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg.model']/interface[@name='RecentContact']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/msg/model/RecentContact", "", "Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContactInvoker")]
	public interface IRecentContact : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
