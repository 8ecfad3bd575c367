/*
 * Code-behind for a page that shows a reference answer and has a custom keyboard in a side column.
 * When a view model is bound, the page subscribes to its property changes to lay out the analysis
 * and video buttons and to choose a text or LaTeX answer display. Focusing an input entry attaches
 * it to the keyboard and widens grid column 1. Hide or enter keys, submit, or tapping a hidden
 * entry release the entry and collapse that column again. The back button unsubscribes and runs
 * the view model's close command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RaldeVik.Shared;
using RaldeVik.Shared.Control;
using RaldeVik.Shared.Model;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Student
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AbacusReferenceAnswerPage : ContentPage
    {
        AbacusReferenceAnswerPageViewModel _vm;
        /// <summary>
        /// With the keyboard shown, its column takes a 0.85 star share; otherwise a zero absolute
        /// width collapses it.
        /// </summary>
        static GridLength _keyboardWidth = new GridLength(0.85, GridUnitType.Star);
        static GridLength _defaultWidth = new GridLength(0, GridUnitType.Absolute);

        public AbacusReferenceAnswerPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _vm = BindingContext as AbacusReferenceAnswerPageViewModel;
            if (_vm == null)
                return;
            // This handler is removed only in OnBackButtonPressed.
            _vm.PropertyChanged += _vm_PropertyChanged;
            // PropertyChanged reports only later changes, so the current flags are applied once
            // here.
            SetButtonPosition();
            SetAnswerBoxVisible();
        }

        void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The button layout depends on both flags, so a change to either one recomputes it.
            if (e.PropertyName == nameof(_vm.ShowAnalysButton) || e.PropertyName == nameof(_vm.ShowVideoButton))
                SetButtonPosition();

            if (e.PropertyName == nameof(_vm.ShowAnswerBox))
                SetAnswerBoxVisible();
        }

        void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            TitleView tView = sender as TitleView;
            // A tap on a hidden TitleView counts as a dismissal: it drops focus and collapses the
            // keyboard column instead of focusing.
            if (!tView.IsVisible)
            {
                if (_wordKeyboard.CurrentEntry != null)
                {
                    _wordKeyboard.CurrentEntry.IsOnFocused = false;
                    _wordKeyboard.CurrentEntry = null;
                }

                _wordKeyboard.IsVisible = false;
                SetGridColumnWidths();
                return;
            }
            tView.IsOnFocused = true;

        }

        void _wordKeyboard_KeyPressed(object sender, int e)
        {
            // Only KEY_HIDE and KEY_ENTER close the keyboard and release the focused entry; every
            // other key code is left for the keyboard itself to handle.
            if (e != CustomKeyboard.KEY_HIDE && e != CustomKeyboard.KEY_ENTER)
                return;

            _wordKeyboard.IsVisible = false;
            SetGridColumnWidths();
            if (_wordKeyboard.CurrentEntry != null)
            {
                _wordKeyboard.CurrentEntry.IsOnFocused = false;
                _wordKeyboard.CurrentEntry = null;
            }
        }

        void Submit_Tapped(object sender, EventArgs e)
        {
            _wordKeyboard.IsVisible = false;
            SetGridColumnWidths();
            if (_wordKeyboard.CurrentEntry != null)
            {
                _wordKeyboard.CurrentEntry.IsOnFocused = false;
                _wordKeyboard.CurrentEntry = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            if (_vm != null)
            {
                _vm.PropertyChanged -= _vm_PropertyChanged;
                _vm.ClosedCommand.Execute(null);
                // Returning true marks the back press as handled, so leaving the page is left to
                // ClosedCommand.
                return true;
            }
            return base.OnBackButtonPressed();
        }

        void SetButtonPosition()
        {
            // If both buttons show, each spans one column; if only one shows, it spans both
            // columns; if neither shows, spans are left as they are.
            if (_vm.ShowVideoButton && _vm.ShowAnalysButton)
            {
                _btnAnalys.SetValue(Grid.ColumnSpanProperty, 1);
                _btnVideo.SetValue(Grid.ColumnSpanProperty, 1);
            }
            else if (_vm.ShowVideoButton && !_vm.ShowAnalysButton)
            {
                _btnVideo.SetValue(Grid.ColumnSpanProperty, 2);
            }
            else if (!_vm.ShowVideoButton && _vm.ShowAnalysButton)
            {
                _btnAnalys.SetValue(Grid.ColumnSpanProperty, 2);

            }
        }

        void SetAnswerBoxVisible()
        {
            if (_vm.ShowAnswerBox)
            {
                // The editable input is removed and only the display matching AnswerType stays.
                // Nothing on this page adds removed children back, and a false ShowAnswerBox
                // changes nothing.
                _ansContainer.Children.Remove(_ansInput);
                if (_vm.Answer.AnswerType == ContentType.Latex)
                {
                    _ansContainer.Children.Remove(_ansText);
                    _ansLatex.IsVisible = true;
                }
                else
                {
                    _ansContainer.Children.Remove(_ansLatex);
                    _ansText.IsVisible = true;
                }
            }
        }

        void CustomInputEntry_FocusChanged(object sender, bool e)
        {
            if (e)
            {
                // From here on, keyboard input goes to this entry; losing focus (e false) does not
                // detach it.
                _wordKeyboard.CurrentEntry = sender as TitleView;
                _wordKeyboard.IsVisible = true;
                SetGridColumnWidths();
            }
        }

        void SetGridColumnWidths()
        {
            // Column 1 is the keyboard column, so this is the only place its width switches.
            if (_wordKeyboard.IsVisible)
                _grid.ColumnDefinitions[1].Width = _keyboardWidth;
            else
                _grid.ColumnDefinitions[1].Width = _defaultWidth;
        }

        async void _wordKeyboard_InputExtendRequest()
        {
            MathInputPage page = new MathInputPage();
            page.ResultReturn += (s) =>
           {
               // The popup result goes to whichever entry is current when it returns, and is
               // dropped if the keyboard was released meanwhile.
               if (_wordKeyboard.CurrentEntry != null)
               {
                   _wordKeyboard.CurrentEntry.AddText(s);
               }
           };
            // The false argument pushes the popup without animation.
            await PopupNavigation.Instance.PushAsync(page, false);
        }
    }
}
