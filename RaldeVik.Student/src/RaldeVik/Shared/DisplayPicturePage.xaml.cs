/*
 * Builds a picture popup from its compiled XAML and lets the back key close it.
 */
using RaldeVik.Shared.Control;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Shared {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DisplayPicturePage : CustomPopupPage {
		public DisplayPicturePage() {
			InitializeComponent();
			CloseWhenBackpressed = true;
		}
	}
}
