/*
 * Wraps a Java helper class so C# code can call it through JNI. Each static method packs its
 * arguments into a stack-allocated JNI argument array and calls the Java static method by name and
 * signature through the shared `_members` table. It then turns the returned Java string into a
 * managed string. `_members` resolves the Java class, and `class_ref`, `ThresholdClass` and
 * `ThresholdType` all read from it. Managed strings become Java local references before a call and
 * are released in `finally` blocks afterward.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Business.Session.Helper {
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/business/session/helper/TeamNotificationHelper", DoNotGenerateAcw=true)]
	public class TeamNotificationHelper : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; `transfer` says
		/// whether this peer takes ownership of `javaReference`.
		/// </summary>
		protected TeamNotificationHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenvalor/nim/uikit/business/session/helper/TeamNotificationHelper", typeof (TeamNotificationHelper));


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TeamNotificationHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero `Handle` means a Java object is already bound to this peer, so creating
			// another would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Creates the Java object through its no-argument constructor `()V`; `SetHandle`
				// must bind the returned local reference before `FinishCreateInstance` runs.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getMsgShowText", "(Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;)Ljava/lang/String;", "")]
		public static unsafe string GetMsgShowText (global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage message)
		{
			var __args = stackalloc JniArgumentValue [1];
			// A null message is passed to Java as a null reference rather than failing on the
			// cast.
			__args [0] = new JniArgumentValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			// The lookup key joins the Java method name with its JNI signature: one `IMMessage`
			// parameter, returning `String`.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getMsgShowText.(Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;)Ljava/lang/String;", __args);
			// `TransferLocalRef` lets `GetString` copy the Java string and then free the returned
			// local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("getTeamNotificationText", "(Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetTeamNotificationText (global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage message, string tid)
		{
			// Creates a Java local reference for `tid`, which the `finally` block deletes even if
			// the call throws.
			IntPtr native_tid = global::Android.Runtime.JNIEnv.NewString (tid);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				__args [1] = new JniArgumentValue (native_tid);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getTeamNotificationText.(Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tid);
			}
		}

		/// <summary>
		/// Shares its Java name with the overload above; only the signature, taking two strings and
		/// a `NotificationAttachment`, tells them apart.
		/// </summary>
		[global::Android.Runtime.Register ("getTeamNotificationText", "(Ljava/lang/String;Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/attachment/NotificationAttachment;)Ljava/lang/String;", "")]
		public static unsafe string GetTeamNotificationText (string tid, string fromAccount, global::Com.Zenvalor.Nimlib.Sdk.Msg.Attachment.NotificationAttachment attachment)
		{
			IntPtr native_tid = global::Android.Runtime.JNIEnv.NewString (tid);
			IntPtr native_fromAccount = global::Android.Runtime.JNIEnv.NewString (fromAccount);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tid);
				__args [1] = new JniArgumentValue (native_fromAccount);
				__args [2] = new JniArgumentValue (attachment == null ? IntPtr.Zero : ((global::Java.Lang.Object) attachment).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getTeamNotificationText.(Ljava/lang/String;Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/msg/attachment/NotificationAttachment;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references made before the call are released here, whether the call
				// returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tid);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fromAccount);
			}
		}

	}
}
