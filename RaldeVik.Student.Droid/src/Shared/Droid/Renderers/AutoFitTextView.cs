using Android.Content;
using Android.Text;
using Android.Util;
using Xamarin.Forms.Platform.Android;

namespace RaldeVik.Shared.Droid.Renderers
{
    /// <summary>
    /// 可调整大小的文本视图
    /// </summary>
    /// <seealso cref="Android.Widget.TextView" />
    public class AutoFitTextView : FormsTextView
    {
        /// <summary>
        /// TextPain
        /// </summary>
        private TextPaint testPaint;
        /// <summary>
        /// 默认最小文字大小
        /// </summary>
        private static float DEFAULT_MIN_TEXT_SIZE = 15;
        /// <summary>
        /// 默认最大文字大小
        /// </summary>
        private static float DEFAULT_MAX_TEXT_SIZE = 50;
        /// <summary>
        /// 最小文字大小
        /// </summary>
        private float minTextSize;
        /// <summary>
        /// 最大文字大小
        /// </summary>
        private float maxTextSize;

        /// <summary>
        /// 自动调整大小的文本视图
        /// </summary>
        /// <param name="context">上下文</param>
        public AutoFitTextView(Context context) : base(context)
        {
            Initialise();
        }

        /// <summary>
        /// 自动调整大小的文本视图
        /// </summary>
        /// <param name="context">上下文</param>
        /// <param name="attrs">属性</param>
        public AutoFitTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialise();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialise()
        {
            testPaint = new TextPaint();
            testPaint.Set(this.Paint);
            //max size defaults to the intially specified text size unless it is too small
            maxTextSize = this.TextSize;
            if (maxTextSize <= DEFAULT_MIN_TEXT_SIZE)
            {
                maxTextSize = DEFAULT_MAX_TEXT_SIZE;
            }
            minTextSize = DEFAULT_MIN_TEXT_SIZE;
        }

        /// <summary>
        /// Refits the text.
        /// </summary>
        /// <param name="text">Text.</param>
        /// <param name="textWidth">Text Width</param>
        /// <param name="textHeight">Text Height.</param>
        internal void RefitText(string text, int textWidth, int textHeight)
        {
            // Before the first layout the width and height are zero; skip until OnSizeChanged
            // gives a real size.
            if (textWidth > 0 && textHeight > 0)
            {
                int availableWidth = textWidth - this.PaddingLeft - this.PaddingRight;
                int availableHeight = textHeight - this.PaddingBottom - this.PaddingTop;
                float spaceingmult = this.LineSpacingMultiplier;
                float spaceingadd = this.LineSpacingExtra;
                float targetTextSize = this.maxTextSize;
                testPaint.TextSize = targetTextSize;
                int lines = 1;
                // Sizes step down one pixel at a time from maxTextSize; with max 50 and min 15
                // that is at most 35 layouts per refit.
                while (targetTextSize > minTextSize)
                {
                    // The layout wraps at the padded width, so only the height decides whether a
                    // size fits.
                    StaticLayout layout = new StaticLayout(text, testPaint, availableWidth, Android.Text.Layout.Alignment.AlignNormal, spaceingmult, spaceingadd, true);
                    // Strictly less than: a layout exactly as tall as the space still counts as
                    // too big.
                    if (layout.Height < availableHeight)
                    {
                        //we're ok, this size fits
                        lines = layout.LineCount;
                        break;
                    }
                    //reduce text size and try again
                    targetTextSize--;
                    // Reaching the minimum stops the loop without measuring that size, so text may
                    // still overflow at minTextSize and lines stays 1.
                    if (targetTextSize <= this.minTextSize)
                    {
                        targetTextSize = minTextSize;
                        break;
                    }
                    this.testPaint.TextSize = targetTextSize;
                }
                // Only a fitting multi-line layout switches the view off single-line and caps it
                // at that line count, with an ellipsis at the end.
                if (lines > 1)
                {
                    this.SetSingleLine(false);
                    this.SetMaxLines(lines);
                    this.Ellipsize = TextUtils.TruncateAt.End;
                }
                // Pixels, not sp, because testPaint measured in pixels and TextSize reads back in
                // pixels.
                this.SetTextSize(Android.Util.ComplexUnitType.Px, targetTextSize);
            }
        }

        /// <summary>
        /// Called when text changed.
        /// </summary>
        /// <param name="text">Text.</param>
        /// <param name="start">Start.</param>
        /// <param name="before">Before.</param>
        /// <param name="after">After.</param>
        protected override void OnTextChanged(Java.Lang.ICharSequence text, int start, int before, int after)
        {
            base.OnTextChanged(text, start, before, after);
            // Each text change refits against the current size; before layout this returns at once
            // because Width and Height are 0.
            this.RefitText(text.ToString(), this.Width, this.Height);
        }

        /// <summary>
        /// Called when size changed.
        /// </summary>
        /// <param name="w">The width.</param>
        /// <param name="h">The height.</param>
        /// <param name="oldw">The oldw.</param>
        /// <param name="oldh">The oldh.</param>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            // Refit only on a real change, so a layout pass that keeps the same size costs
            // nothing.
            if (w != oldw || h != oldh)
            {
                this.RefitText(this.Text, w, h);
            }
        }
    }
}
