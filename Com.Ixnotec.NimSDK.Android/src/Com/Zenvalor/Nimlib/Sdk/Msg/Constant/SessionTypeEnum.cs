/*
 * Wrapper for the Java enum SessionTypeEnum, which is passed alongside a string to many
 * IMsgService calls. It is sealed, and no constants are bound here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Msg.Constant {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.msg.constant']/class[@name='SessionTypeEnum']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum", DoNotGenerateAcw=true)]
	public sealed class SessionTypeEnum : global::Java.Lang.Enum {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nimlib/sdk/msg/constant/SessionTypeEnum", typeof (SessionTypeEnum));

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
		/// Internal, so only code in this assembly can wrap a Java enum value as a SessionTypeEnum.
		/// </summary>
		internal SessionTypeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
