// Stand-in for the Android OS's part of starting an app: it installs the app its manifest
// describes (package, version, target SDK), makes the Application and the launcher Activity
// the manifest names, calls their OnCreate and runs the main looper.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Ixnotec.Nim.Api;
using Xamarin.Forms.Platform.Android;

namespace AndroidHost {
	public sealed class AndroidDevice {
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		Thread thread;

		AndroidDevice ()
		{
		}

		public Screen Screen => Screen.Current;
		/// <summary>The exception that ended the app, if one did.</summary>
		public Exception Crash { get; private set; }

		/// <summary>Launches the app on the calling thread, which becomes the main thread; Run
		/// then loops there.</summary>
		public static AndroidDevice Launch ()
		{
			Looper.PrepareMainLooper ();
			var manifest = XDocument.Load (Path.Combine (AppContext.BaseDirectory, "AndroidManifest.xml")).Root;
			var sdk = manifest.Element ("uses-sdk");
			ActivityThread.Install ((string) manifest.Attribute ("package"), (string) manifest.Attribute (android + "versionName"),
				(int) manifest.Attribute (android + "versionCode"), (int?) sdk?.Attribute (android + "targetSdkVersion") ?? 29);
			var application = manifest.Element ("application");
			ActivityThread.CreateApplication (TypeOf ((string) application.Attribute (android + "name")));
			var launcher = application.Elements ("activity").First (a => a.Descendants ("category")
				.Any (c => (string) c.Attribute (android + "name") == Intent.CategoryLauncher));
			var intent = new Intent (Intent.ActionMain);
			intent.AddCategory (Intent.CategoryLauncher);
			ActivityThread.StartActivity (TypeOf ((string) launcher.Attribute (android + "name")), intent);
			return new AndroidDevice ();
		}

		/// <summary>Runs the main looper until the app quits; an exception that no handler takes
		/// ends the app, as on Android.</summary>
		public void Run ()
		{
			try {
				Looper.Loop ();
			} catch (Exception e) {
				Crash = e;
				Screen.Output.WriteLine ("FATAL EXCEPTION: main\n" + e);
			}
		}

		/// <summary>Launches the app on a main thread of its own (for tests).</summary>
		public static AndroidDevice Start ()
		{
			var started = new TaskCompletionSource<AndroidDevice> ();
			var thread = new Thread (() => {
				AndroidDevice device;
				try {
					device = Launch ();
				} catch (Exception e) {
					started.SetException (e);
					return;
				}
				device.thread = Thread.CurrentThread;
				started.SetResult (device);
				device.Run ();
			}) { IsBackground = true, Name = "main" };
			thread.Start ();
			return started.Task.GetAwaiter ().GetResult ();
		}

		/// <summary>Ends the app's run: the application terminates and its looper stops.</summary>
		public void Stop ()
		{
			var looper = Looper.MainLooper;
			new Handler (looper).Post (() => {
				ActivityThread.Terminate ();
				looper.Quit ();
			});
			thread?.Join (TimeSpan.FromSeconds (10));
		}

		/// <summary>A command of the device itself rather than of its screen (see Program);
		/// false when the line is not one.</summary>
		public bool Command (string line)
		{
			var handler = new Handler (Looper.MainLooper);
			if (line == "launch")
				handler.Post (ActivityThread.BringForward);
			else if (line.StartsWith ("im push ", StringComparison.Ordinal))
				handler.Post (() => NimApi.Server.Push (line.Substring ("im push ".Length), DateTimeOffset.Now.ToUnixTimeMilliseconds ()));
			else if (line == "im kick")
				handler.Post (() => NimApi.Server.Kick ());
			else if (line == "notifications off" || line == "notifications on")
				handler.Post (() => ActivityThread.SetNotificationsEnabled (line == "notifications on"));
			else if (line == "crash")
				handler.Post (() => throw new InvalidOperationException ("The app failed (crash asked for on the device)"));
			else
				return false;
			return true;
		}

		/// <summary>A class the manifest names: its [Activity]/[Application] Name, or its
		/// namespace in lower case with its own name.</summary>
		static Type TypeOf (string javaName)
		{
			foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
				Type [] types;
				try {
					types = Assembly.LoadFrom (file).GetTypes ();
				} catch (Exception) {
					continue;
				}
				var type = types.FirstOrDefault (t => Registered (t) == javaName || (t.Namespace?.ToLowerInvariant () + "." + t.Name) == javaName);
				if (type != null)
					return type;
			}
			throw new TypeLoadException ("No class " + javaName + " in the app");
		}

		static string Registered (Type type) =>
			type.GetCustomAttribute<ActivityAttribute> ()?.Name ?? type.GetCustomAttribute<ApplicationAttribute> ()?.Name;

		/// <summary>Waits until the screen has not changed for a while (at most ten seconds).</summary>
		public void Settle (int quietMilliseconds = 600)
		{
			var end = DateTime.UtcNow.AddSeconds (10);
			string last = null;
			var since = DateTime.UtcNow;
			while (DateTime.UtcNow < end) {
				var text = Screen?.Text;
				if (text != last) {
					last = text;
					since = DateTime.UtcNow;
				} else if ((DateTime.UtcNow - since).TotalMilliseconds >= quietMilliseconds) {
					return;
				}
				Thread.Sleep (50);
			}
		}
	}
}
