// Stand-in for Xamarin.Forms.Forms (Xamarin.Forms.Platform.Android): Init sets the platform
// services Forms needs (the Android main looper as its main thread, timers, the animation
// ticker, named sizes, the device's metrics) and registers the [assembly: Dependency],
// ExportRenderer and ExportEffect types of the app's assemblies.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms {
	public static class Forms {
		public static Context Context { get; private set; }
		public static bool IsInitialized { get; private set; }

		public static void Init (Context activity, Bundle bundle)
		{
			Context = activity;
			if (IsInitialized)
				return;
			Device.PlatformServices = new AndroidPlatformServices (activity.GetType ().Assembly);
			Device.Info = new AndroidDeviceInfo ();
			// The idiom is always Phone here; Forms on Android picks Phone or Tablet from the
			// device's screen size.
			Device.SetIdiom (TargetIdiom.Phone);
			DependencyService.Register<ISystemResourcesProvider, ResourcesProvider> ();
			// Only exported renderers are registered here; Forms also registers exported cells,
			// image source handlers and fonts at this point, so those attributes have no effect
			// under this stub.
			Registrar.RegisterAll (new [] { typeof (ExportRendererAttribute) });
			IsInitialized = true;
		}
	}

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute {
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target)
		{
		}
	}
}

namespace Xamarin.Forms.Platform.Android {
	sealed class AndroidPlatformServices : IPlatformServices {
		readonly Assembly appAssembly;

		public AndroidPlatformServices (Assembly appAssembly)
		{
			this.appAssembly = appAssembly;
		}

		public bool IsInvokeRequired => Looper.MyLooper () != Looper.MainLooper;
		public OSAppTheme RequestedTheme => OSAppTheme.Light;
		public string RuntimePlatform => Device.Android;

		static Handler cached;

		/// <summary>A handler on the main looper of the app's current run.</summary>
		internal static Handler handler => cached != null && cached.Looper == Looper.MainLooper ? cached : cached = new Handler (Looper.MainLooper);

		public void BeginInvokeOnMainThread (Action action) => handler.Post (action);

		public Ticker CreateTicker () => new LooperTicker ();

		/// <summary>The app's assembly and every assembly it references, so that their
		/// attributes are registered.</summary>
		public Assembly [] GetAssemblies ()
		{
			// Forms on Android returns the app domain's loaded assemblies; this instead walks
			// references outward from the activity's assembly, skipping System, Microsoft,
			// netstandard and mscorlib names and any assembly that fails to load.
			var found = new Dictionary<string, Assembly> ();
			var pending = new Stack<Assembly> ();
			pending.Push (appAssembly);
			while (pending.Count > 0) {
				var assembly = pending.Pop ();
				if (found.ContainsKey (assembly.FullName))
					continue;
				found [assembly.FullName] = assembly;
				foreach (var name in assembly.GetReferencedAssemblies ()) {
					if (name.Name.StartsWith ("System", StringComparison.Ordinal) || name.Name.StartsWith ("Microsoft", StringComparison.Ordinal) || name.Name == "netstandard" || name.Name == "mscorlib")
						continue;
					try {
						pending.Push (Assembly.Load (name));
					} catch (FileNotFoundException) {
					}
				}
			}
			return found.Values.ToArray ();
		}

		public string GetHash (string input) => GetMD5Hash (input);

		public string GetMD5Hash (string input)
		{
			var bytes = MD5.HashData (Encoding.UTF8.GetBytes (input));
			return string.Concat (bytes.Select (b => b.ToString ("x2")));
		}

		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size) {
			case NamedSize.Micro: return 10;
			case NamedSize.Small: return 14;
			case NamedSize.Medium: return 17;
			case NamedSize.Large: return 22;
			case NamedSize.Body: return 16;
			case NamedSize.Caption: return 12;
			case NamedSize.Header: return 14;
			case NamedSize.Subtitle: return 16;
			case NamedSize.Title: return 24;
			default: return 14;
			}
		}

		public Color GetNamedColor (string name) => Color.Default;

		public async Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken)
		{
			using (var client = new HttpClient ())
				return new MemoryStream (await client.GetByteArrayAsync (uri, cancellationToken));
		}

		public IIsolatedStorageFile GetUserStoreForApplication () => new AppStorage ();

		public void OpenUriAction (Uri uri) => Screen.Current?.OpenUri (uri);

		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			Action tick = null;
			tick = () => {
				if (callback ())
					handler.PostDelayed (tick, (long) interval.TotalMilliseconds);
			};
			handler.PostDelayed (tick, (long) interval.TotalMilliseconds);
		}

		public void QuitApplication () => Screen.Current?.Activity?.Finish ();

		/// <summary>What a native view would measure: text by a fixed font model (a character is
		/// 0.6 of the font size wide, a CJK one a whole size, a line 1.2 sizes high).</summary>
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint)
		{
			string text = null;
			double fontSize = 14;
			switch (view) {
			case Label label:
				text = label.Text ?? label.FormattedText?.ToString ();
				fontSize = label.FontSize;
				break;
			case Button button:
				text = button.Text;
				fontSize = button.FontSize;
				break;
			case Entry entry:
				text = string.IsNullOrEmpty (entry.Text) ? entry.Placeholder : entry.Text;
				fontSize = entry.FontSize;
				break;
			}
			if (text == null)
				return new SizeRequest (new Size (40, 40));
			// Forms asks the element's renderer to measure its native view; this only estimates
			// text. For "Hello" at size 14 the result is 5 × 8.4 = 42 wide and 16.8 high; with a
			// width constraint of 30 it is 2 lines, 30 wide and 33.6 high.
			double width = text.Sum (c => c > 0x2E80 ? fontSize : fontSize * 0.6);
			int lines = 1;
			if (!double.IsInfinity (widthConstraint) && widthConstraint > 0 && width > widthConstraint) {
				lines = (int) Math.Ceiling (width / widthConstraint);
				width = widthConstraint;
			}
			return new SizeRequest (new Size (width, lines * fontSize * 1.2));
		}
	}

	sealed class LooperTicker : Ticker {
		bool enabled;

		static Handler handler => AndroidPlatformServices.handler;

		protected override void EnableTimer ()
		{
			if (enabled)
				return;
			enabled = true;
			Action tick = null;
			tick = () => {
				if (!enabled)
					return;
				SendSignals ();
				handler.PostDelayed (tick, 16);
			};
			// Ticks by posting to the main looper every 16 ms, not on display frames as Forms'
			// Android ticker does.
			handler.PostDelayed (tick, 16);
		}

		protected override void DisableTimer () => enabled = false;
	}

	/// <summary>The device: a landscape phone, 1920×1080 pixels at density 2.</summary>
	sealed class AndroidDeviceInfo : DeviceInfo {
		public override Size PixelScreenSize => new Size (1920, 1080);
		public override Size ScaledScreenSize => new Size (Screen.Width, Screen.Height);
		public override double ScalingFactor => Screen.Density;
	}

	/// <summary>The app's private storage (where Forms caches downloaded images): a folder of
	/// the device's data directory.</summary>
	sealed class AppStorage : IIsolatedStorageFile {
		static string Full (string path)
		{
			var root = Path.Combine (global::Android.App.ActivityThread.DataDirectory, "isolated");
			Directory.CreateDirectory (root);
			return Path.Combine (root, path);
		}

		public Task CreateDirectoryAsync (string path) => Task.FromResult (Directory.CreateDirectory (Full (path)));
		public Task<bool> GetDirectoryExistsAsync (string path) => Task.FromResult (Directory.Exists (Full (path)));
		public Task<bool> GetFileExistsAsync (string path) => Task.FromResult (File.Exists (Full (path)));
		public Task<DateTimeOffset> GetLastWriteTimeAsync (string path) => Task.FromResult (new DateTimeOffset (File.GetLastWriteTimeUtc (Full (path))));
		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access) => Task.FromResult<Stream> (File.Open (Full (path), mode, access));
		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream> (File.Open (Full (path), mode, access, share));
	}

	sealed class ResourcesProvider : ISystemResourcesProvider {
		/// <summary>
		/// An empty dictionary, so Device.Styles such as TitleStyle find nothing here; Forms on
		/// Android fills them from the platform's text appearances.
		/// </summary>
		public IResourceDictionary GetSystemResources () => new ResourceDictionary ();
	}
}
