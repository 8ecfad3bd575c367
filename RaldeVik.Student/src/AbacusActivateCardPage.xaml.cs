/*
 * Code-behind for the card activation page: builds the XAML layout, hides the navigation bar and
 * routes the back key to the view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Student
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AbacusActivateCardPage : ContentPage
    {
        public AbacusActivateCardPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        /// <summary>
        /// The back key asks as the back button does.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            (BindingContext as AbacusActivateCardPageViewModel)?.ClosedCommand.Execute(null);
            // Returning true stops the default pop, so the page closes only through ClosedCommand.
            return true;
        }
    }
}
