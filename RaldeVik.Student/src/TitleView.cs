/*
 * Shows one answer blank as a label and tracks, across all instances, which one is focused.
 * Content holds raw text that may contain LaTeX. Every change to Content or to focus redraws the
 * label through ShowContent, which adds a placeholder when empty and a caret when focused. AddText
 * and ClearText only change the end of Content.
 */
using System;
using RaldeVik.Shared;
using Xamarin.Forms;

namespace RaldeVik.Student
{
    /// <summary>
    /// One answer, shown as text (LaTeX turned into plain text) and, when focused, edited by the
    /// in-app keyboard. One TitleView is focused at a time.
    /// </summary>
    public class TitleView : Grid
    {
        /// <summary>
        /// The focused instance, or null. It is shared by every TitleView, so focusing one
        /// unfocuses the previous one.
        /// </summary>
        static TitleView _focused;

        /// <summary>
        /// TwoWay, so typed text flows back to the bound answer. Each change redraws the label.
        /// </summary>
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(string), typeof(TitleView), string.Empty, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((TitleView)b).ShowContent());
        public static readonly BindableProperty EditableProperty = BindableProperty.Create(nameof(Editable), typeof(bool), typeof(TitleView), true);
        public static readonly BindableProperty FlagProperty = BindableProperty.Create(nameof(Flag), typeof(int), typeof(TitleView), 0);
        public static readonly BindableProperty IsOnFocusedProperty = BindableProperty.Create(nameof(IsOnFocused), typeof(bool), typeof(TitleView), false, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((TitleView)b).OnFocusChanged((bool)n));

        readonly Label _label = new Label { TextColor = Color.Black, FontSize = 16, VerticalTextAlignment = TextAlignment.End };

        public event EventHandler<bool> FocusChanged;

        public TitleView()
        {
            Children.Add(_label);
            // The default Content raises no change callback, so the placeholder has to be drawn
            // here.
            ShowContent();
        }

        public string Content
        {
            get => (string)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public bool Editable
        {
            get => (bool)GetValue(EditableProperty);
            set => SetValue(EditableProperty, value);
        }

        /// <summary>
        /// The row's index in its list.
        /// </summary>
        public int Flag
        {
            get => (int)GetValue(FlagProperty);
            set => SetValue(FlagProperty, value);
        }

        public bool IsOnFocused
        {
            get => (bool)GetValue(IsOnFocusedProperty);
            set => SetValue(IsOnFocusedProperty, value);
        }

        public Color UnfocusColor { get; set; } = Color.Transparent;

        public void AddText(string text)
        {
            // A null Content counts as empty, so the first key gives just that text.
            Content = (Content ?? string.Empty) + text;
        }

        /// <summary>
        /// Backspace: takes off the last character, or the last LaTeX command such as \dot{3}.
        /// </summary>
        public void ClearText()
        {
            var text = Content ?? string.Empty;
            if (text.Length == 0)
            {
                return;
            }
            // Only a trailing brace marks the end of a command. "12\dot{3}" becomes "12", while
            // "ab}" has no backslash, so LastIndexOf gives -1 and only the brace goes.
            var command = text.EndsWith("}") ? text.LastIndexOf('\\') : -1;
            Content = text.Substring(0, command >= 0 ? command : text.Length - 1);
        }

        void ShowContent()
        {
            _label.Text = (string.IsNullOrEmpty(Content) ? "____" : CommonConstant.LaTextToText(Content)) + (IsOnFocused ? "|" : string.Empty);
        }

        void OnFocusChanged(bool focused)
        {
            if (focused)
            {
                // Unfocus the previous instance first. Its callback clears _focused only while
                // _focused still points to it, so the assignment below is not undone.
                if (_focused != null && _focused != this)
                {
                    _focused.IsOnFocused = false;
                }
                _focused = this;
                BackgroundColor = Color.FromHex("#FFF3C4");
            }
            else
            {
                if (_focused == this)
                {
                    _focused = null;
                }
                // Restores UnfocusColor, which is transparent unless set.
                BackgroundColor = UnfocusColor;
            }
            ShowContent();
            // Raised after the label already shows or hides the caret.
            FocusChanged?.Invoke(this, focused);
        }
    }
}
