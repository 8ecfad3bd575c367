/*
 * Code-behind for a popup page. It routes the hardware back button to the bound view model's close
 * command, ticks a checkbox when a payment row is tapped, and keeps the two row images square and
 * matched to the row's height.
 */
using RaldeVik.Shared.Control;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Student
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZFSelectionPage : CustomPopupPage
    {
        public ZFSelectionPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returning true consumes the back press, so the page itself never pops here; closing is
        /// left to the view model's command.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (BindingContext!=null)
            {
                (BindingContext as ZFSelectionPageViewModel).CloseCommand.Execute(null);
            }
            return true;
        }

        private void ZhifuGrid_Tapped(object sender, EventArgs e)
        {
            var grid = sender as Grid;
            if (grid != null)
            {
                foreach (var child in grid.Children)
                {
                    if(child is Grid)
                    {
                        // The break ends only this inner loop, so each nested grid gets at most
                        // its first CheckBox checked.
                        foreach (var grandchild in (child as Grid).Children)
                        {
                            if (grandchild is CheckBox)
                            {
                                (grandchild as CheckBox).IsChecked = true;
                                break;
                            }
                        }
                    }
                }
            }
        }
        private void Grid_SizeChanged(object sender, EventArgs e)
        {
            var grid = sender as Grid;
            // For a grid 42 high, both images become 40 by 40 squares.
            this._aliImg.HeightRequest = this._aliImg.WidthRequest = this._wxImg.WidthRequest = this._wxImg.HeightRequest = grid.Height - 2;
        }
    }
}
