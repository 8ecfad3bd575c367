/*
 * Builds an on-screen keyboard view that writes key text into whichever TitleView is set as
 * CurrentEntry and reports each key as an integer code through KeyPressed. The constructor walks
 * the XAML grid tree and attaches CommonTap to each non-function KeyboardButton; function keys use
 * their own handlers. Four pad-type buttons form a radio group that chooses which of four pads is
 * visible, and the number pad starts selected. The repeating flag is shared state that changes how
 * CommonTap formats later keys.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Student
{
    public partial class CustomKeyboard : ContentView
    {
        /// <summary>
        /// Codes sent through KeyPressed for function keys; character keys instead send the integer
        /// parsed from their StyleId.
        /// </summary>
        public const int KEY_SPACE = 1001;
        public const int KEY_HIDE = 1111;
        public const int KEY_ENTER = 1002;
        public const int KEY_BACKSPACE = -1;
        /// <summary>
        /// Set by Repeating_Clicked from the repeating check button and read by CommonTap.
        /// </summary>
        bool _isRepeating;

        public event EventHandler<int> KeyPressed;
        /// <summary>
        /// Raised with no arguments by Other_Tapped; the keyboard does nothing else for that key.
        /// </summary>
        public event Action InputExtendRequest;

        TitleView titleView;
        public TitleView CurrentEntry 
        { 
            get => titleView;
            set
            {
                // Assigning the same entry again raises no change notification.
                if (Equals(titleView, value)) return;
                titleView = value;

                OnPropertyChanged(nameof(CurrentEntry));
            }
        }


        public CustomKeyboard()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because container and its buttons are created
            // there.
            SetupButtonEvent(container);

            // 默认按钮即按下
            _typeNum.EnableRadio(true, "KeyboardButtonType");
            _typeHans.EnableRadio(true, "KeyboardButtonType");
            _typeEng.EnableRadio(true, "KeyboardButtonType");
            _typeGrap.EnableRadio(true, "KeyboardButtonType");

            // Touches the number pad button once so it starts pressed within its radio group.
            _typeNum.TouchesBegan();

            _cap.EnableCheck(true, "keyboardCap");
            _cap.TouchesBegan();

            _repeating.EnableCheck(true, "keyboardRepeating");
        }

        /// <summary>
        /// 默认给所有按键增加点击事件
        /// </summary>
        /// <param name="view"></param>
        void SetupButtonEvent(View view)
        {
            // Recurses only through nested Grids, so buttons inside other layout types get no
            // handler.
            if (view is Grid grid)
            {
                foreach (var item in grid.Children)
                {
                    SetupButtonEvent(item);
                }
            }
            else if (view is KeyboardButton button)
            {
                // Function keys are skipped so they keep only their own handlers.
                if (button.IsFunction is false)
                {
                    button.Tapped += CommonTap;
                }
            }
        }


        /// <summary>
        /// StyleId must hold an integer, or int.Parse throws; that integer becomes the key code.
        /// </summary>
        void CommonTap(object sender, EventArgs e)
        {
            // 非功能性按键
            int value = int.Parse((sender as KeyboardButton).StyleId);
            string displayValue = (sender as KeyboardButton).TextValue;

            // With repeating on, a key whose StyleId is 35 and TextValue is "x" inserts "\dot{x}",
            // while a key with code 41 inserts its text unchanged.
            if (_isRepeating && value >= 31 && value <= 40)
            {
                displayValue = "\\dot{" + displayValue + "}";
            }

            // With no entry set, the text is dropped but KeyPressed still fires.
            CurrentEntry?.AddText(displayValue);
            KeyPressed?.Invoke(this, value);
        }

        void Back_Clicked(object sender, EventArgs args)
        {
            // 删除键
            CurrentEntry?.ClearText();
            // Calls ClearText on the entry and reports code -1.
            KeyPressed?.Invoke(this, KEY_BACKSPACE);
        }

        void Space_Clicked(object sender, EventArgs args)
        {
            // 空格键
            CurrentEntry?.AddText(" ");
            KeyPressed?.Invoke(this, KEY_SPACE);
        }

        void QueRen_Tapped(object sender, EventArgs e)
        {
            KeyPressed?.Invoke(this, KEY_HIDE);
        }

        void Switch_Tapped(object sender, EventArgs e)
        {
            // StyleId is cast to PadType; values matching none of the four cases fall to default
            // and leave visibility unchanged.
            switch ((PadType)int.Parse((sender as KeyboardButton).StyleId))
            {
                default:
                    break;
                // Each case hides the other three pads before showing its own, so after any
                // matched case exactly one pad is visible.
                case PadType.Numbers:
                    _hans.IsVisible = false;
                    _graph.IsVisible = false;
                    _en.IsVisible = false;
                    _nums.IsVisible = true;
                    break;
                case PadType.Chinese:
                    _nums.IsVisible = false;
                    _graph.IsVisible = false;
                    _en.IsVisible = false;
                    _hans.IsVisible = true;
                    break;
                case PadType.Graphics:
                    _hans.IsVisible = false;
                    _nums.IsVisible = false;
                    _en.IsVisible = false;
                    _graph.IsVisible = true;
                    break;
                case PadType.English:
                    _hans.IsVisible = false;
                    _nums.IsVisible = false;
                    _graph.IsVisible = false;
                    _en.IsVisible = true;
                    break;
            }
        }

        void Pass_Tapped(object sender, EventArgs e)
        {
            if (CurrentEntry != null)
            {
                // Replaces the whole entry content with a fixed text, then reports Enter just as
                // Enter_Clicked does.
                CurrentEntry.Content = "(不会)";
            }
            KeyPressed?.Invoke(this, KEY_ENTER);
        }

        void Enter_Clicked(object sender, EventArgs e)
        {
            KeyPressed?.Invoke(this, KEY_ENTER);
        }

        void Caps_Tapped(object sender, EventArgs e)
        {
            bool cap = _cap.IsChecked;
            // Only children whose StyleId parses to a positive number get the new cap state.
            foreach (KeyboardButton item in _en.Children)
            {
                if (int.TryParse(item.StyleId, out int value))
                {
                    if (value > 0)
                    {
                        item.SetCap(cap);
                    }
                }
            }
        }

        void Repeating_Clicked(object sender, EventArgs e)
        {
            // Reads the check state after the tap, so later CommonTap calls use it.
            _isRepeating = _repeating.IsChecked;
        }

        void Other_Tapped(object sender, EventArgs e)
        {
            InputExtendRequest?.Invoke();
        }
    }
}
