/*
 * Lets managed code call a Java-side message service object, and lets Java call back into a
 * managed implementation of the same interface, both through JNI. Each Java method is served by up
 * to four members: a per-instance method-ID field, a public wrapper that packs managed arguments
 * into a JValue array and invokes the Java method, a static n_ callback that turns raw JNI handles
 * back into managed objects and calls the IMsgService method, and a static Get...Handler that
 * builds and caches the delegate for that callback. The Register attribute on each wrapper names
 * its handler, and that is how the runtime links Java native calls to the n_ callbacks. Method IDs
 * and delegates are looked up lazily on first use and then reused. Every wrapper resolves its
 * method ID before building arguments, and the local references the wrappers free are released
 * only after the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Msg {
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/msg/MsgService", DoNotGenerateAcw=true)]
	internal partial class IMsgServiceInvoker : global::Java.Lang.Object, global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService {

#pragma warning disable 0169
		/// <summary>
		/// Java-to-managed entry for the two-argument clearServerHistory. jnienv and native__this
		/// identify the calling thread's JNI environment and the Java object. native_p0 and
		/// native_p1 are references to the string and SessionTypeEnum arguments, and they stay
		/// owned by the JNI caller.
		/// </summary>
		static void n_ClearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of native__this with the JNI caller, so the managed
			// object returned here must not release that reference. The lookup yields the managed
			// IMsgService that stands for this Java instance.
			global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// No check is made on native_p1; whatever GetObject yields is passed on unchanged to
			// the managed method.
			global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1 = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The method returns void, so unlike the object-returning callbacks, no handle has to
			// be produced for Java.
			__this.ClearServerHistory (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID for clearServerHistory(String, SessionTypeEnum).
		/// IntPtr.Zero means it has not been looked up yet. Because it is an instance field, each
		/// invoker resolves it once, on its own first call.
		/// </summary>
		IntPtr id_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg']/interface[@name='MsgService']/method[@name='clearServerHistory' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenvalor.nimlib.sdk.msg.constant.SessionTypeEnum']]"
		[global::Android.Runtime.Register ("clearServerHistory", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;)V", "GetClearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Handler")]
		public unsafe void ClearServerHistory (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1)
		{
			// On the first call the field is IntPtr.Zero, so GetMethodID resolves the name and JNI
			// descriptor against class_ref; later calls go straight to marshaling. The descriptor
			// must match the Java signature exactly ("V" means a void return), or the lookup
			// fails.
			if (id_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ == IntPtr.Zero)
				id_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ = JNIEnv.GetMethodID (class_ref, "clearServerHistory", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;)V");
			// The managed string is copied into a new Java string held by a local reference. That
			// reference must stay alive through CallVoidMethod because Java reads the string
			// during the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The JValue buffer lives on the stack and is freed automatically when the method
			// returns. Its length must equal the Java parameter count, here 2 for (String,
			// SessionTypeEnum).
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// SessionTypeEnum is a bound Java object, so it is passed by its JNI handle. A null p1
			// becomes IntPtr.Zero, which Java receives as null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Invokes the Java method on the wrapped instance. ((Java.Lang.Object) this).Handle is
			// the JNI reference of the Java object this invoker stands for.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_, __args);
			// Releases the Java string created for p0 once Java no longer needs it; leaving it
			// would hold one extra local reference per call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static cache of the delegate that Java's native clearServerHistory(String,
		/// SessionTypeEnum, boolean) dispatches through. It is shared by all invoker instances and
		/// created once.
		/// </summary>
		static Delegate cb_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on the three-argument
		/// ClearServerHistory, so the runtime calls it when it binds the Java method to managed
		/// code.
		/// </summary>
		static Delegate GetClearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ZHandler ()
		{
			// The delegate type Action<IntPtr, IntPtr, IntPtr, IntPtr, bool> must match the n_
			// callback's parameters exactly: env, this, string handle, enum handle and the
			// boolean. Keeping the delegate in a static field keeps it reachable, so it is not
			// collected while Java may still call it.
			if (cb_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Z == null)
				cb_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ClearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Z);
			return cb_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Z;
		}

		/// <summary>
		/// Follows the same path as the two-argument callback. The Java boolean arrives already
		/// converted to a C# bool, so it needs no handle conversion.
		/// </summary>
		static void n_ClearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1 = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed three-argument overload; p2 passes through unchanged.
			__this.ClearServerHistory (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for the boolean overload. It is kept separate from the two-argument one
		/// because JNI tells overloads apart only by descriptor, and this one ends in "Z)V".
		/// </summary>
		IntPtr id_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg']/interface[@name='MsgService']/method[@name='clearServerHistory' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenvalor.nimlib.sdk.msg.constant.SessionTypeEnum'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("clearServerHistory", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;Z)V", "GetClearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ZHandler")]
		public unsafe void ClearServerHistory (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1, bool p2)
		{
			// The descriptor lists String, SessionTypeEnum and boolean ("Z") with a void return.
			// If it drifted from the Java method, the lookup would not find the method.
			if (id_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Z == IntPtr.Zero)
				id_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Z = JNIEnv.GetMethodID (class_ref, "clearServerHistory", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Three slots, one per Java parameter, filled in declaration order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The boolean goes by value inside the JValue, so it needs no reference and leaves
			// nothing to release.
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Z, __args);
			// Only the string reference needs freeing. The enum handle belongs to its managed
			// wrapper, and the boolean is a plain value.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static delegate cache for the clearUnreadCount callback; it stays null until the handler
		/// is first asked for it.
		/// </summary>
		static Delegate cb_clearUnreadCount_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate, creating it on first request, so the runtime can register it as
		/// the implementation of Java's clearUnreadCount(String, SessionTypeEnum).
		/// </summary>
		static Delegate GetClearUnreadCount_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Handler ()
		{
			if (cb_clearUnreadCount_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ == null)
				cb_clearUnreadCount_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ClearUnreadCount_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_);
			return cb_clearUnreadCount_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_;
		}

		/// <summary>
		/// Converts the two JNI handles without taking ownership and forwards them to the managed
		/// ClearUnreadCount.
		/// </summary>
		static void n_ClearUnreadCount_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1 = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ClearUnreadCount (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for clearUnreadCount; it is zero until the first call.
		/// </summary>
		IntPtr id_clearUnreadCount_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg']/interface[@name='MsgService']/method[@name='clearUnreadCount' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenvalor.nimlib.sdk.msg.constant.SessionTypeEnum']]"
		[global::Android.Runtime.Register ("clearUnreadCount", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;)V", "GetClearUnreadCount_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Handler")]
		public unsafe void ClearUnreadCount (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1)
		{
			// Once resolved, the ID is reused for the lifetime of this invoker, so GetMethodID
			// runs at most once per instance for this method.
			if (id_clearUnreadCount_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ == IntPtr.Zero)
				id_clearUnreadCount_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ = JNIEnv.GetMethodID (class_ref, "clearUnreadCount", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clearUnreadCount_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for createEmptyRecentContact. The "JJZ" suffix follows the JNI descriptor
		/// letters for long, long and boolean.
		/// </summary>
		static Delegate cb_createEmptyRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJZ;
#pragma warning disable 0169
		/// <summary>
		/// Uses a Func rather than an Action because the callback returns an IntPtr, the JNI handle
		/// for the RecentContact result.
		/// </summary>
		static Delegate GetCreateEmptyRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJZHandler ()
		{
			if (cb_createEmptyRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJZ == null)
				cb_createEmptyRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, long, bool, IntPtr>) n_CreateEmptyRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJZ);
			return cb_createEmptyRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJZ;
		}

		/// <summary>
		/// Callback for Java's createEmptyRecentContact. It converts the string and enum handles,
		/// passes the two longs and the boolean through unchanged, and hands the managed result
		/// back as a JNI handle.
		/// </summary>
		static IntPtr n_CreateEmptyRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2, long p3, bool p4)
		{
			global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1 = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum> (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed IRecentContact into a fresh local reference,
			// which is the form a JNI method must return for Java to receive the object.
			return JNIEnv.ToLocalJniHandle (__this.CreateEmptyRecentContact (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for createEmptyRecentContact. Its descriptor returns an object, so the
		/// wrapper uses CallObjectMethod instead of CallVoidMethod.
		/// </summary>
		IntPtr id_createEmptyRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg']/interface[@name='MsgService']/method[@name='createEmptyRecentContact' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenvalor.nimlib.sdk.msg.constant.SessionTypeEnum'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("createEmptyRecentContact", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;JJZ)Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;", "GetCreateEmptyRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJZHandler")]
		public unsafe global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact CreateEmptyRecentContact (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1, long p2, long p3, bool p4)
		{
			// The lookup descriptor includes the return part, L.../RecentContact;, because JNI
			// matches the full signature, return type included.
			if (id_createEmptyRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJZ == IntPtr.Zero)
				id_createEmptyRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJZ = JNIEnv.GetMethodID (class_ref, "createEmptyRecentContact", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;JJZ)Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Five slots in Java parameter order: string, enum, long, long, boolean. For example,
			// the arguments ("x", e, 10, 20, true) fill slots 0 to 4 with the new string's handle,
			// e's handle, 10, 20 and true.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// TransferLocalRef hands the local reference returned by Java to the managed wrapper,
			// so this code must not delete it again.
			global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact __ret = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createEmptyRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJZ, __args), JniHandleOwnership.TransferLocalRef);
			// The argument string is deleted only after the call has returned and its result is
			// wrapped, so the Java method could read the string throughout.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for deleteChattingHistory, whose only argument is a message object.
		/// </summary>
		static Delegate cb_deleteChattingHistory_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_;
#pragma warning disable 0169
		static Delegate GetDeleteChattingHistory_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Handler ()
		{
			if (cb_deleteChattingHistory_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_ == null)
				cb_deleteChattingHistory_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteChattingHistory_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_);
			return cb_deleteChattingHistory_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_;
		}

		/// <summary>
		/// Callback with a single object argument. native_p0 refers to the Java message and stays
		/// owned by the caller.
		/// </summary>
		static void n_DeleteChattingHistory_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject finds or creates the managed IMMessage for the Java handle. With
			// DoNotTransfer, the caller's reference is neither taken over nor freed.
			global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteChattingHistory (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for deleteChattingHistory.
		/// </summary>
		IntPtr id_deleteChattingHistory_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg']/interface[@name='MsgService']/method[@name='deleteChattingHistory' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nimlib.sdk.msg.model.IMMessage']]"
		[global::Android.Runtime.Register ("deleteChattingHistory", "(Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;)V", "GetDeleteChattingHistory_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Handler")]
		public unsafe void DeleteChattingHistory (global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p0)
		{
			if (id_deleteChattingHistory_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_ == IntPtr.Zero)
				id_deleteChattingHistory_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_ = JNIEnv.GetMethodID (class_ref, "deleteChattingHistory", "(Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;)V");
			// No local references are created here. The message goes by the handle its managed
			// wrapper already holds, with a null p0 sent as IntPtr.Zero, so nothing needs deleting
			// after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteChattingHistory_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_, __args);
		}

		/// <summary>
		/// Delegate cache for deleteMySession, which takes a string array and returns an
		/// InvocationFuture.
		/// </summary>
		static Delegate cb_deleteMySession_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDeleteMySession_arrayLjava_lang_String_Handler ()
		{
			if (cb_deleteMySession_arrayLjava_lang_String_ == null)
				cb_deleteMySession_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteMySession_arrayLjava_lang_String_);
			return cb_deleteMySession_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Callback for deleteMySession. It builds a managed string array from the Java array and
		/// runs the managed implementation. It then writes the managed array's elements back into
		/// the Java array, so the Java caller sees any changes the implementation made.
		/// </summary>
		static IntPtr n_DeleteMySession_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the elements into a new managed string[]. The Java array itself is
			// not adopted, hence DoNotTransfer.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The managed call's InvocationFuture is turned into a local reference, which Java
			// receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DeleteMySession (p0));
			// The copy-back runs only when an array was obtained. For example, if the
			// implementation replaced element 0 of a two-element array, Java's array holds the new
			// element 0 after this method returns.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for deleteMySession. Its descriptor begins with "[" because the
		/// parameter is an array.
		/// </summary>
		IntPtr id_deleteMySession_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg']/interface[@name='MsgService']/method[@name='deleteMySession' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("deleteMySession", "([Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/InvocationFuture;", "GetDeleteMySession_arrayLjava_lang_String_Handler")]
		public unsafe global::Com.Zenvalor.Nimlib.Sdk.IInvocationFuture DeleteMySession (string[] p0)
		{
			if (id_deleteMySession_arrayLjava_lang_String_ == IntPtr.Zero)
				id_deleteMySession_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "deleteMySession", "([Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/InvocationFuture;");
			// NewArray creates a Java String[] holding copies of p0's elements, referenced by a
			// local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned future arrives as a local reference, which TransferLocalRef gives to
			// its managed wrapper.
			global::Com.Zenvalor.Nimlib.Sdk.IInvocationFuture __ret = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.IInvocationFuture> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_deleteMySession_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// When p0 is non-null, the Java array's contents are copied back into p0 after the
			// call, so element changes made on the Java side show up in the caller's array. The
			// Java array's local reference is deleted afterwards.
			if (p0 != null) {
				// The copy-back must come before DeleteLocalRef, because once the reference is
				// deleted, native_p0 can no longer be read.
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for deleteRangeHistory; "JJ" marks its two long parameters.
		/// </summary>
		static Delegate cb_deleteRangeHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJ;
#pragma warning disable 0169
		static Delegate GetDeleteRangeHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJHandler ()
		{
			if (cb_deleteRangeHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJ == null)
				cb_deleteRangeHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long, long>) n_DeleteRangeHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJ);
			return cb_deleteRangeHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJ;
		}

		/// <summary>
		/// Callback that converts the string and enum handles, passes both longs through and
		/// returns nothing.
		/// </summary>
		static void n_DeleteRangeHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2, long p3)
		{
			global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1 = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteRangeHistory (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for deleteRangeHistory.
		/// </summary>
		IntPtr id_deleteRangeHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg']/interface[@name='MsgService']/method[@name='deleteRangeHistory' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenvalor.nimlib.sdk.msg.constant.SessionTypeEnum'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
		[global::Android.Runtime.Register ("deleteRangeHistory", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;JJ)V", "GetDeleteRangeHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJHandler")]
		public unsafe void DeleteRangeHistory (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1, long p2, long p3)
		{
			if (id_deleteRangeHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJ == IntPtr.Zero)
				id_deleteRangeHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJ = JNIEnv.GetMethodID (class_ref, "deleteRangeHistory", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;JJ)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Four slots: string, enum, then the two longs p2 and p3 in that order. Swapping them
			// would pass each value to the other Java parameter.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteRangeHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_JJ, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for deleteRecentContact, which takes a RecentContact object.
		/// </summary>
		static Delegate cb_deleteRecentContact_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_;
#pragma warning disable 0169
		static Delegate GetDeleteRecentContact_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Handler ()
		{
			if (cb_deleteRecentContact_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_ == null)
				cb_deleteRecentContact_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteRecentContact_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_);
			return cb_deleteRecentContact_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_;
		}

		/// <summary>
		/// Callback that wraps the RecentContact handle as IRecentContact without taking ownership
		/// and forwards it.
		/// </summary>
		static void n_DeleteRecentContact_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact p0 = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteRecentContact (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for deleteRecentContact.
		/// </summary>
		IntPtr id_deleteRecentContact_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg']/interface[@name='MsgService']/method[@name='deleteRecentContact' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nimlib.sdk.msg.model.RecentContact']]"
		[global::Android.Runtime.Register ("deleteRecentContact", "(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;)V", "GetDeleteRecentContact_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Handler")]
		public unsafe void DeleteRecentContact (global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact p0)
		{
			if (id_deleteRecentContact_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_ == IntPtr.Zero)
				id_deleteRecentContact_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_ = JNIEnv.GetMethodID (class_ref, "deleteRecentContact", "(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;)V");
			JValue* __args = stackalloc JValue [1];
			// A managed IRecentContact goes by its Java handle, with null becoming IntPtr.Zero. As
			// with the message overload, nothing is allocated, so nothing is freed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteRecentContact_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_, __args);
		}

		/// <summary>
		/// Delegate cache for deleteRecentContact2. Its Java name differs from deleteRecentContact,
		/// so it gets its own ID and delegate rather than being matched as an overload.
		/// </summary>
		static Delegate cb_deleteRecentContact2_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_;
#pragma warning disable 0169
		static Delegate GetDeleteRecentContact2_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Handler ()
		{
			if (cb_deleteRecentContact2_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ == null)
				cb_deleteRecentContact2_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteRecentContact2_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_);
			return cb_deleteRecentContact2_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_;
		}

		/// <summary>
		/// Callback that converts the string and enum handles and forwards them to
		/// DeleteRecentContact2.
		/// </summary>
		static void n_DeleteRecentContact2_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1 = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DeleteRecentContact2 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for deleteRecentContact2.
		/// </summary>
		IntPtr id_deleteRecentContact2_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg']/interface[@name='MsgService']/method[@name='deleteRecentContact2' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenvalor.nimlib.sdk.msg.constant.SessionTypeEnum']]"
		[global::Android.Runtime.Register ("deleteRecentContact2", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;)V", "GetDeleteRecentContact2_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Handler")]
		public unsafe void DeleteRecentContact2 (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1)
		{
			if (id_deleteRecentContact2_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ == IntPtr.Zero)
				id_deleteRecentContact2_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ = JNIEnv.GetMethodID (class_ref, "deleteRecentContact2", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_deleteRecentContact2_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for deleteRoamingRecentContact. That method returns an InvocationFuture,
		/// so the delegate is a Func with an IntPtr result.
		/// </summary>
		static Delegate cb_deleteRoamingRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_;
#pragma warning disable 0169
		static Delegate GetDeleteRoamingRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Handler ()
		{
			if (cb_deleteRoamingRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ == null)
				cb_deleteRoamingRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DeleteRoamingRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_);
			return cb_deleteRoamingRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_;
		}

		/// <summary>
		/// Callback that converts the two argument handles, calls the managed method and returns
		/// its future as a JNI handle.
		/// </summary>
		static IntPtr n_DeleteRoamingRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1 = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the result, while the managed side keeps its
			// own reference to the object.
			return JNIEnv.ToLocalJniHandle (__this.DeleteRoamingRecentContact (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for deleteRoamingRecentContact.
		/// </summary>
		IntPtr id_deleteRoamingRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg']/interface[@name='MsgService']/method[@name='deleteRoamingRecentContact' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenvalor.nimlib.sdk.msg.constant.SessionTypeEnum']]"
		[global::Android.Runtime.Register ("deleteRoamingRecentContact", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;)Lcom/zenvalor/nimlib/sdk/InvocationFuture;", "GetDeleteRoamingRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Handler")]
		public unsafe global::Com.Zenvalor.Nimlib.Sdk.IInvocationFuture DeleteRoamingRecentContact (string p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Constant.SessionTypeEnum p1)
		{
			if (id_deleteRoamingRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ == IntPtr.Zero)
				id_deleteRoamingRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ = JNIEnv.GetMethodID (class_ref, "deleteRoamingRecentContact", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum;)Lcom/zenvalor/nimlib/sdk/InvocationFuture;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The returned future's local reference is handed over to its managed wrapper, and the
			// argument string is released on the next line.
			global::Com.Zenvalor.Nimlib.Sdk.IInvocationFuture __ret = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.IInvocationFuture> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_deleteRoamingRecentContact_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for downloadAttachment, which takes a message and a boolean and returns
		/// an AbortableFuture.
		/// </summary>
		static Delegate cb_downloadAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Z;
#pragma warning disable 0169
		static Delegate GetDownloadAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_ZHandler ()
		{
			if (cb_downloadAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Z == null)
				cb_downloadAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_DownloadAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Z);
			return cb_downloadAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Z;
		}

		/// <summary>
		/// Callback that converts the message handle, passes the bool through, and returns the
		/// resulting future as a JNI handle.
		/// </summary>
		static IntPtr n_DownloadAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.IMsgService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Uses the same return path as the other object-returning callbacks: a fresh local
			// reference to the managed result's Java object.
			return JNIEnv.ToLocalJniHandle (__this.DownloadAttachment (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for downloadAttachment.
		/// </summary>
		IntPtr id_downloadAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg']/interface[@name='MsgService']/method[@name='downloadAttachment' and count(parameter)=2 and parameter[1][@type='com.zenvalor.nimlib.sdk.msg.model.IMMessage'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("downloadAttachment", "(Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;Z)Lcom/zenvalor/nimlib/sdk/AbortableFuture;", "GetDownloadAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_ZHandler")]
		public unsafe global::Com.Zenvalor.Nimlib.Sdk.IAbortableFuture DownloadAttachment (global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p0, bool p1)
		{
			if (id_downloadAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Z == IntPtr.Zero)
				id_downloadAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Z = JNIEnv.GetMethodID (class_ref, "downloadAttachment", "(Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;Z)Lcom/zenvalor/nimlib/sdk/AbortableFuture;");
			// Two slots: the message handle (IntPtr.Zero for null) and the boolean by value. With
			// no string or array created, nothing needs releasing afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			// Because no local reference needs freeing, the wrapped result is returned directly
			// instead of being held in a temporary first.
			return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.IAbortableFuture> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_downloadAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_IMMessage_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
