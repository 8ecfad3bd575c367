using Rg.Plugins.Popup.Pages;

namespace RaldeVik.Shared.Control {
	/// <summary>
	/// A popup that the back key closes only when CloseWhenBackpressed is set.
	/// </summary>
	public class CustomPopupPage : PopupPage {
		public bool CloseWhenBackpressed { get; set; }

		protected override bool OnBackButtonPressed() {
			return !CloseWhenBackpressed;
		}
	}
}
