/*
 * Draws a keyboard key as a white rounded shape around a bold label, and reacts to touches that
 * AnimatableButtonEffect routes to it through IAnimatableTouch. A press shrinks the key to 0.9.
 * For a radio key, it checks this key and unchecks every sibling KeyboardButton in the same parent
 * layout and group; for a check key, it flips the key's own state. Release restores the scale and
 * raises Tapped, so the checked state is already updated when handlers run.
 */
using System;
using System.Linq;
using RaldeVik.Shared.Effect;
using RaldeVik.Shared.Interface;
using Xamarin.Forms;
using XFShapeView;

namespace RaldeVik.Student
{
    /// <summary>
    /// A key of the in-app keyboards. A key may be a radio key (of the keys beside it in its
    /// group, the one pressed last is on) or a check key (each press turns it on or off).
    /// </summary>
    public class KeyboardButton : ShapeView, IAnimatableTouch
    {
        static readonly Color CheckedColor = Color.FromHex("#F5AE1F");

        readonly Label _label = new Label { TextColor = Color.Black, FontSize = 16, FontAttributes = FontAttributes.Bold, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
        string _textValue;
        string _radioGroup;
        bool _isCheckKey;
        Color _normalBackColor = Color.White;

        public event EventHandler Tapped;

        public KeyboardButton()
        {
            Content = _label;
            Color = Color.White;
            CornerRadius = 4;
            Effects.Add(new AnimatableButtonEffect());
        }

        public string TextValue
        {
            get => _textValue;
            set
            {
                _textValue = value;
                _label.Text = value;
            }
        }

        public bool IsFunction { get; set; }
        public bool IsChecked { get; private set; }

        public Color NormalBackColor
        {
            get => _normalBackColor;
            set
            {
                _normalBackColor = value;
                // Changing the normal colour repaints at once only when the key is unchecked. A
                // checked key keeps the amber CheckedColor until SetChecked(false).
                Color = IsChecked ? CheckedColor : value;
            }
        }

        public double FontSize
        {
            get => _label.FontSize;
            set => _label.FontSize = value;
        }

        public string FontFamily
        {
            get => _label.FontFamily;
            set => _label.FontFamily = value;
        }

        public FontAttributes FontAttributes
        {
            get => _label.FontAttributes;
            set => _label.FontAttributes = value;
        }

        public void EnableRadio(bool enable, string group)
        {
            _radioGroup = enable ? group : null;
        }

        public void EnableCheck(bool enable, string key)
        {
            _isCheckKey = enable;
        }

        public void SetCap(bool cap)
        {
            // Rewrites TextValue, so the label follows; a null text stays null.
            TextValue = cap ? TextValue?.ToUpperInvariant() : TextValue?.ToLowerInvariant();
        }

        void SetChecked(bool isChecked)
        {
            IsChecked = isChecked;
            Color = isChecked ? CheckedColor : NormalBackColor;
        }

        public void TouchesBegan()
        {
            Scale = 0.9;
            // Radio takes precedence, so a key with a group never toggles as a check key. Grouping
            // only covers keys with the same parent layout. Example: three keys in group "a" in
            // one row; pressing the second checks it and unchecks the other two.
            if (_radioGroup != null && Parent is Layout<View> keys)
            {
                foreach (var key in keys.Children.OfType<KeyboardButton>().Where(k => k._radioGroup == _radioGroup))
                {
                    key.SetChecked(key == this);
                }
            }
            else if (_isCheckKey)
            {
                SetChecked(!IsChecked);
            }
        }

        public void TouchesEnded(Element element)
        {
            Scale = 1;
            // Tapped fires on release for every kind of key. TouchesCancelled only resets the
            // scale, but any toggle made in TouchesBegan stays.
            Tapped?.Invoke(this, EventArgs.Empty);
        }

        public void TouchesCancelled()
        {
            Scale = 1;
        }
    }

    /// <summary>
    /// The pads of the keyboards, as their switch keys' StyleIds name them.
    /// </summary>
    public enum PadType
    {
        Numbers = -1,
        Chinese = -2,
        Graphics = -3,
        English = -4,
    }
}
