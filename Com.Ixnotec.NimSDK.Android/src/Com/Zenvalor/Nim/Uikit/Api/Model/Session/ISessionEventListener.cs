/*
 * Contract for three Java callbacks, onAckMsgClicked, onAvatarClicked and onAvatarLongClicked,
 * each handed the Android Context and the IMMessage involved. Java implementations are wrapped by
 * ISessionEventListenerInvoker, which the type's Register attribute names. A managed
 * implementation receives the calls through the handler that each method's Register attribute
 * names.
 */
using Android.Runtime;

namespace Com.Zenvalor.Nim.Uikit.Api.Model.Session {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nim.uikit.api.model.session']/interface[@name='SessionEventListener']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/api/model/session/SessionEventListener", "", "Com.Zenvalor.Nim.Uikit.Api.Model.Session.ISessionEventListenerInvoker")]
	public interface ISessionEventListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// After the colon, the handler string gives the invoker type and the assembly where the
		/// static handler lives; the runtime resolves the handler by these names, so both must stay
		/// in step with the real type and assembly.
		/// </summary>
		[Register ("onAckMsgClicked", "(Landroid/content/Context;Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;)V", "GetOnAckMsgClicked_Landroid_content_Context_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Handler:Com.Zenvalor.Nim.Uikit.Api.Model.Session.ISessionEventListenerInvoker, Com.Ixnotec.NimSDK.Android")]
		void OnAckMsgClicked (global::Android.Content.Context p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p1);

		[Register ("onAvatarClicked", "(Landroid/content/Context;Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;)V", "GetOnAvatarClicked_Landroid_content_Context_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Handler:Com.Zenvalor.Nim.Uikit.Api.Model.Session.ISessionEventListenerInvoker, Com.Ixnotec.NimSDK.Android")]
		void OnAvatarClicked (global::Android.Content.Context p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p1);

		[Register ("onAvatarLongClicked", "(Landroid/content/Context;Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;)V", "GetOnAvatarLongClicked_Landroid_content_Context_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Handler:Com.Zenvalor.Nim.Uikit.Api.Model.Session.ISessionEventListenerInvoker, Com.Ixnotec.NimSDK.Android")]
		void OnAvatarLongClicked (global::Android.Content.Context p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p1);
	}
}
