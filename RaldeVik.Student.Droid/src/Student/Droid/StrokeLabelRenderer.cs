/*
 * Renders StrokeLabel as a StrokeTextView, which is created once with a black stroke and white
 * text. When a new element arrives, its text, size, font, text color and stroke color are pushed
 * to the view, and the view is redrawn. After that, each property change updates only the matching
 * setting. The shadow is tied to the stroke: changing the stroke color also reapplies the shadow,
 * because the shadow is drawn in the stroke color.
 */
using System.ComponentModel;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace RaldeVik.Student.Droid
{
    /// <summary>
    /// 笔触标签加载器
    /// </summary>
    /// <seealso cref="StrokeTextView" />
    public class StrokeLabelRenderer : ViewRenderer<StrokeLabel, StrokeTextView>
    {
        /// <summary>
        /// 笔触标签加载器
        /// </summary>
        /// <param name="context">上下文</param>
        public StrokeLabelRenderer(Android.Content.Context context) : base(context)
        {
        }

        /// <summary>
        /// 元素发生改变时发生
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnElementChanged(ElementChangedEventArgs<StrokeLabel> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
            {
                // The arguments are the stroke color and then the text color, matching the
                // StrokeTextView constructor's order.
                SetNativeControl(new StrokeTextView(Context, global::Android.Graphics.Color.Black, global::Android.Graphics.Color.White));
            }

            if (e.NewElement != null)
            {
                // HasShadow isn't applied on its own here. SetStrokeColor reapplies the shadow
                // through SetShadowWidth when the shadow is on.
                SetText();
                SetFontSize();
                SetFontFamily();
                SetTextColor();
                SetStrokeColor();

                Control.Invalidate();
            }
        }
        /// <summary>
        /// 元素属性变化时发生
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">参数</param>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == Label.TextProperty.PropertyName)
            {
                SetText();
            }
            else if (e.PropertyName == Label.FontSizeProperty.PropertyName)
            {
                SetFontSize();
            }
            else if (e.PropertyName == Label.FontFamilyProperty.PropertyName)
            {
                SetFontFamily();
            }
            else if (e.PropertyName == Label.TextColorProperty.PropertyName)
            {
                SetTextColor();
            }
            else if (e.PropertyName == StrokeLabel.StrokeColorProperty.PropertyName)
            {
                SetStrokeColor();
            }
            else if (e.PropertyName == StrokeLabel.ShadowWidthProperty.PropertyName)
            {
                SetShadowWidth();
            }
            else if (e.PropertyName == StrokeLabel.HasShadowProperty.PropertyName)
            {
                SetHasShadow();
            }
        }

        /// <summary>
        /// 设置文本
        /// </summary>
        private void SetText()
        {
            Control.Text = Element.Text;
        }
        /// <summary>
        /// 设置文本大小
        /// </summary>
        private void SetFontSize()
        {
            // FontSize is passed without conversion. The TextSize setter takes scaled pixels, and
            // StrokeTextView forwards the value to its stroke layer.
            Control.TextSize = (float)Element.FontSize;
        }

        /// <summary>
        /// 设置字体
        /// </summary>
        private void SetFontFamily()
        {
            // An empty FontFamily leaves the current typeface in place, so clearing the family
            // does not undo a font set earlier.
            if (!string.IsNullOrEmpty(Element.FontFamily))
            {
                Control.SetTypeface(Element.Font.ToTypeface(), TypefaceStyle.Normal);
            }
        }

        /// <summary>
        /// 设置文本颜色
        /// </summary>
        private void SetTextColor()
        {
            Control.SetTextColor(Element.TextColor.ToAndroid());
        }

        /// <summary>
        /// 设置笔触颜色
        /// </summary>
        private void SetStrokeColor()
        {
            Control.SetStrokeColor(Element.StrokeColor.ToAndroid());

            SetShadowWidth();
        }
        /// <summary>
        /// 设置阴影宽度
        /// </summary>
        private void SetShadowWidth()
        {
            // When HasShadow is false nothing changes here. Removing the shadow is handled by
            // SetHasShadow.
            if (Element.HasShadow)
            {
                // The shadow has a blur radius of 3, an x offset of twice ShadowWidth and a y
                // offset of 1.5 times ShadowWidth, in the stroke color. For example, a ShadowWidth
                // of 2 gives offsets of 4 and 3.
                Control.SetShadowLayer(3, Element.ShadowWidth * 2, Element.ShadowWidth * 1.5f, Element.StrokeColor.ToAndroid());
            }
        }

        /// <summary>
        /// 设置是否存在阴影
        /// </summary>
        private void SetHasShadow()
        {
            if (Element.HasShadow)
            {
                SetShadowWidth();
            }
            else
            {
                // A zero blur radius removes the shadow layer, so the color passed here has no
                // visible effect.
                Control.SetShadowLayer(0f, 0f, 0f, Xamarin.Forms.Color.Black.ToAndroid());
            }
        }
    }
}
