// Stand-in for Android.App of Mono.Android: the application and activity classes with their
// manifest attributes, notifications (channels, the posted ones by id, pending intents) and alert
// dialogs. Starting, finishing and the back key go through Android.App.ActivityThread, the OS
// side (Android.App.ActivityThread.cs).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App {
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public string Name { get; set; }
		public bool Exported { get; set; }
		public bool MainLauncher { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public LaunchMode LaunchMode { get; set; } = LaunchMode.Multiple;
		public ScreenOrientation ScreenOrientation { get; set; } = ScreenOrientation.Unspecified;
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
	public sealed class ApplicationAttribute : Attribute {
		public string Name { get; set; }
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Context {
		public Application () { }
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The running application (set by ActivityThread.CreateApplication).</summary>
		public static Context Context { get; internal set; }

		public virtual void OnCreate () { }
		public virtual void OnTerminate () { }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context {
		Window window;

		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Application Application { get; internal set; }
		public virtual Intent Intent { get; set; }
		public bool IsFinishing { get; private set; }
		public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;
		public virtual Window Window => window ??= new Window (this);

		/// <summary>The layout resource last given to SetContentView(int); 0 for none. The OS side
		/// reads it: no layout is inflated here.</summary>
		public int ContentLayoutId { get; private set; }

		public virtual void SetContentView (int layoutResID)
		{
			ContentLayoutId = layoutResID;
			Window.SetContentView (null);
		}

		public virtual void SetContentView (View view)
		{
			ContentLayoutId = 0;
			Window.SetContentView (view);
		}

		public virtual View FindViewById (int id) => Window.FindViewById (id);

		public virtual void Finish ()
		{
			IsFinishing = true;
			ActivityThread.Finished (this);
		}

		/// <summary>Sends the task to the background; unless nonRoot, only the task's root
		/// activity may. True when the task moved.</summary>
		public virtual bool MoveTaskToBack (bool nonRoot) => ActivityThread.MoveTaskToBack (this, nonRoot);

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnPause () { }
		protected virtual void OnResume () { }

		internal void PerformPause () => OnPause ();
		internal void PerformResume () => OnResume ();

		public virtual void OnBackPressed () => Finish ();

		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }

		internal void PerformCreate (Bundle savedInstanceState) => OnCreate (savedInstanceState);
		internal void PerformNewIntent (Intent intent) => OnNewIntent (intent);
	}

	public enum NotificationImportance {
		Unspecified = -1000,
		None = 0,
		Min = 1,
		Low = 2,
		Default = 3,
		High = 4,
		Max = 5,
	}

	public enum NotificationPriority {
		Min = -2,
		Low = -1,
		Default = 0,
		High = 1,
		Max = 2,
	}

	public enum NotificationVisibility {
		Secret = -1,
		Private = 0,
		Public = 1,
	}

	[Flags]
	public enum NotificationDefaults {
		All = -1,
		Sound = 1,
		Vibrate = 2,
		Lights = 4,
	}

	[Flags]
	public enum NotificationFlags {
		ShowLights = 1,
		OngoingEvent = 2,
		AutoCancel = 16,
	}

	[Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
	public sealed class NotificationChannel : Java.Lang.Object {
		bool lights, vibration, showBadge = true;

		public NotificationChannel (string id, string name, NotificationImportance importance)
		{
			Id = id;
			Name = name;
			Importance = importance;
		}

		public string Id { get; }
		public string Name { get; set; }
		public string Description { get; set; }
		public NotificationImportance Importance { get; set; }

		public void EnableLights (bool lights) => this.lights = lights;
		public void EnableVibration (bool vibration) => this.vibration = vibration;
		public void SetShowBadge (bool showBadge) => this.showBadge = showBadge;
		public bool ShouldShowLights () => lights;
		public bool ShouldVibrate () => vibration;
		public bool CanShowBadge () => showBadge;
	}

	/// <summary>A notification as NotificationCompat.Builder built it.</summary>
	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public class Notification : Java.Lang.Object {
		internal Notification () { }

		public string ChannelId { get; internal set; }
		public string ContentTitle { get; internal set; }
		public string ContentText { get; internal set; }
		/// <summary>The small icon's resource id.</summary>
		public int Icon { get; internal set; }
		public Bitmap LargeIcon { get; internal set; }
		public PendingIntent ContentIntent { get; internal set; }
		public PendingIntent FullScreenIntent { get; internal set; }
		public long When { get; internal set; }
		public bool ShowWhen { get; internal set; }
		public int Priority { get; internal set; }
		public NotificationVisibility Visibility { get; internal set; }
		public NotificationDefaults Defaults { get; internal set; }
		public NotificationFlags Flags { get; internal set; }
	}

	/// <summary>The device's notification service: channels, and the notifications posted and
	/// not cancelled, by id.</summary>
	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public class NotificationManager : Java.Lang.Object {
		internal static readonly NotificationManager Device = new NotificationManager ();

		readonly object gate = new object ();
		readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel> ();
		readonly SortedDictionary<int, Notification> posted = new SortedDictionary<int, Notification> ();

		NotificationManager () { }

		/// <summary>The notifications shown now, by id.</summary>
		public IReadOnlyDictionary<int, Notification> PostedNotifications
		{
			get {
				lock (gate)
					return new ReadOnlyDictionary<int, Notification> (new Dictionary<int, Notification> (posted));
			}
		}

		/// <summary>Creates the channel; for one that exists, only its name and description change.</summary>
		public void CreateNotificationChannel (NotificationChannel channel)
		{
			lock (gate) {
				if (channels.TryGetValue (channel.Id, out var existing)) {
					existing.Name = channel.Name;
					existing.Description = channel.Description;
				} else {
					channels [channel.Id] = channel;
				}
			}
		}

		public NotificationChannel GetNotificationChannel (string channelId)
		{
			lock (gate)
				return channelId != null && channels.TryGetValue (channelId, out var channel) ? channel : null;
		}

		/// <summary>The user's switch for the app's notifications in the system settings: on
		/// after an install.</summary>
		internal bool Enabled { get; set; } = true;

		public bool AreNotificationsEnabled () => Enabled;

		/// <summary>Posts the notification, replacing the one of the same id. As on Android 8+, an
		/// app that targets 26 or more must name a channel that exists, or nothing is shown; with
		/// the app's notifications off, nothing is shown either.</summary>
		public void Notify (int id, Notification notification)
		{
			if (notification == null)
				throw new ArgumentNullException (nameof (notification));
			if (!Enabled)
				return;
			lock (gate) {
				bool channelsApply = Build.VERSION.SdkInt >= BuildVersionCodes.O && ActivityThread.TargetSdkVersion >= (int) BuildVersionCodes.O;
				if (channelsApply && (notification.ChannelId == null || !channels.ContainsKey (notification.ChannelId))) {
					Console.Error.WriteLine ("NotificationService: No Channel found for pkg=" + ActivityThread.PackageName + ", channelId=" + notification.ChannelId + ", id=" + id);
					return;
				}
				posted [id] = notification;
			}
		}

		public void CancelAll ()
		{
			lock (gate)
				posted.Clear ();
		}

		/// <summary>A fresh install: no channels, nothing posted, notifications on.</summary>
		internal void Reset ()
		{
			lock (gate) {
				channels.Clear ();
				posted.Clear ();
			}
			Enabled = true;
		}
	}

	[Flags]
	public enum PendingIntentFlags {
		Mutable = 0x02000000,
		Immutable = 0x04000000,
		UpdateCurrent = 0x08000000,
		CancelCurrent = 0x10000000,
		NoCreate = 0x20000000,
		OneShot = 0x40000000,
	}

	/// <summary>Intents to start later on the app's behalf, as a tap on a notification does.</summary>
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent : Java.Lang.Object {
		readonly Intent [] intents;

		PendingIntent (int requestCode, Intent [] intents, PendingIntentFlags flags)
		{
			RequestCode = requestCode;
			this.intents = intents;
			Flags = flags;
		}

		internal int RequestCode { get; }
		internal PendingIntentFlags Flags { get; }

		public static PendingIntent GetActivities (Context context, int requestCode, Intent [] intents, PendingIntentFlags flags) =>
			new PendingIntent (requestCode, (Intent []) intents.Clone (), flags);

		/// <summary>Starts the intents in order; the last one ends on top.</summary>
		public void Send ()
		{
			foreach (var intent in intents)
				ActivityThread.Start (intent);
		}
	}

	/// <summary>A dialog with a message and up to two buttons. Shown dialogs are listed in
	/// ActivityThread.Dialogs, where the OS side reads them and clicks their buttons
	/// (GetButton (which).PerformClick ()).</summary>
	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Java.Lang.Object {
		readonly Dictionary<int, Button> buttons = new Dictionary<int, Button> ();

		AlertDialog (Builder builder)
		{
			Context = builder.Context;
			Message = builder.Message;
			foreach (var (which, text, handler) in builder.Buttons) {
				var button = new Button (Context) { Text = text };
				button.Click += (s, e) => {
					handler?.Invoke (this, new DialogClickEventArgs (which));
					Dismiss ();
				};
				buttons [which] = button;
			}
		}

		public Context Context { get; }
		public string Message { get; }
		public bool IsShowing { get; private set; }

		/// <summary>The button of that kind (a DialogButtonType value), or null.</summary>
		public Button GetButton (int whichButton) => buttons.TryGetValue (whichButton, out var button) ? button : null;

		public void Show ()
		{
			if (IsShowing)
				return;
			IsShowing = true;
			ActivityThread.DialogShown (this);
		}

		public void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			ActivityThread.DialogDismissed (this);
		}

		[Register ("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object {
			internal readonly List<(int which, string text, EventHandler<DialogClickEventArgs> handler)> Buttons = new List<(int, string, EventHandler<DialogClickEventArgs>)> ();

			public Builder (Context context)
			{
				Context = context;
			}

			public Context Context { get; }
			internal string Message { get; private set; }

			public Builder SetMessage (string message)
			{
				Message = message;
				return this;
			}

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) =>
				SetButton ((int) DialogButtonType.Positive, text, handler);

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) =>
				SetButton ((int) DialogButtonType.Negative, text, handler);

			Builder SetButton (int which, string text, EventHandler<DialogClickEventArgs> handler)
			{
				Buttons.RemoveAll (b => b.which == which);
				Buttons.Add ((which, text, handler));
				return this;
			}

			public AlertDialog Create () => new AlertDialog (this);

			public AlertDialog Show ()
			{
				var dialog = Create ();
				dialog.Show ();
				return dialog;
			}
		}
	}
}
