/*
 * Popup page that shows OK and Cancel buttons or a single Close button, depending on its bound
 * view model, and sends back presses to that view model's close command.
 */
namespace RaldeVik.Student
{
    using Rg.Plugins.Popup.Pages;
    using Rg.Plugins.Popup.Extensions;
    using Rg.Plugins.Popup.Services;
    using RaldeVik.Shared.Control;

    using Xamarin.Forms;
    using RaldeVik.Shared;
    using Xamarin.Forms.Xaml;

    // 算盘的提示消息框
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AbacusMessagePage : CustomPopupPage
    {
        /// <summary>
        /// Set on every binding-context change; null when the context is not this view model type.
        /// </summary>
        private AbacusMessagePageViewModel _vm;

        public AbacusMessagePage()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);
        }


        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            _vm = BindingContext as AbacusMessagePageViewModel;

            if (_vm == null)
            {
                // With no usable view model, all buttons are hidden and back presses fall through
                // to the base handler.
                _okBtn.IsVisible = _cancelBtn.IsVisible = _closeBtn.IsVisible = false;
                return;
            }

            // The modes are exclusive, so either the OK and Cancel pair or Close is visible, never
            // both.
            if (_vm.IsConfirmButtonVisible)
            {
                _okBtn.IsVisible = _cancelBtn.IsVisible = true;
                _closeBtn.IsVisible = false;
            }
            else
            {
                _okBtn.IsVisible = _cancelBtn.IsVisible = false;
                _closeBtn.IsVisible = true;
            }
        }

        protected override bool OnBackButtonPressed()
        {
          
            if (_vm != null)
            {
                _vm.ClosedCommand.Execute(null);
                // Returning true marks the press as handled, leaving closing to ClosedCommand
                // instead of the default back behaviour.
                return true;
            }

            return base.OnBackButtonPressed();
        }
    }
}
