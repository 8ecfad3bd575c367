using System;
using Xamarin.Forms;

namespace RaldeVik.Shared.Control {
	public class CustomWebView : WebView {
		/// <summary>
		/// The page is going away: the native view lets go of its content.
		/// </summary>
		public event Action Unloading;

		public void RaiseUnloading() {
			Unloading?.Invoke();
		}
	}
}
