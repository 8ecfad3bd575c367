/*
 * Code-behind for a result page that hides the navigation bar, sends the hardware back button to
 * the view model's close command, and sets the list's top margin from the grid height.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Student
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AbacusDisplayResultPage : ContentPage
    {
        public AbacusDisplayResultPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
        }
        
        protected override bool OnBackButtonPressed()
        {
            //屏蔽安卓返回键
            if (BindingContext is AbacusDisplayResultPageViewModel viewModel)
            {
                viewModel.ClosedCommand.Execute(null);
                // Returning true consumes the back press, so the platform does not pop the page
                // itself.
                return true;
            }
            return base.OnBackButtonPressed();
        }

        private void Grid_SizeChanged(object sender, EventArgs e)
        {
            Grid grid = sender as Grid;
            // Skips sizes reported before layout, such as a height of -1.
            if (grid.Height > 0)
            {
                // Top margin is 13% of the grid height; for example, a height of 800 gives 104.
                _listContainer.Margin = new Thickness(0, grid.Height * 0.13, 0, 35);
            }
        }
    }
}
