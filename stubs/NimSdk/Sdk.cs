// Stand-in for the IM SDK types (Com.Zenvalor.Nimlib.Sdk.*) the app calls that the binding
// assembly does not hold: online status codes, SDK options, notification settings, login
// info, custom notifications, the notifier customization and the user info provider.
using System;
using Android.Runtime;
using Com.Zenvalor.Nimlib.Sdk.Msg;
using Com.Zenvalor.Nimlib.Sdk.Msg.Model;
using Com.Zenvalor.Nimlib.Sdk.Uinfo;

namespace Com.Zenvalor.Nimlib.Sdk {
	/// <summary>The client's online status (a Java enum: one instance per value, compared with ==).</summary>
	public sealed class StatusCode : Java.Lang.Enum {
		StatusCode ()
		{
		}

		public static StatusCode Logined { get; } = new StatusCode ();
		public static StatusCode Kickout { get; } = new StatusCode ();
	}

	public class SDKOptions : Java.Lang.Object {
		public string AppKey { get; set; }
		public string SdkStorageRootPath { get; set; }
		public string DatabaseEncryptKey { get; set; }
		public string LoginCustomTag { get; set; }
		public bool PreloadAttach { get; set; }
		public int ThumbnailSize { get; set; }
		public bool SessionReadAck { get; set; }
		public bool AnimatedImageThumbnailEnabled { get; set; }
		public bool AsyncInitSDK { get; set; }
		public bool ReducedIM { get; set; }
		public bool CheckManifestConfig { get; set; }
		public bool EnableTeamMsgAck { get; set; }
		public bool ShouldConsiderRevokedMessageUnreadCount { get; set; }
		public IUserInfoProvider UserInfoProvider { get; set; }
		public IMessageNotifierCustomization MessageNotifierCustomization { get; set; }
		public StatusBarNotificationConfig StatusBarNotificationConfig { get; set; }
	}

	/// <summary>How the SDK shows new messages in the status bar.</summary>
	public class StatusBarNotificationConfig : Java.Lang.Object {
		public int NotificationSmallIconId { get; set; }
		public bool NotificationFolded { get; set; }
		public int LedARGB { get; set; }
		public int LedOnMs { get; set; }
		public int LedOffMs { get; set; }
		public bool ShowBadge { get; set; }
	}

	/// <summary>How long uploaded files stay on the file server, by scene (days); this service
	/// keeps no files.</summary>
	public class NosTokenSceneConfig : Java.Lang.Object {
		public void UpdateDefaultIMSceneExpireTime (int expireTimeByDay) { }
		public void UpdateDefaultProfileSceneExpireTime (int expireTimeByDay) { }
		public void AppendCustomScene (string sceneKey, int expireTimeByDay) { }
	}
}

namespace Com.Zenvalor.Nimlib.Sdk.Auth {
	/// <summary>An account and its IM token; what a successful login answers.</summary>
	public class LoginInfo : Java.Lang.Object {
		public LoginInfo (string account, string token)
		{
			Account = account;
			Token = token;
		}

		public string Account { get; }
		public string Token { get; }
	}
}

namespace Com.Zenvalor.Nimlib.Sdk.Mixpush {
	/// <summary>Vendor push settings (the phone makers' push services); this service uses none.</summary>
	public class MixPushConfig : Java.Lang.Object {
	}
}

namespace Com.Zenvalor.Nimlib.Sdk.Msg {
	/// <summary>The texts of the SDK's message notifications; null leaves the SDK's own.</summary>
	public interface IMessageNotifierCustomization : IJavaObject {
		string MakeNotifyContent (string nick, IMMessage message);
		string MakeTicker (string nick, IMMessage message);
		string MakeRevokeMsgTip (string revokeAccount, IMMessage item);
	}
}

namespace Com.Zenvalor.Nimlib.Sdk.Msg.Model {
	/// <summary>A notification the server sends to a client: free content (JSON here) and the
	/// time it was sent (ms since 1970).</summary>
	public class CustomNotification : Java.Lang.Object {
		public string Content { get; set; }
		public long Time { get; set; }
	}
}

namespace Com.Zenvalor.Nimlib.Sdk.Uinfo {
	/// <summary>Where the SDK would look up names and avatars for its own message notifications.
	/// This service builds no such notifications, so it asks nothing of it.</summary>
	public interface IUserInfoProvider : IJavaObject {
	}
}
