/*
 * Shows a QR code taken from the bound view model and hands the hardware back button to that view
 * model's close command. The constructor sizes the code view by device type, and each
 * binding-context change pushes the view model's code value into it.
 */
using FFImageLoading.Transformations;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Student
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AbacusUserInformationsPage : ContentPage
    {
        public AbacusUserInformationsPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            codeView.Aspect = Aspect.AspectFit;
            // The code is drawn at 600 by 600 and then scaled by AspectFit into the 300 (tablet)
            // or 200 (other) view.
            codeView.BarcodeOptions.Width = 600;
            codeView.BarcodeOptions.Height = 600;
            codeView.BarcodeOptions.Margin = 1;
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                codeView.HeightRequest = 300;
                codeView.WidthRequest = 300;
            }
            else
            {
                codeView.HeightRequest = 200;
                codeView.WidthRequest = 200;
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is AbacusUserInformationsPageViewModel viewModel)
            {
                // A null or empty value leaves any earlier code shown.
                if (!string.IsNullOrEmpty(viewModel.QRCodeValue))
                {
                    codeView.BarcodeValue = viewModel.QRCodeValue;
                }
            }
        }

        protected override bool OnBackButtonPressed()
        {
            if (BindingContext is AbacusUserInformationsPageViewModel viewModel)
            {
                viewModel.ClosedCommand.Execute(null);
                // Returning true consumes the press, so only the command decides how the page
                // closes.
                return true;
            }

            return base.OnBackButtonPressed();
        }
    }
}
