using RaldeVik.Shared.Model;
using Xamarin.Forms;

namespace RaldeVik.Shared.Service {
	/// <summary>
	/// The application with the state every page shares: the logged-in student and the screen.
	/// </summary>
	public abstract class RaldeVikApp : Application {
		public static LoginInfo LoginInfo { get; set; }
		public static int ScreenWidth { get; set; }
		public static int ScreenHeight { get; set; }
		/// <summary>
		/// Room a landscape navigation bar takes on the left.
		/// </summary>
		public static double SafeLeftMargin { get; set; }

		/// <summary>
		/// Back to the login page with a message, from any thread. kickedOut: the IM server has
		/// ended the session itself.
		/// </summary>
		public abstract void Relogin(string message, bool kickedOut);
	}
}
