// Stand-in for the IM SDK wrapper of the binding (Com.Ixnotec.Nim.Api.NimApi, with its observer
// interfaces, and Com.Ixnotec.Nim.UIKit.AimCache): a sign-in and messaging service in plain C#.
// Its answers come on the Android main looper, as the SDK calls back on the main thread.
// NimApi.Server is the IM server's side: a host or a test pushes custom notifications and kicks
// the signed-in client out through it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Zenvalor.Nim.Uikit.Api;
using Com.Zenvalor.Nimlib.Sdk;
using Com.Zenvalor.Nimlib.Sdk.Auth;
using Com.Zenvalor.Nimlib.Sdk.Msg.Model;

namespace Com.Ixnotec.Nim.Api {
	/// <summary>Hears the client's online status (logged in, kicked out...).</summary>
	public interface INimOnlineStatusObserver : IJavaObject {
		void OnlineStatusChanged (StatusCode p0);
	}

	/// <summary>Hears the custom notifications the server sends to the signed-in client.</summary>
	public interface INimNotificationObserver : IJavaObject {
		void OnNofity (CustomNotification p0);
	}

	public static class NimApi {
		/// <summary>The code a login with an empty account or token fails with (wrong account or token).</summary>
		public const int LoginErrorCode = 302;

		static readonly object gate = new object ();
		static readonly List<INimOnlineStatusObserver> statusObservers = new List<INimOnlineStatusObserver> ();
		static readonly List<INimNotificationObserver> notificationObservers = new List<INimNotificationObserver> ();
		static string account;

		/// <summary>Starts the SDK; with a login info it signs that account in (as Login).
		/// mixPush: whether vendor push is used.</summary>
		public static void Init (Context context, SDKOptions sdkOptions, UIKitOptions uiKitOptions, LoginInfo loginInfo, bool mixPush)
		{
			if (loginInfo != null)
				Login (loginInfo.Account, loginInfo.Token, null);
		}

		public static void RegisterOnlineStatusObserver (INimOnlineStatusObserver observer)
		{
			lock (gate)
				statusObservers.Add (observer);
		}

		public static void RegisterCustomNotificationObserver (INimNotificationObserver observer)
		{
			lock (gate)
				notificationObservers.Add (observer);
		}

		/// <summary>Signs in: answers OnSuccess (with the LoginInfo) for a non-empty account and
		/// token, then tells the status observers Logined; else OnFailed (LoginErrorCode). The answer
		/// comes on the main looper.</summary>
		public static void Login (string account, string token, IRequestCallback callback)
		{
			OnMainThread (() => {
				if (string.IsNullOrEmpty (account) || string.IsNullOrEmpty (token)) {
					callback?.OnFailed (LoginErrorCode);
					return;
				}
				lock (gate)
					NimApi.account = account;
				callback?.OnSuccess (new LoginInfo (account, token));
				TellStatus (StatusCode.Logined);
			});
		}

		public static void Logout ()
		{
			lock (gate)
				account = null;
		}

		/// <summary>Stops the SDK: signs out and forgets the observers.</summary>
		public static void Release ()
		{
			lock (gate) {
				account = null;
				statusObservers.Clear ();
				notificationObservers.Clear ();
			}
		}

		/// <summary>Whether the SDK shows status bar notifications for new messages: this service
		/// sends the client no messages of its own, so it has none to show.</summary>
		public static void EnableNotification (bool enable)
		{
		}

		/// <summary>The server takes the user's avatar (nothing here shows it); answers OnSuccess (null)
		/// on the main looper.</summary>
		public static void UpdateAvatar (string avatar, IRequestCallback callback)
		{
			OnMainThread (() => callback?.OnSuccess (null));
		}

		/// <summary>The server takes the user's name (nothing here shows it); answers OnSuccess (null)
		/// on the main looper.</summary>
		public static void UpdateName (string name, IRequestCallback callback)
		{
			OnMainThread (() => callback?.OnSuccess (null));
		}

		static void TellStatus (StatusCode status)
		{
			INimOnlineStatusObserver [] observers;
			lock (gate)
				observers = statusObservers.ToArray ();
			foreach (var observer in observers)
				observer.OnlineStatusChanged (status);
		}

		static void OnMainThread (Action action)
		{
			var looper = Looper.MainLooper ?? throw new InvalidOperationException ("No main looper: the host prepares it with Looper.PrepareMainLooper.");
			new Handler (looper).Post (action);
		}

		/// <summary>The IM server's side, for the host and tests.</summary>
		public static class Server {
			/// <summary>The account signed in now, or null.</summary>
			public static string Account
			{
				get {
					lock (gate)
						return account;
				}
			}

			/// <summary>Sends a custom notification (content: the JSON the app reads; time: ms since
			/// 1970) to the signed-in client: every custom-notification observer gets it on the main
			/// looper. False, and nothing sent, when no one is signed in.</summary>
			public static bool Push (string content, long time)
			{
				if (Account == null)
					return false;
				OnMainThread (() => {
					INimNotificationObserver [] observers;
					lock (gate)
						observers = notificationObservers.ToArray ();
					foreach (var observer in observers)
						observer.OnNofity (new CustomNotification { Content = content, Time = time });
				});
				return true;
			}

			/// <summary>Kicks the signed-in client out: it is signed out and every online-status
			/// observer gets StatusCode.Kickout on the main looper. False when no one is signed in.</summary>
			public static bool Kick ()
			{
				lock (gate) {
					if (account == null)
						return false;
					account = null;
				}
				OnMainThread (() => TellStatus (StatusCode.Kickout));
				return true;
			}
		}
	}
}

namespace Com.Ixnotec.Nim.UIKit {
	/// <summary>The UI kit's cache of app resources by key (avatar keys to drawable ids), for
	/// the kit's own views, which this app does not show.</summary>
	public static class AimCache {
		public static void SetResourceMap (IDictionary<string, Java.Lang.Integer> map)
		{
		}
	}
}
