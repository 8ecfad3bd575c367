/*
 * Declares the outline and shadow settings for a platform renderer as bindable properties, so
 * XAML, styles and bindings can set them.
 */
using Xamarin.Forms;

namespace RaldeVik.Student
{
    /// <summary>
    /// A label drawn with an outline in StrokeColor and, unless HasShadow is off, a shadow
    /// ShadowWidth wide (StrokeLabelRenderer draws them).
    /// </summary>
    public class StrokeLabel : Label
    {
        /// <summary>
        /// Defaults are a white outline, a ShadowWidth of 0 and HasShadow true. Each wrapper
        /// property below only reads or writes its BindableProperty, so bindings and direct sets
        /// take the same path.
        /// </summary>
        public static readonly BindableProperty StrokeColorProperty = BindableProperty.Create(nameof(StrokeColor), typeof(Color), typeof(StrokeLabel), Color.White);
        public static readonly BindableProperty ShadowWidthProperty = BindableProperty.Create(nameof(ShadowWidth), typeof(float), typeof(StrokeLabel), 0f);
        public static readonly BindableProperty HasShadowProperty = BindableProperty.Create(nameof(HasShadow), typeof(bool), typeof(StrokeLabel), true);

        public Color StrokeColor
        {
            get => (Color)GetValue(StrokeColorProperty);
            set => SetValue(StrokeColorProperty, value);
        }

        public float ShadowWidth
        {
            get => (float)GetValue(ShadowWidthProperty);
            set => SetValue(ShadowWidthProperty, value);
        }

        public bool HasShadow
        {
            get => (bool)GetValue(HasShadowProperty);
            set => SetValue(HasShadowProperty, value);
        }
    }
}
