namespace Com.Zenvalor.Nim.Uikit.Api.Model {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nim.uikit.api.model']/interface[@name='SimpleCallback']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/api/model/SimpleCallback", "", "Com.Zenvalor.Nim.Uikit.Api.Model.ISimpleCallbackInvoker")]
	public interface ISimpleCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
