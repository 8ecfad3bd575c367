// Stand-in for the Android OS side of an app's life (the system server and the app process's
// ActivityThread): the installed package, the application object, the activity stack, the back
// key, shown dialogs and the device's storage folders. The host (stubs/AndroidHost) and tests call
// it; the app never does. Run it on the main thread (Android.OS.Looper.PrepareMainLooper).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App {
	/// <summary>The Android OS side: installs the one app of the device, creates its application,
	/// starts its activities and keeps them as a stack (the top one not finished is current),
	/// hands it the back key, and keeps what it shows outside its activities (dialogs) or hands
	/// to other apps (intents no activity of the app takes, such as system settings).</summary>
	public static class ActivityThread {
		static readonly object gate = new object ();
		static readonly List<Activity> activities = new List<Activity> ();
		static readonly List<AlertDialog> dialogs = new List<AlertDialog> ();
		static readonly List<Intent> systemIntents = new List<Intent> ();
		static Application application;

		internal const int Uid = 10100;
		internal static string PackageName { get; private set; }
		internal static string VersionName { get; private set; }
		internal static int VersionCode { get; private set; }
		internal static int TargetSdkVersion { get; private set; }

		/// <summary>This run's device storage: external storage is its "sdcard" folder. Each
		/// process gets its own, under the system's temp folder.</summary>
		public static string DataDirectory { get; } =
			Path.Combine (Path.GetTempPath (), "raldevik-device", System.Environment.ProcessId.ToString ());

		/// <summary>The top activity not finished, or null.</summary>
		public static Activity CurrentActivity
		{
			get {
				lock (gate)
					return activities.LastOrDefault (a => !a.IsFinishing);
			}
		}

		/// <summary>True after the app's task was moved to the background (Activity.MoveTaskToBack)
		/// until an activity of it is started or brought forward again.</summary>
		public static bool TaskInBackground { get; private set; }

		/// <summary>The dialogs showing now, the newest last.</summary>
		public static IReadOnlyList<AlertDialog> Dialogs
		{
			get {
				lock (gate)
					return dialogs.ToArray ();
			}
		}

		/// <summary>Intents the app started that none of its activities takes (system settings and
		/// the like, of which this device has none), in order.</summary>
		public static IReadOnlyList<Intent> SystemIntents
		{
			get {
				lock (gate)
					return systemIntents.ToArray ();
			}
		}

		/// <summary>Puts a fresh install of the app on the device, what PackageManager,
		/// Context.PackageName and ApplicationInfo then answer. The previous app's activities,
		/// dialogs, notifications, notification channels and WebView cookies are gone; files in its
		/// storage folders stay.</summary>
		public static void Install (string packageName, string versionName, int versionCode, int targetSdkVersion)
		{
			if (string.IsNullOrEmpty (packageName))
				throw new ArgumentException ("A package needs a name.", nameof (packageName));
			global::Android.Runtime.AndroidEnvironment.Reset ();
			lock (gate) {
				PackageName = packageName;
				VersionName = versionName;
				VersionCode = versionCode;
				TargetSdkVersion = targetSdkVersion;
				activities.Clear ();
				dialogs.Clear ();
				systemIntents.Clear ();
				application = null;
				TaskInBackground = false;
			}
			Application.Context = null;
			NotificationManager.Device.Reset ();
			Android.Webkit.CookieManager.Instance.Reset ();
		}

		/// <summary>Creates the application as Android does: a Java instance of
		/// android/app/Application, wrapped by the type's (IntPtr, JniHandleOwnership) constructor;
		/// sets Application.Context and calls OnCreate.</summary>
		public static Application CreateApplication (Type applicationType)
		{
			if (PackageName == null)
				throw new InvalidOperationException ("No app is installed: call ActivityThread.Install first.");
			if (!typeof (Application).IsAssignableFrom (applicationType))
				throw new ArgumentException (applicationType + " is not an Android.App.Application.", nameof (applicationType));
			var handle = JNIEnv.StartCreateInstance ("android/app/Application", "()V");
			var app = (Application) Activator.CreateInstance (applicationType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			lock (gate)
				application = app;
			Application.Context = app;
			app.OnCreate ();
			return app;
		}

		/// <summary>Starts an activity of the app now: constructs it with its parameterless
		/// constructor, sets its Intent (a plain intent for it when null), calls OnCreate (null) and
		/// puts it on top. An activity of the same type already on top that is SingleTop (launch
		/// mode or intent flag) gets OnNewIntent instead, and is returned.</summary>
		public static Activity StartActivity (Type activityType, Intent intent)
		{
			if (!typeof (Activity).IsAssignableFrom (activityType))
				throw new ArgumentException (activityType + " is not an Android.App.Activity.", nameof (activityType));
			Application app;
			lock (gate)
				app = application;
			if (app == null)
				throw new InvalidOperationException ("The app is not running: call ActivityThread.CreateApplication first.");
			intent ??= new Intent (app, activityType);
			var attribute = activityType.GetCustomAttribute<ActivityAttribute> (false);

			var top = CurrentActivity;
			bool singleTop = attribute?.LaunchMode == LaunchMode.SingleTop || intent.Flags.HasFlag (ActivityFlags.SingleTop);
			if (top != null && top.GetType () == activityType && singleTop) {
				TaskInBackground = false;
				top.PerformNewIntent (intent);
				return top;
			}

			var activity = (Activity) Activator.CreateInstance (activityType, true);
			activity.Application = app;
			activity.Intent = intent;
			if (attribute != null)
				activity.RequestedOrientation = attribute.ScreenOrientation;
			lock (gate)
				activities.Add (activity);
			TaskInBackground = false;
			activity.PerformCreate (null);
			return activity;
		}

		/// <summary>The back key: cancels the newest dialog showing, else goes to the top
		/// activity's OnBackPressed.</summary>
		public static void BackPressed ()
		{
			AlertDialog dialog;
			lock (gate)
				dialog = dialogs.LastOrDefault ();
			if (dialog != null) {
				dialog.Dismiss ();
				return;
			}
			CurrentActivity?.OnBackPressed ();
		}

		/// <summary>Ends the app: the application's OnTerminate.</summary>
		public static void Terminate ()
		{
			Application app;
			lock (gate)
				app = application;
			app?.OnTerminate ();
		}

		/// <summary>An intent the app started. One naming an activity of the app starts it (on the
		/// main looper, as Android does, when there is one); a launcher intent while the app runs
		/// brings its task forward; any other goes to SystemIntents.</summary>
		internal static void Start (Intent intent)
		{
			if (intent == null)
				throw new ArgumentNullException (nameof (intent));
			var type = intent.Component?.ManagedType;
			if (type == null) {
				bool launcher = intent.Action == Intent.ActionMain && intent.HasCategory (Intent.CategoryLauncher) && CurrentActivity != null;
				if (!launcher) {
					lock (gate)
						systemIntents.Add (intent);
					return;
				}
			} else if (!typeof (Activity).IsAssignableFrom (type)) {
				throw new ActivityNotFoundException ("Unable to find explicit activity class {" + intent.Component.PackageName + "/" + intent.Component.ClassName + "}");
			}

			Action start = () => {
				bool bringForward = intent.Action == Intent.ActionMain && intent.HasCategory (Intent.CategoryLauncher)
					&& intent.Flags.HasFlag (ActivityFlags.NewTask) && CurrentActivity != null;
				if (bringForward || type == null)
					BringForward ();
				else
					StartActivity (type, intent);
			};
			var looper = Looper.MainLooper;
			if (looper == null)
				start ();
			else
				new Handler (looper).Post (start);
		}

		internal static void Finished (Activity activity)
		{
			lock (gate) {
				activities.Remove (activity);
				dialogs.RemoveAll (d => d.Context == activity);
			}
		}

		/// <summary>The task goes behind the home screen: its top activity pauses.</summary>
		internal static bool MoveTaskToBack (Activity activity, bool nonRoot)
		{
			lock (gate) {
				var root = activities.FirstOrDefault (a => !a.IsFinishing);
				if (!nonRoot && activity != root)
					return false;
				TaskInBackground = true;
			}
			CurrentActivity?.PerformPause ();
			return true;
		}

		/// <summary>The user opens the app again (its icon, or a notification): its task comes
		/// forward and its top activity resumes.</summary>
		public static void BringForward ()
		{
			if (!TaskInBackground)
				return;
			TaskInBackground = false;
			CurrentActivity?.PerformResume ();
		}

		/// <summary>The user turns the app's notifications on or off in the system settings.</summary>
		public static void SetNotificationsEnabled (bool enabled) => NotificationManager.Device.Enabled = enabled;

		internal static void DialogShown (AlertDialog dialog)
		{
			lock (gate)
				dialogs.Add (dialog);
		}

		internal static void DialogDismissed (AlertDialog dialog)
		{
			lock (gate)
				dialogs.Remove (dialog);
		}

		/// <summary>External storage (the device's "sdcard"), made if absent.</summary>
		internal static Java.IO.File ExternalStorage () => Folder (Path.Combine (DataDirectory, "sdcard"));

		/// <summary>A folder of the app in external storage (Android/data/PACKAGE/KIND[/SUB]),
		/// made if absent; null while no app is installed.</summary>
		internal static Java.IO.File ExternalAppDirectory (string kind, string sub)
		{
			var package = PackageName;
			if (package == null)
				return null;
			var path = Path.Combine (DataDirectory, "sdcard", "Android", "data", package, kind);
			return Folder (string.IsNullOrEmpty (sub) ? path : Path.Combine (path, sub));
		}

		static Java.IO.File Folder (string path)
		{
			Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}
	}
}
