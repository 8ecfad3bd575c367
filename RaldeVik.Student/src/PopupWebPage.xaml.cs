/*
 * Hosts a web view in a popup whose bound view model gets a Closing hook that raises the web
 * view's unloading. Back presses go to the view model's ClosedCommand while one is bound.
 */
using RaldeVik.Shared.Control;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Student
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PopupWebPage : CustomPopupPage
    {
        PopupWebPageViewModel _vm;

        public PopupWebPage()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            _vm = BindingContext as PopupWebPageViewModel;

            if (_vm != null)
            {
                _vm.Closing = () =>
                {
                    // Clearing the hook before unloading makes it fire only once per binding.
                    _vm.Closing = null;
                    _webView.RaiseUnloading();
                };
            }
        }

        protected override bool OnBackButtonPressed()
        {
            if (_vm != null)
            {
                _vm.ClosedCommand.Execute(null);

                // True marks the back press as handled.
                return true;
            }

            return base.OnBackButtonPressed();
        }
    }
}
