/*
 * Shows a page without a navigation bar that sends the hardware back button to the bound view
 * model's ClosedCommand, and hides a loading indicator once a cached image finishes.
 */
using FFImageLoading.Forms;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Student
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AbacusAnalysisAnswerPage : ContentPage
    {
        private AbacusAnalysisAnswerPageViewModel _vm = null;
        public AbacusAnalysisAnswerPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        private void ContentPage_BindingContextChanged(object sender, EventArgs e)
        {
            // Stays null if the binding context is of another type, so the back button then falls
            // back to the default behaviour.
            _vm = BindingContext as AbacusAnalysisAnswerPageViewModel;
        }

        protected override bool OnBackButtonPressed()
        {
            if (_vm != null)
            {
                _vm.ClosedCommand.Execute(null);
                // Returning true marks the back press as handled, so the page is not popped here;
                // closing is left to the command.
                return true;
            }
            else
                return base.OnBackButtonPressed();
        }

        private void CachedImage_Finish(object sender, CachedImageEvents.FinishEventArgs e)
        {
            try
            {
                _indicator.IsRunning = false;
                _indicator.IsVisible = false;
                // Taking the indicator out of the container frees its layout space, not just its
                // visibility.
                _container.Children.Remove(_indicator);
            }
            catch
            {
                ;
            }
        }
    }
}
