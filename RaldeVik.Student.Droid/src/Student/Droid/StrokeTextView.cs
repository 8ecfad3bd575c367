/*
 * A TextView that draws outlined text by painting the text twice: first thick in the stroke color,
 * then normally on top. The method depends on the API level, which is fixed once per process. Up
 * to API 28, the view reuses its own Paint and swaps the color through the private mCurTextColor
 * field around an extra base.OnDraw. Above that, it keeps a second TextView that mirrors its text,
 * size, typeface, layout params, measure and layout, and draws that copy first with a
 * fill-and-stroke paint. The colors and stroke width are read from fields at draw time, and their
 * setters invalidate the view.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang.Reflect;

namespace RaldeVik.Student.Droid
{
    /// <summary>
    /// 可设置字体粗细文本
    /// </summary>
    public class StrokeTextView : TextView
    {
        /// <summary>
        /// 当前文本颜色支持
        /// </summary>
        private static bool _isCurTextColorEnabled = global::Android.OS.Build.VERSION.SdkInt <= global::Android.OS.BuildVersionCodes.P;
        /// <summary>
        /// 文本笔刷
        /// </summary>
        private TextPaint _textPaint;
        /// <summary>
        /// 文本控件
        /// </summary>
        private TextView _strokeText;
        /// <summary>
        /// 布局参数
        /// </summary>
        public override ViewGroup.LayoutParams LayoutParameters
        {
            get
            {
                return base.LayoutParameters;
            }
            set
            {
                // _strokeText is null on the reflection path, so the copy is only kept in sync
                // above API 28.
                if (_strokeText != null)
                {
                    _strokeText.LayoutParameters = value;
                }

                base.LayoutParameters = value;
            }
        }

        /// <summary>
        /// 文本大小
        /// </summary>
        public override float TextSize
        {
            get { return base.TextSize; }
            set
            {
                if (_strokeText != null)
                {
                    // Text size is mirrored the same way, so both layers lay out the same glyphs.
                    _strokeText.TextSize = value;
                }

                base.TextSize = value;
            }
        }

        /// <summary>
        /// 可设置字体粗细文本
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="strokeColor">笔触颜色</param>
        /// <param name="textColor">文本颜色</param>
        public StrokeTextView(Context context, Color strokeColor, Color textColor) : this(context, null)
        {
            // The chained (context, attrs) constructor runs the field initializers first, setting
            // white text, a black stroke and a width of 5. These lines then replace the two
            // colors.
            _textColor = textColor;
            _strokeColor = strokeColor;
        }

        /// <summary>
        /// 文字颜色
        /// </summary>
        private Color _textColor = Color.White;
        /// <summary>
        /// 笔触颜色
        /// </summary>
        private Color _strokeColor = Color.Black;
        /// <summary>
        /// 笔触厚度
        /// </summary>
        private float _strokeWidth = 5f;

        /// <summary>
        /// 可设置字体粗细文本
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="attrs">属性</param>
    
        public StrokeTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Up to API 28, the view's own Paint is reused for both passes. Above that, a separate
            // TextView built from the same attrs draws the outline.
            if (_isCurTextColorEnabled)
            {
                _textPaint = Paint;
            }
            else
            {
                _strokeText = new TextView(context, attrs);
            }
        }
        /// <summary>
        /// 可设置字体粗细文本
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="attrs">属性</param>
        /// <param name="defStyle">默认样式</param>
        /// <param name="strokeColor">笔触颜色</param>
        /// <param name="textColor">文本颜色</param>
        public StrokeTextView(Context context, IAttributeSet attrs, int defStyle, Color strokeColor, Color textColor) : base(context, attrs, defStyle)
        {
            _textColor = textColor;
            _strokeColor = strokeColor;
            if (_isCurTextColorEnabled)
            {
                _textPaint = Paint;
            }
            else
            {
                _strokeText = new TextView(context, attrs);
            }
        }
        /// <summary>
        /// 设置文本颜色
        /// </summary>
        /// <param name="color">颜色</param>
        public override void SetTextColor(Color color)
        {
            _textColor = color;

            // _textColor is kept because the reflection path in OnDraw restores the color to it
            // after the stroke pass.
            base.SetTextColor(color);
        }
        /// <summary>
        /// 设置笔触颜色
        /// </summary>
        /// <param name="color">颜色</param>
        public void SetStrokeColor(Color color)
        {
            _strokeColor = color;

            // Only the field changes and a redraw is requested. The color is applied during
            // OnDraw.
            Invalidate();
        }

        /// <summary>
        /// 设置笔触的厚度
        /// </summary>
        /// <param name="width">厚度</param>
        public void SetStrokeWidth(float width)
        {
            _strokeWidth = width;

            Invalidate();
        }

        /// <summary>
        /// 绘图发生时发生
        /// </summary>
        /// <param name="canvas">画布</param>
        protected override void OnDraw(Canvas canvas)
        {
            if (!_isCurTextColorEnabled)
            {
                if (_strokeText != null)
                {
                    var paint = _strokeText.Paint;

                    // This path draws the outline 1.5 times wider than _strokeWidth, so the
                    // default of 5 gives 7.5.
                    paint.StrokeWidth = _strokeWidth * 1.5f;
                    paint.SetStyle(global::Android.Graphics.Paint.Style.FillAndStroke);
                    _strokeText.SetTextColor(_strokeColor);
                    // Gravity is copied on every draw so the outline lines up with the text drawn
                    // by base.OnDraw below.
                    _strokeText.Gravity = Gravity;
                    _strokeText.Draw(canvas);
                }
            }
            else
            {
                // On the reflection path, base.OnDraw first paints with the stroke color and a
                // thick, fake-bold, fill-and-stroke paint. The paint is then restored to the text
                // color, a zero stroke and a plain fill for the final draw.
                SetTextColorUseReflection((int)_strokeColor);
                _textPaint.StrokeWidth = _strokeWidth;
                _textPaint.SetStyle(global::Android.Graphics.Paint.Style.FillAndStroke);
                _textPaint.FakeBoldText = true;

                base.OnDraw(canvas);

                SetTextColorUseReflection((int)_textColor);
                _textPaint.StrokeWidth = 0;
                _textPaint.SetStyle(global::Android.Graphics.Paint.Style.Fill);
                _textPaint.FakeBoldText = false;
            }
            // Both paths reach this call, so the plain text is drawn last, over the outline.
            base.OnDraw(canvas);
        }

        /// <summary>
        /// 测量时发生
        /// </summary>
        /// <param name="widthMeasureSpec">宽</param>
        /// <param name="heightMeasureSpec">高</param>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            if (!_isCurTextColorEnabled && _strokeText != null)
            {
                // The text is copied during measurement rather than in a setter, and a redraw is
                // posted when it changed so the outline catches up with new text.
                if (_strokeText.Text != Text)
                {
                    _strokeText.Text = Text;

                    PostInvalidate();
                }

                // The copy is measured with the same specs so its size matches this view's.
                _strokeText.Measure(widthMeasureSpec, heightMeasureSpec);
            }

            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
        /// <summary>
        /// 布局时发生
        /// </summary>
        /// <param name="changed">改变</param>
        /// <param name="left">左位置</param>
        /// <param name="top">顶部位置</param>
        /// <param name="right">右位置</param>
        /// <param name="bottom">底部位置</param>
        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            if (!_isCurTextColorEnabled && _strokeText != null)
            {
                _strokeText.Layout(left, top, right, bottom);
            }

            base.OnLayout(changed, left, top, right, bottom);
        }
        /// <summary>
        /// 设置字体
        /// </summary>
        /// <param name="tf">字体格式</param>
        /// <param name="style">样式</param>
        public override void SetTypeface(Typeface tf, [GeneratedEnum] TypefaceStyle style)
        {
            if (_strokeText != null)
            {
                _strokeText.SetTypeface(tf, style);
            }

            base.SetTypeface(tf, style);
        }

        /// <summary>
        /// 通过反射设置文本颜色
        /// </summary>
        /// <param name="color">颜色</param>
        private void SetTextColorUseReflection(int color)
        {
            try
            {
                // Writing mCurTextColor directly changes the drawing color without going through
                // SetTextColor, which would invalidate the view from inside OnDraw and schedule
                // another draw.
                Field textColorField = Java.Lang.Class.FromType(typeof(TextView)).GetDeclaredField("mCurTextColor");

                textColorField.Accessible = true;
                textColorField.Set(this, new Java.Lang.Integer(color));
                textColorField.Accessible = false;
            }
            catch (Java.Lang.Exception)
            {
            }

            // Any Java exception from the field access is swallowed. The paint color is set here
            // regardless, so the next pass still uses the requested color.
            _textPaint.Color = new Color(color);
        }
    }
}
