/*
 * Managed view of the Java MsgService: each method is bound by its Register attribute to a Java
 * method and signature, and calls on a Java object go through IMsgServiceInvoker. Most calls take
 * a string with a SessionTypeEnum, an IMMessage or an IRecentContact. Seven of the eleven methods
 * return nothing. CreateEmptyRecentContact returns an IRecentContact, DeleteMySession and
 * DeleteRoamingRecentContact return an IInvocationFuture, and DownloadAttachment returns an
 * IAbortableFuture.
 */
using Android.Runtime;

namespace Com.Zenvalor.Nimlib.Sdk.Msg {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg']/interface[@name='MsgService']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/msg/MsgService", "", "Com.Zenvalor.Nimlib.Sdk.Msg.IMsgServiceInvoker")]
	public interface IMsgService : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Two-argument form of clearServerHistory; its Java signature lacks the trailing boolean
		/// that the next overload adds.
		/// </summary>
		[Register ("clearServerHistory", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;)V", "GetClearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Handler:Com.Zenvalor.Nimlib.Sdk.Msg.IMsgServiceInvoker, Com.Ixnotec.NimSDK.Android")]
		void ClearServerHistory (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1);

		/// <summary>
		/// Shares its Java name with the overload above. The extra Z, a boolean, in the JNI
		/// signature is what lets the runtime bind the two to different Java methods.
		/// </summary>
		[Register ("clearServerHistory", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;Z)V", "GetClearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ZHandler:Com.Zenvalor.Nimlib.Sdk.Msg.IMsgServiceInvoker, Com.Ixnotec.NimSDK.Android")]
		void ClearServerHistory (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1, bool p2);

		[Register ("clearUnreadCount", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;)V", "GetClearUnreadCount_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Handler:Com.Zenvalor.Nimlib.Sdk.Msg.IMsgServiceInvoker, Com.Ixnotec.NimSDK.Android")]
		void ClearUnreadCount (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1);

		/// <summary>
		/// JJZ in the signature means p2 and p3 are Java longs and p4 is a boolean, in that order;
		/// the result is wrapped as an IRecentContact.
		/// </summary>
		[Register ("createEmptyRecentContact", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;JJZ)Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;", "GetCreateEmptyRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJZHandler:Com.Zenvalor.Nimlib.Sdk.Msg.IMsgServiceInvoker, Com.Ixnotec.NimSDK.Android")]
		global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact CreateEmptyRecentContact (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1, long p2, long p3, bool p4);

		[Register ("deleteChattingHistory", "(Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;)V", "GetDeleteChattingHistory_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Handler:Com.Zenvalor.Nimlib.Sdk.Msg.IMsgServiceInvoker, Com.Ixnotec.NimSDK.Android")]
		void DeleteChattingHistory (global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p0);

		/// <summary>
		/// The string array goes to Java as a String[], and the Java InvocationFuture that comes
		/// back is wrapped as an IInvocationFuture.
		/// </summary>
		[Register ("deleteMySession", "([Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/InvocationFuture;", "GetDeleteMySession_arrayLjava_lang_String_Handler:Com.Zenvalor.Nimlib.Sdk.Msg.IMsgServiceInvoker, Com.Ixnotec.NimSDK.Android")]
		global::Com.Zenvalor.Nimlib.Sdk.IInvocationFuture DeleteMySession (string[] p0);

		/// <summary>
		/// p2 and p3 are the two Java longs (JJ) that follow the string and the session type.
		/// </summary>
		[Register ("deleteRangeHistory", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;JJ)V", "GetDeleteRangeHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJHandler:Com.Zenvalor.Nimlib.Sdk.Msg.IMsgServiceInvoker, Com.Ixnotec.NimSDK.Android")]
		void DeleteRangeHistory (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1, long p2, long p3);

		[Register ("deleteRecentContact", "(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;)V", "GetDeleteRecentContact_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Handler:Com.Zenvalor.Nimlib.Sdk.Msg.IMsgServiceInvoker, Com.Ixnotec.NimSDK.Android")]
		void DeleteRecentContact (global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact p0);

		/// <summary>
		/// A separately named Java method, not an overload: it takes the string and the session
		/// type instead of a RecentContact object.
		/// </summary>
		[Register ("deleteRecentContact2", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;)V", "GetDeleteRecentContact2_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Handler:Com.Zenvalor.Nimlib.Sdk.Msg.IMsgServiceInvoker, Com.Ixnotec.NimSDK.Android")]
		void DeleteRecentContact2 (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1);

		/// <summary>
		/// Returns an IInvocationFuture, like DeleteMySession.
		/// </summary>
		[Register ("deleteRoamingRecentContact", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;)Lcom/zenvalor/nimlib/sdk/InvocationFuture;", "GetDeleteRoamingRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Handler:Com.Zenvalor.Nimlib.Sdk.Msg.IMsgServiceInvoker, Com.Ixnotec.NimSDK.Android")]
		global::Com.Zenvalor.Nimlib.Sdk.IInvocationFuture DeleteRoamingRecentContact (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1);

		/// <summary>
		/// The Z argument p1 maps to bool, and the returned IAbortableFuture wraps the Java
		/// AbortableFuture.
		/// </summary>
		[Register ("downloadAttachment", "(Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;Z)Lcom/zenvalor/nimlib/sdk/AbortableFuture;", "GetDownloadAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_ZHandler:Com.Zenvalor.Nimlib.Sdk.Msg.IMsgServiceInvoker, Com.Ixnotec.NimSDK.Android")]
		global::Com.Zenvalor.Nimlib.Sdk.IAbortableFuture DownloadAttachment (global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p0, bool p1);
	}
}
