/*
 * Callback with three outcomes for an asynchronous request: onSuccess receives the result as a
 * plain Java object, onFailed receives an int code, and onException receives the Throwable.
 */
namespace Com.Zenvalor.Nimlib.Sdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nimlib.sdk']/interface[@name='RequestCallback']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/RequestCallback", "", "Com.Zenvalor.Nimlib.Sdk.IRequestCallbackInvoker")]
	public interface IRequestCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("onException", "(Ljava/lang/Throwable;)V", "GetOnException_Ljava_lang_Throwable_Handler:Com.Zenvalor.Nimlib.Sdk.IRequestCallbackInvoker, Com.Ixnotec.NimSDK.Android")]
		void OnException (global::Java.Lang.Throwable p0);

		[global::Android.Runtime.Register ("onFailed", "(I)V", "GetOnFailed_IHandler:Com.Zenvalor.Nimlib.Sdk.IRequestCallbackInvoker, Com.Ixnotec.NimSDK.Android")]
		void OnFailed (int p0);

		/// <summary>
		/// The result is untyped, so implementers cast p0 to whatever the request yields. Each
		/// method's handler lives on IRequestCallbackInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Zenvalor.Nimlib.Sdk.IRequestCallbackInvoker, Com.Ixnotec.NimSDK.Android")]
		void OnSuccess (global::Java.Lang.Object p0);
	}
}
