// Stand-in for the AndroidX libraries (Xamarin.AndroidX.AppCompat, Xamarin.AndroidX.Core) that
// the app calls: the AppCompat activity with its night-mode delegate, SwitchCompat, and the
// notification builder and permission check of AndroidX.Core.
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace AndroidX.AppCompat.App {
	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : Activity {
		AppCompatDelegate @delegate;

		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual AppCompatDelegate Delegate => @delegate ??= new AppCompatDelegate ();
	}

	/// <summary>Night mode: the app's default and the activity's own.</summary>
	[Register ("androidx/appcompat/app/AppCompatDelegate", DoNotGenerateAcw = true)]
	public class AppCompatDelegate : Java.Lang.Object {
		public const int ModeNightFollowSystem = -1;
		public const int ModeNightUnspecified = -100;
		public const int ModeNightNo = 1;
		public const int ModeNightYes = 2;

		internal AppCompatDelegate () { }

		/// <summary>
		/// The default starts at ModeNightFollowSystem here, while AppCompat starts it at
		/// ModeNightUnspecified and treats that value as following the system.
		/// </summary>
		public static int DefaultNightMode { get; set; } = ModeNightFollowSystem;

		public int LocalNightMode { get; private set; } = ModeNightUnspecified;

		/// <summary>
		/// This only records the mode. AppCompat also applies it to the activity, which can
		/// recreate the activity when the mode changes.
		/// </summary>
		public virtual void SetLocalNightMode (int mode) => LocalNightMode = mode;
	}
}

namespace AndroidX.AppCompat.Widget {
	[Register ("androidx/appcompat/widget/SwitchCompat", DoNotGenerateAcw = true)]
	public class SwitchCompat : Android.Widget.CompoundButton {
		public SwitchCompat (Context context) : base (context) { }
		public SwitchCompat (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected SwitchCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ColorStateList TrackTintList { get; set; }
		/// <summary>AppCompat's own thumb unless set (its resource id is unknown here: 0).</summary>
		public Drawable ThumbDrawable { get; set; } = new ResourceDrawable (0);
	}
}

namespace AndroidX.Core.App {
	[Register ("androidx/core/app/NotificationCompat", DoNotGenerateAcw = true)]
	public class NotificationCompat : Java.Lang.Object {
		/// <summary>Builds a Notification holding what was set.</summary>
		[Register ("androidx/core/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object {
			readonly Notification notification = new Notification ();

			public Builder (Context context, string channelId)
			{
				Context = context;
				notification.ChannelId = channelId;
				notification.When = Java.Lang.JavaSystem.CurrentTimeMillis ();
			}

			public Context Context { get; }

			public Builder SetPriority (int pri) => Set (n => n.Priority = pri);
			public Builder SetVisibility (int visibility) => Set (n => n.Visibility = (NotificationVisibility) visibility);
			public Builder SetLargeIcon (Bitmap icon) => Set (n => n.LargeIcon = icon);
			public Builder SetSmallIcon (int icon) => Set (n => n.Icon = icon);
			public Builder SetContentTitle (string title) => Set (n => n.ContentTitle = title);
			public Builder SetContentText (string text) => Set (n => n.ContentText = text);
			public Builder SetContentIntent (PendingIntent intent) => Set (n => n.ContentIntent = intent);
			/// <summary>
			/// highPriority is ignored here. AndroidX's builder uses it to set or clear the
			/// FLAG_HIGH_PRIORITY flag of the notification.
			/// </summary>
			public Builder SetFullScreenIntent (PendingIntent intent, bool highPriority) => Set (n => n.FullScreenIntent = intent);
			public Builder SetAutoCancel (bool autoCancel) =>
				Set (n => n.Flags = autoCancel ? n.Flags | NotificationFlags.AutoCancel : n.Flags & ~NotificationFlags.AutoCancel);
			public Builder SetWhen (long when) => Set (n => n.When = when);
			public Builder SetShowWhen (bool show) => Set (n => n.ShowWhen = show);
			public Builder SetDefaults (int defaults) => Set (n => n.Defaults = (NotificationDefaults) defaults);

			Builder Set (Action<Notification> set)
			{
				set (notification);
				return this;
			}

			/// <summary>A notification with what was set so far.</summary>
			public Notification Build () => new Notification {
				ChannelId = notification.ChannelId,
				ContentTitle = notification.ContentTitle,
				ContentText = notification.ContentText,
				Icon = notification.Icon,
				LargeIcon = notification.LargeIcon,
				ContentIntent = notification.ContentIntent,
				FullScreenIntent = notification.FullScreenIntent,
				When = notification.When,
				ShowWhen = notification.ShowWhen,
				Priority = notification.Priority,
				Visibility = notification.Visibility,
				Defaults = notification.Defaults,
				Flags = notification.Flags,
			};
		}
	}

	[Register ("androidx/core/app/NotificationManagerCompat", DoNotGenerateAcw = true)]
	public sealed class NotificationManagerCompat : Java.Lang.Object {
		readonly Context context;

		NotificationManagerCompat (Context context)
		{
			this.context = context;
		}

		public static NotificationManagerCompat From (Context context) => new NotificationManagerCompat (context);

		/// <summary>Whether the user lets the app post notifications: yes on this device.</summary>
		public bool AreNotificationsEnabled () => NotificationManager.Device.AreNotificationsEnabled ();
	}
}
