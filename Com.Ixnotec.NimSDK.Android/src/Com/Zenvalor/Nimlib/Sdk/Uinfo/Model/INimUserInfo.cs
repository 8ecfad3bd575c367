namespace Com.Zenvalor.Nimlib.Sdk.Uinfo.Model {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.uinfo.model']/interface[@name='NimUserInfo']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/uinfo/model/NimUserInfo", "", "Com.Zenvalor.Nimlib.Sdk.Uinfo.Model.INimUserInfoInvoker")]
	public interface INimUserInfo : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
