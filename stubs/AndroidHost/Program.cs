// The device: launches the app, then reads the touch screen's commands from standard input
// (tap N, type N TEXT, swipe N, back, scan TEXT), one at a time once the screen has settled,
// and a few of its own:
//   launch           the user taps the app's icon (the app comes back to the front)
//   im push JSON     the IM server sends the app a custom notification with this content
//   im kick          the IM server signs the app out (logged in elsewhere)
//   notifications off|on   the user turns the app's notifications off or on in the system settings
//   crash            the app's code fails with an exception nothing catches
using System;
using System.Threading;
using Android.App;
using Android.OS;
using Com.Ixnotec.Nim.Api;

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
					if (!device.Command (line.Trim ()))
						device.Screen?.Execute (line).Wait ();
					device.Settle ();
				}
				device.Stop ();
			}) { IsBackground = true, Name = "touch" }.Start ();
			device.Run ();
			return device.Crash == null ? 0 : 1;
		}
	}
}
