// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: the activity that hosts a
// Forms application on the device's screen.
using System;
using Android.OS;

namespace Xamarin.Forms.Platform.Android {
	public class FormsAppCompatActivity : global::AndroidX.AppCompat.App.AppCompatActivity {
		public Application Application { get; private set; }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}

		/// <summary>Shows the application's MainPage and starts the application.</summary>
		protected void LoadApplication (Application application)
		{
			Application = application ?? throw new ArgumentNullException (nameof (application));
			Application.SetCurrentApplication (application);
			Screen.Show (this, application);
			application.SendStart ();
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			Application?.SendSleep ();
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			Application?.SendResume ();
		}

		/// <summary>The page on top gets the back key first; when it doesn't keep it, the activity
		/// does what Android does.</summary>
		public override void OnBackPressed ()
		{
			if (Screen.Current != null && Screen.Current.SendBackButtonPressed ())
				return;
			base.OnBackPressed ();
		}
	}
}
