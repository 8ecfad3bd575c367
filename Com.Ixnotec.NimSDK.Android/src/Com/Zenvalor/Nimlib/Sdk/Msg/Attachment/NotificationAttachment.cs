/*
 * Managed wrapper for a Java NotificationAttachment object. Nothing beyond the peer setup is
 * bound, so its contents cannot be reached through this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Msg.Attachment {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg.attachment']/class[@name='NotificationAttachment']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/msg/attachment/NotificationAttachment", DoNotGenerateAcw=true)]
	public class NotificationAttachment : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nimlib/sdk/msg/attachment/NotificationAttachment", typeof (NotificationAttachment));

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
		/// DoNotGenerateAcw means the Java class already exists and none is emitted, so instances
		/// appear when the runtime wraps a Java reference through this constructor.
		/// </summary>
		protected NotificationAttachment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
