/*
 * Popup page that sends the hardware back button to its bound view model's close command, using
 * default back handling when no such view model is bound.
 */
using System.Diagnostics.Contracts;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using RaldeVik.Shared.Control;

namespace RaldeVik.Student
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AbacusMultiBlanksAnswerListPage : CustomPopupPage
    {
        public AbacusMultiBlanksAnswerListPage()
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            var vm = this.BindingContext as AbacusMultiBlanksAnswerListPageViewModel;
            if (vm != null) {
                vm.ClosedCommand.Execute(null);
                // Returning true marks the press as handled, so default back navigation does not
                // also run after the close command.
                return true;
            }
            return base.OnBackButtonPressed();
        }
    }
}
