// Stand-in for the Android part of Xamarin.Essentials (Platform in the monoandroid build of
// Xamarin.Essentials 1.8.1; the netstandard build the app references has no Platform type).
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace Xamarin.Essentials {
	public static class Platform {
		static Application application;

		/// <summary>Starts following the app's activities.</summary>
		public static void Init (Application application) => Platform.application = application;

		public static Context AppContext => Application.Context;

		/// <summary>The activity on top (ActivityThread.CurrentActivity) once Init has run, else null.</summary>
		public static Activity CurrentActivity => application == null ? null : ActivityThread.CurrentActivity;

		/// <summary>Completes Essentials' pending permission requests. The netstandard Essentials
		/// the app references asks the device for none, so there is none to complete.</summary>
		public static void OnRequestPermissionsResult (int requestCode, string [] permissions, Permission [] grantResults)
		{
		}
	}
}
