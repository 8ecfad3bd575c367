/*
 * A page built from compiled XAML that hides the navigation bar of any NavigationPage hosting it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Shared {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WebPage : ContentPage {
		public WebPage() {
			InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);
		}
	}
}
