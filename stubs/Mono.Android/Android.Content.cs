// Stand-in for Android.Content, Android.Content.PM and Android.Content.Res of Mono.Android:
// contexts, intents, the package manager and the resources of one device. The device holds the
// one app that Android.App.ActivityThread.Install put on it; its storage folders are real
// folders under ActivityThread.DataDirectory.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Content {
	/// <summary>What an app asks of the device. Every context of the app answers alike: the
	/// installed package, the device's resources, its services and storage.</summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {
		public const string NotificationService = "notification";

		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context ApplicationContext => Application.Context;
		public virtual string PackageName => ActivityThread.PackageName;
		public virtual PackageManager PackageManager => PackageManager.Device;
		public virtual ApplicationInfo ApplicationInfo => ActivityThread.PackageName == null ? null : new ApplicationInfo ();
		public virtual Resources Resources => Resources.System;
		public virtual ContentResolver ContentResolver => ContentResolver.Device;

		/// <summary>The app's cache folder in external storage (Android/data/PACKAGE/cache), made if absent.</summary>
		public virtual Java.IO.File ExternalCacheDir => ActivityThread.ExternalAppDirectory ("cache", null);

		/// <summary>The app's files folder in external storage, or the subfolder named by type; made if absent.</summary>
		public virtual Java.IO.File GetExternalFilesDir (string type) => ActivityThread.ExternalAppDirectory ("files", type);

		/// <summary>The device's service of that name (NotificationService), or null.</summary>
		public virtual Java.Lang.Object GetSystemService (string name) =>
			name == NotificationService ? NotificationManager.Device : null;

		public virtual Context CreateConfigurationContext (Configuration overrideConfiguration) =>
			new ConfigurationContext (this, overrideConfiguration);

		public Drawable GetDrawable (int id) => Resources.GetDrawable (id);

		/// <summary>Hands the intent to the OS (ActivityThread), which starts the activity it names.</summary>
		public virtual void StartActivity (Intent intent) => ActivityThread.Start (intent);

		public void StartActivity (Type type) => StartActivity (new Intent (this, type));
	}

	/// <summary>A context whose resources are read with another configuration.</summary>
	sealed class ConfigurationContext : Context {
		readonly Context outer;
		readonly Resources resources;

		public ConfigurationContext (Context outer, Configuration configuration)
		{
			this.outer = outer;
			resources = new Resources (configuration);
		}

		public override Context ApplicationContext => outer.ApplicationContext;
		public override Resources Resources => resources;
	}

	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public class ContentResolver : Java.Lang.Object {
		internal static readonly ContentResolver Device = new ContentResolver ();

		ContentResolver () { }
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object {
		public const string ActionMain = "android.intent.action.MAIN";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";

		readonly List<string> categories = new List<string> ();
		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent () { }

		public Intent (string action)
		{
			Action = action;
		}

		/// <summary>An intent for the activity of that type in this app.</summary>
		public Intent (Context packageContext, Type type)
		{
			Component = new ComponentName (packageContext, Java.Lang.Class.FromType (type));
		}

		public string Action { get; private set; }
		public ICollection<string> Categories => categories.Count == 0 ? null : categories.ToList ();
		public ComponentName Component { get; private set; }
		public ActivityFlags Flags { get; private set; }
		public Android.Net.Uri Data { get; private set; }

		public Intent SetAction (string action)
		{
			Action = action;
			return this;
		}

		public Intent AddCategory (string category)
		{
			if (!categories.Contains (category))
				categories.Add (category);
			return this;
		}

		public bool HasCategory (string category) => categories.Contains (category);

		public Intent SetComponent (ComponentName component)
		{
			Component = component;
			return this;
		}

		public Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent SetData (Android.Net.Uri data)
		{
			Data = data;
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			extras [name] = value;
			return this;
		}

		public Intent PutExtra (string name, int value)
		{
			extras [name] = value;
			return this;
		}

		public bool HasExtra (string name) => extras.ContainsKey (name);

		/// <summary>A copy of the extras; null when there are none, as on Android.</summary>
		public Bundle Extras => extras.Count == 0 ? null : new Bundle (extras);

		/// <summary>The string extra of that name; null when absent or not a string, as on Android.</summary>
		public string GetStringExtra (string name) => extras.TryGetValue (name, out var value) ? value as string : null;

		public int GetIntExtra (string name, int defaultValue) =>
			extras.TryGetValue (name, out var value) && value is int i ? i : defaultValue;
	}

	/// <summary>The activity an intent names: a class of a package.</summary>
	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object {
		public ComponentName (Context pkg, Java.Lang.Class cls)
		{
			PackageName = pkg?.PackageName;
			ClassName = cls.Name;
			ManagedType = cls.ManagedType;
		}

		public string PackageName { get; }
		public string ClassName { get; }
		internal Type ManagedType { get; }
	}

	[Flags]
	public enum ActivityFlags {
		ClearTask = 0x00008000,
		ResetTaskIfNeeded = 0x00200000,
		ClearTop = 0x04000000,
		NewTask = 0x10000000,
		SingleTop = 0x20000000,
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public class ActivityNotFoundException : Java.Lang.RuntimeException {
		public ActivityNotFoundException (string message) : base (message) { }
	}

	public enum DialogButtonType {
		Neutral = -3,
		Negative = -2,
		Positive = -1,
	}

	public class DialogClickEventArgs : EventArgs {
		public DialogClickEventArgs (int which)
		{
			Which = which;
		}

		/// <summary>The button clicked (a DialogButtonType value).</summary>
		public int Which { get; }
	}
}

namespace Android.Content.PM {
	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public class PackageManager : Java.Lang.Object {
		internal static readonly PackageManager Device = new PackageManager ();

		PackageManager () { }

		/// <summary>The installed package (ActivityThread.Install); any other name is not installed.</summary>
		public PackageInfo GetPackageInfo (string packageName, [GeneratedEnum] PackageInfoFlags flags)
		{
			if (packageName == null || packageName != ActivityThread.PackageName)
				throw new NameNotFoundException (packageName);
			return new PackageInfo ();
		}

		[Register ("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public class NameNotFoundException : Java.Lang.Exception {
			public NameNotFoundException (string name) : base (name) { }
		}
	}

	[Register ("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public class PackageInfo : Java.Lang.Object {
		internal PackageInfo ()
		{
			PackageName = ActivityThread.PackageName;
			VersionName = ActivityThread.VersionName;
			VersionCode = ActivityThread.VersionCode;
			ApplicationInfo = new ApplicationInfo ();
		}

		public string PackageName { get; }
		public string VersionName { get; }
		public int VersionCode { get; }
		public ApplicationInfo ApplicationInfo { get; }
	}

	[Register ("android/content/pm/ApplicationInfo", DoNotGenerateAcw = true)]
	public class ApplicationInfo : Java.Lang.Object {
		internal ApplicationInfo ()
		{
			PackageName = ActivityThread.PackageName;
			TargetSdkVersion = (BuildVersionCodes) ActivityThread.TargetSdkVersion;
			Uid = ActivityThread.Uid;
		}

		public string PackageName { get; }
		public BuildVersionCodes TargetSdkVersion { get; }
		public int Uid { get; }
	}

	[Flags]
	public enum PackageInfoFlags {
		Activities = 0x1,
		Signatures = 0x40,
		MetaData = 0x80,
	}

	[Flags]
	public enum ConfigChanges {
		Orientation = 0x80,
		ScreenSize = 0x400,
	}

	public enum ScreenOrientation {
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
	}

	public enum LaunchMode {
		Multiple = 0,
		SingleTop = 1,
		SingleTask = 2,
		SingleInstance = 3,
	}
}

namespace Android.Content.Res {
	/// <summary>The device's resources: its fixed display, its configuration, the framework's
	/// navigation bar size, and drawables known by id (there is no resource table to look into).</summary>
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object {
		/// <summary>The id answered for the framework dimen android:dimen/navigation_bar_height.</summary>
		internal const int NavigationBarHeightId = 0x01050010;
		/// <summary>The navigation bar's size on this device: 48 dp at density 2.</summary>
		internal const int NavigationBarHeightPixels = 96;

		static readonly Resources device = new Resources (null);
		readonly Configuration configuration;

		internal Resources (Configuration configuration)
		{
			this.configuration = configuration;
		}

		public static Resources System => device;

		public DisplayMetrics DisplayMetrics => DisplayMetrics.Device ();

		public Configuration Configuration => configuration == null ? Configuration.Device () : configuration.Copy ();

		/// <summary>The drawable of that id; the id 0 names none and throws, as on Android.</summary>
		public Drawable GetDrawable (int id)
		{
			if (id == 0)
				throw new NotFoundException ("Resource ID #0x0");
			return new ResourceDrawable (id);
		}

		public int GetIdentifier (string name, string defType, string defPackage) =>
			name == "navigation_bar_height" && defType == "dimen" && defPackage == "android" ? NavigationBarHeightId : 0;

		public int GetDimensionPixelSize (int id)
		{
			if (id != NavigationBarHeightId)
				throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
			return NavigationBarHeightPixels;
		}

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public class NotFoundException : Java.Lang.RuntimeException {
			public NotFoundException (string name) : base (name) { }
		}
	}

	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public sealed class Configuration : Java.Lang.Object {
		public Configuration () { }

		public UiMode UiMode { get; set; }

		/// <summary>The device's configuration: a normal (not car, not TV) device in day mode.</summary>
		internal static Configuration Device () => new Configuration { UiMode = UiMode.TypeNormal | UiMode.NightNo };

		internal Configuration Copy () => new Configuration { UiMode = UiMode };
	}

	[Flags]
	public enum UiMode {
		TypeUndefined = 0x00,
		TypeNormal = 0x01,
		TypeMask = 0x0f,
		NightUndefined = 0x00,
		NightNo = 0x10,
		NightYes = 0x20,
		NightMask = 0x30,
	}

	/// <summary>Colours by view state: the first state set that matches gives the colour.</summary>
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public class ColorStateList : Java.Lang.Object {
		readonly int [][] states;
		readonly int [] colors;

		public ColorStateList (int [][] states, int [] colors)
		{
			this.states = states.Select (s => (int []) s.Clone ()).ToArray ();
			this.colors = (int []) colors.Clone ();
		}

		/// <summary>The colour of the first state set that matches anything, else the first colour.</summary>
		public int DefaultColor
		{
			get {
				for (int i = 0; i < states.Length; i++)
					if (states [i].Length == 0)
						return colors [i];
				return colors.Length > 0 ? colors [0] : 0;
			}
		}

		/// <summary>A positive state in a set must be among the view's states, a negative one absent.</summary>
		public int GetColorForState (int [] stateSet, int defaultColor)
		{
			stateSet ??= new int [0];
			for (int i = 0; i < states.Length; i++) {
				if (states [i].All (s => s > 0 ? stateSet.Contains (s) : !stateSet.Contains (-s)))
					return colors [i];
			}
			return defaultColor;
		}
	}
}
