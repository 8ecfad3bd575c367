/*
 * Binds the Java enum class com/zenvalor/nimlib/sdk/team/constant/TeamInviteModeEnum as a sealed
 * managed peer with no constants bound here. Its static _members, built once for the type, backs
 * JniPeerMembers, ThresholdClass and ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Team.Constant {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamInviteModeEnum']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/team/constant/TeamInviteModeEnum", DoNotGenerateAcw=true)]
	public sealed class TeamInviteModeEnum : global::Java.Lang.Enum {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nimlib/sdk/team/constant/TeamInviteModeEnum", typeof (TeamInviteModeEnum));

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
		/// Internal constructor: wraps an existing Java handle, with transfer deciding who owns
		/// that reference.
		/// </summary>
		internal TeamInviteModeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
