/*
 * Routes background taps and back-button presses on this popup to the bound view model's close
 * command, and falls back to the base popup behaviour when no such view model is bound.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Student
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AbacusGoodsListPage : Shared.Control.CustomPopupPage
    {
        public AbacusGoodsListPage()
        {
            InitializeComponent();

            CloseWhenBackpressed = true;
        }

        protected override bool OnBackgroundClicked()
        {
            var model = this.BindingContext as AbacusGoodsListPageViewModel;
            // Returning true marks the tap as handled, so the base handling is skipped.
            if (model != null)
            {
                model.ClosedCommand.Execute(null);
                return true;
            }
            // Reached when the binding context is null or another type.
            return base.OnBackgroundClicked();
        }

        protected override bool OnBackButtonPressed()
        {
            var model = this.BindingContext as AbacusGoodsListPageViewModel;
            if (model != null)
            {
                model.ClosedCommand.Execute(null);
                return true;
            }
            return base.OnBackButtonPressed();
        }
    }
}
