// The device: launches the app, then reads the touch screen's commands from standard input
// (tap N, type N TEXT, back, scan TEXT), one at a time once the screen has settled.
using System;
using System.Threading;
using Android.OS;

namespace AndroidHost {
	public static class Program {
		public static int Main (string [] args)
		{
			var device = AndroidDevice.Launch ();
			new Thread (() => {
				string line;
				device.Settle ();
				while ((line = Console.ReadLine ()) != null) {
					if (line.Trim ().Length == 0)
						continue;
					device.Screen?.Execute (line).Wait ();
					device.Settle ();
				}
				Looper.MainLooper.Quit ();
			}) { IsBackground = true, Name = "touch" }.Start ();
			device.Run ();
			return device.Crash == null ? 0 : 1;
		}
	}
}
