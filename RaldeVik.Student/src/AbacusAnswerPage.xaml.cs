/*
 * Code-behind for an answer page where tapping a blank opens an on-page word keyboard. When a
 * TitleView gains focus, it becomes the keyboard's CurrentEntry, the keyboard is shown, the grid
 * is narrowed and the list scrolls to that item. A tap on a non-editable row, or the keyboard's
 * hide or enter key, closes the keyboard and restores the columns. The view model, read from the
 * binding context, decides whether editing is allowed and supplies AnswerItems. An extend request
 * opens a math input popup whose result is appended to the current entry.
 */
using FreshMvvm;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Student
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AbacusAnswerPage : ContentPage
    {
        /// <summary>
        /// Reassigned on every binding context change and null when the context is another type;
        /// the handlers then return early and back falls through to the base behaviour.
        /// </summary>
        private AbacusAnswerPageViewModel _vm;
        /// <summary>
        /// Width of column 2 while the keyboard is shown, paired with 0.2 star for column 0 in
        /// SetGridColumnWidths.
        /// </summary>
        private static GridLength _keyboardWidth = new GridLength(3.7, GridUnitType.Star);
        public AbacusAnswerPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
        }
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            this._vm = (this.BindingContext as AbacusAnswerPageViewModel);
        }
        
        protected override bool OnBackButtonPressed()
        {
            if (this._vm != null)
            {
                // Returning true consumes the back press, so leaving the page is left to the view
                // model's close command.
                this._vm.ClosedCommand.Execute(null);
                return true;
            }
            return base.OnBackButtonPressed();
        }
        
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (this._vm == null)
            {
                return;
            }
            StackLayout v = sender as StackLayout;
            TitleView theText = null;
            // The first TitleView child of the tapped row is taken as its blank; rows without one
            // are ignored.
            foreach (View i in v.Children)
            {
                if (i is TitleView)
                {
                    theText = i as TitleView;
                    break;
                }
            }
            if (theText != null)
            {
                // Editing needs both the blank and the view model to allow it; otherwise the tap
                // closes an open keyboard and clears its current entry.
                if (theText.Editable && this._vm.Editable)
                {
                    theText.IsOnFocused = true;
                }
                else
                {
                    if (this._wordKeyboard.IsVisible)
                    {
                        if (this._wordKeyboard.CurrentEntry != null)
                        {
                            this._wordKeyboard.CurrentEntry.IsOnFocused = false;
                            this._wordKeyboard.CurrentEntry = null;
                        }
                        this._wordKeyboard.IsVisible = false;
                        this.SetGridColumnWidths();
                    }
                }
            }
        }
        
        private void _wordKeyboard_KeyPressed(object sender, int e)
        {
            if (this._vm == null)
                return;
            if (!this._vm.Editable)
                return;
            // KEY_ENTER moves to the next editable blank after the current one (Flag is its index
            // in AnswerItems). Setting IsSelected focuses that blank through the two-way binding.
            // If none follows, it falls through as KEY_HIDE and closes the keyboard.
            if (e == CustomKeyboard.KEY_ENTER)
            {
                if (this._wordKeyboard.CurrentEntry != null)
                {
                    int i = this._wordKeyboard.CurrentEntry.Flag;
                    while (++i < this._vm.AnswerItems.Count)
                    {
                        if (this._vm.AnswerItems[i].RightAnswer.Editable)
                        {
                            this._vm.AnswerItems[i].IsSelected = true;
                            return;
                        }
                    }
                }
                e = CustomKeyboard.KEY_HIDE;
            }
            // Only KEY_HIDE, a close request, gets past here. Other key codes are left to the keyboard
            // itself.
            if (e != CustomKeyboard.KEY_HIDE)
                return;
            // Visibility must change before SetGridColumnWidths, which reads IsVisible to pick the
            // widths.
            this._wordKeyboard.IsVisible = false;
            this.SetGridColumnWidths();
            if (this._wordKeyboard.CurrentEntry != null)
            {
                this._wordKeyboard.CurrentEntry.IsOnFocused = false;
                this._wordKeyboard.CurrentEntry = null;
            }
        }

        private void Grid_SizeChanged(object sender, EventArgs e)
        {
            Grid grid = sender as Grid;
            // Before layout the height is not positive, so no margin is set; a height of 500 gives
            // a top margin of 60.
            if (grid.Height > 0)
            {
                _answerList.Margin = new Thickness(30, grid.Height * 0.12, 30, 30);
            }
        }

        void SetGridColumnWidths()
        {
            // Shown: column 0 shrinks to 0.2 star, column 2 takes the keyboard width and submit
            // hides. Hidden: both columns go back to one star and submit reappears.
            if (this._wordKeyboard.IsVisible)
            {
                _grid.ColumnDefinitions[0].Width = new GridLength(0.2, GridUnitType.Star);
                _grid.ColumnDefinitions[2].Width = _keyboardWidth;
                _submit.IsVisible = false;
            }
            else
            {
                _grid.ColumnDefinitions[0].Width = GridLength.Star;
                _grid.ColumnDefinitions[2].Width = GridLength.Star;
                _submit.IsVisible = true;
            }
        }

        private async void CustomInputEntry_FocusChanged(object sender, bool e)
        {
            // Only gaining focus is handled; focus loss is cleared by the hide paths above.
            if (e)
            {
                TitleView newEntry = sender as TitleView;
                this._wordKeyboard.CurrentEntry = newEntry;
                if (!this._wordKeyboard.IsVisible)
                {
                    this._wordKeyboard.IsVisible = true;
                    SetGridColumnWidths();
                }
                // The 100 ms wait comes after the column change and before the list scrolls the
                // focused item to the centre.
                await Task.Delay(100);
                this._answerList.ScrollTo(this._vm.AnswerItems[newEntry.Flag], ScrollToPosition.Center,true);
            }
        }

        private async void _wordKeyboard_InputExtendRequest()
        {
            MathInputPage p = new MathInputPage();
            // Null or empty results are dropped, as is a result arriving after the current entry
            // has been cleared.
            p.ResultReturn += (s) =>
            {
                if (this._wordKeyboard.CurrentEntry != null && !String.IsNullOrEmpty(s))
                {
                    this._wordKeyboard.CurrentEntry.AddText(s);
                }
            };
            // The popup is pushed without animation.
            await PopupNavigation.Instance.PushAsync(p, false);
        }
    }
}
