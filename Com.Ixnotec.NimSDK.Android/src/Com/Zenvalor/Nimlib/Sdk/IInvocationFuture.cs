namespace Com.Zenvalor.Nimlib.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nimlib.sdk']/interface[@name='InvocationFuture']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/InvocationFuture", "", "Com.Zenvalor.Nimlib.Sdk.IInvocationFutureInvoker")]
	public interface IInvocationFuture : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
