// Stand-in for the IM UI kit types (Com.Zenvalor.Nim.Uikit.*) the app calls that the binding
// assembly does not hold: the kit's options, its user info provider, the revoke tip text
// and the screen size helper.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Com.Ixnotec.Nim.Api;
using Com.Zenvalor.Nimlib.Sdk.Msg.Model;
using Com.Zenvalor.Nimlib.Sdk.Uinfo;

namespace Com.Zenvalor.Nim.Uikit.Api {
	public class UIKitOptions : Java.Lang.Object {
		/// <summary>Where the kit keeps its files.</summary>
		public string AppCacheDir { get; set; }
	}
}

namespace Com.Zenvalor.Nim.Uikit.Api.Model.User {
	/// <summary>Hears that users' names or avatars changed. Nothing in this app registers one; the
	/// app names its namespace.</summary>
	public interface IUserInfoObserver : IJavaObject {
	}
}

namespace Com.Zenvalor.Nim.Uikit.Api.Wrapper {
	/// <summary>The kit's user info provider for the SDK's options.</summary>
	public class NimUserInfoProvider : Java.Lang.Object, IUserInfoProvider {
		public NimUserInfoProvider (Context context)
		{
		}
	}

	public static class MessageRevokeTip {
		/// <summary>The tip shown in place of a revoked message: the user's own, or another's.</summary>
		public static string GetRevokeTipContent (IMMessage item, string revokeAccount) =>
			revokeAccount != null && revokeAccount == NimApi.Server.Account ? "你撤回了一条消息" : (revokeAccount ?? "对方") + "撤回了一条消息";
	}
}

namespace Com.Zenvalor.Nim.Uikit.Common.Util.Sys {
	public static class ScreenUtil {
		/// <summary>The screen's width in pixels.</summary>
		public static int ScreenWidth => Resources.System.DisplayMetrics.WidthPixels;
	}
}
