/*
 * Wraps a Java object that implements com/zenvalor/nimlib/sdk/msg/MsgService so managed code can
 * use it as IMsgService. The constructor first checks the handle against the interface class held
 * by the shared static _members. It then keeps the object's own runtime class as a global
 * reference; ThresholdClass reports it and Dispose releases it. A delegate for the
 * clearServerHistory callback is built lazily and then cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Msg {
	// Class-level half of the MsgService invoker; the method bindings are in IMsgServiceInvoker.cs.
	internal partial class IMsgServiceInvoker {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nimlib/sdk/msg/MsgService", typeof (IMsgServiceInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IMsgService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMsgService> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A handle to an object that is not a
		/// MsgService throws InvalidCastException naming its actual class; a matching handle is
		/// returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zenvalor.nimlib.sdk.msg.MsgService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset means a second Dispose skips DeleteGlobalRef
			// rather than freeing the same reference twice. The class reference is released before
			// the base class disposes the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMsgServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is therefore promoted to a global reference that lives as long as this
			// wrapper, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_;
#pragma warning disable 0169
		/// <summary>
		/// The first call creates the delegate and later calls return the cached one; its callback
		/// takes four raw handles.
		/// </summary>
		static Delegate GetClearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_Handler ()
		{
			if (cb_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ == null)
				cb_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ClearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_);
			return cb_clearServerHistory_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_msg_constant_SessionTypeEnum_;
		}
#pragma warning restore 0169
	}
}
