namespace Com.Zenvalor.Nimlib.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nimlib.sdk']/interface[@name='AbortableFuture']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/AbortableFuture", "", "Com.Zenvalor.Nimlib.Sdk.IAbortableFutureInvoker")]
	public interface IAbortableFuture : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
