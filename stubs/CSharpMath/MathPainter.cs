// Stand-in for CSharpMath.SkiaSharp 0.2.1 (CSharpMath.SkiaSharp.MathPainter, SkiaCanvas) and
// CSharpMath.Structures.Thickness: drawing of the formula editor's display on an SKCanvas.
// Drawing is plain: the formula is written as one line of text (fractions as a/b, powers as
// a^b, roots as √a), placed in the canvas by alignment, padding and offset, and the caret is a
// mark under the text. Real typesetting is a renderer's job and is not attempted.
using System;
using CSharpMath.Rendering;
using CSharpMath.Structures;

namespace CSharpMath.Structures
{
    /// <summary>
    /// Space kept free at each edge, in pixels.
    /// </summary>
    public struct Thickness
    {
        public Thickness(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public float Left { get; }
        public float Top { get; }
        public float Right { get; }
        public float Bottom { get; }
    }
}

namespace CSharpMath.SkiaSharp
{
    /// <summary>
    /// Paint settings for formulas.
    /// </summary>
    public class MathPainter
    {
        public MathPainter(float fontSize = 20f)
        {
            FontSize = fontSize;
        }

        public float FontSize { get; set; }

        /// <summary>
        /// Draws the display on the canvas, placed within the canvas's clip bounds.
        /// </summary>
        public static void DrawDisplay(MathPainter settings, ListDisplay display, global::SkiaSharp.SKCanvas canvas,
            TextAlignment textAlignment = TextAlignment.Center, Thickness padding = default, float offsetX = 0f, float offsetY = 0f)
        {
            if (settings == null)
                throw new ArgumentNullException(nameof(settings));
            if (display == null)
                throw new ArgumentNullException(nameof(display));
            if (canvas == null)
                throw new ArgumentNullException(nameof(canvas));

            using var font = new global::SkiaSharp.SKFont(global::SkiaSharp.SKTypeface.Default, settings.FontSize);
            using var paint = new global::SkiaSharp.SKPaint { Color = global::SkiaSharp.SKColors.Black, IsAntialias = true };

            var bounds = canvas.LocalClipBounds;
            float left = bounds.Left + padding.Left, right = bounds.Right - padding.Right;
            float top = bounds.Top + padding.Top, bottom = bounds.Bottom - padding.Bottom;
            var text = display.Text;
            float width = text.Length == 0 ? 0f : font.MeasureText(text);

            float x = textAlignment switch
            {
                TextAlignment.Left => left,
                TextAlignment.Right => right - width,
                _ => (left + right - width) / 2f
            } + offsetX;
            font.GetFontMetrics(out var metrics);
            // Ascent is negative (above the baseline): centre the line box vertically.
            float baseline = (top + bottom) / 2f - (metrics.Ascent + metrics.Descent) / 2f + offsetY;

            if (text.Length > 0)
                canvas.DrawText(text, x, baseline, global::SkiaSharp.SKTextAlign.Left, font, paint);

            int caret = Math.Clamp(display.CaretIndex, 0, text.Length);
            float caretX = x + (caret == 0 ? 0f : font.MeasureText(text.Substring(0, caret)));
            display.Drawn(caretX, baseline, settings.FontSize);
        }
    }

    /// <summary>
    /// An SKCanvas with the stroke settings used for the caret.
    /// </summary>
    public class SkiaCanvas
    {
        public SkiaCanvas(global::SkiaSharp.SKCanvas canvas, global::SkiaSharp.SKStrokeCap strokeCap, bool antiAlias)
        {
            Canvas = canvas ?? throw new ArgumentNullException(nameof(canvas));
            StrokeCap = strokeCap;
            AntiAlias = antiAlias;
        }

        public global::SkiaSharp.SKCanvas Canvas { get; }
        public global::SkiaSharp.SKStrokeCap StrokeCap { get; }
        public bool AntiAlias { get; }

        /// <summary>
        /// A caret at x on the line with the given baseline: an upward arrow just under the line,
        /// or an I-beam across it.
        /// </summary>
        internal void DrawCaret(float x, float baseline, float fontSize, CaretShape shape)
        {
            using var paint = new global::SkiaSharp.SKPaint
            {
                Color = global::SkiaSharp.SKColors.Black,
                IsAntialias = AntiAlias,
                StrokeCap = StrokeCap,
                StrokeWidth = Math.Max(1f, fontSize / 20f),
            };
            if (shape == CaretShape.IBeam)
            {
                paint.Style = global::SkiaSharp.SKPaintStyle.Stroke;
                Canvas.DrawLine(x, baseline - fontSize * 0.8f, x, baseline + fontSize * 0.2f, paint);
                return;
            }
            paint.Style = global::SkiaSharp.SKPaintStyle.Fill;
            float tipY = baseline + fontSize * 0.15f, half = fontSize * 0.15f, height = fontSize * 0.25f;
            using var path = new global::SkiaSharp.SKPath();
            path.MoveTo(x, tipY);
            path.LineTo(x + half, tipY + height);
            path.LineTo(x - half, tipY + height);
            path.Close();
            Canvas.DrawPath(path, paint);
        }
    }
}
