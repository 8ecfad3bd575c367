// Stand-in for CSharpMath.Rendering 0.2.1 (CSharpMath.Rendering.MathKeyboard, ListDisplay,
// CaretShape, TextAlignment): the formula editor's keyboard model. KeyPress edits the formula
// for real (symbols, fractions with the caret moving into numerator and denominator, powers,
// subscripts, square roots, brackets, backspace, caret left/right, clear, return) and LaTeX
// gives the formula as LaTeX, with \square for empty slots and a space after each command, as
// CSharpMath writes it. After each key RedrawRequested is raised. Display is what a painter
// draws; here drawing is plain (MathPainter writes the formula as one line of text, DrawCaret
// marks the caret under it): a real renderer's typesetting is not attempted.
using System;
using CSharpMath.Editor;
using CSharpMath.SkiaSharp;

namespace CSharpMath.Rendering
{
    /// <summary>
    /// Where the formula is put in the canvas.
    /// </summary>
    public enum TextAlignment
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// How the caret is drawn.
    /// </summary>
    public enum CaretShape
    {
        IBeam,
        UpArrow
    }

    /// <summary>
    /// A laid-out formula: what MathPainter.DrawDisplay draws. It remembers where it was last
    /// drawn, so the caret can be drawn under the right place.
    /// </summary>
    public sealed class ListDisplay
    {
        internal ListDisplay(string text, int caretIndex)
        {
            Text = text;
            CaretIndex = caretIndex;
        }

        /// <summary>
        /// The formula as plain text (□ for an empty slot).
        /// </summary>
        public string Text { get; }

        /// <summary>
        /// Offset of the caret in Text.
        /// </summary>
        public int CaretIndex { get; }

        internal bool IsDrawn { get; private set; }
        internal float CaretX { get; private set; }
        internal float Baseline { get; private set; }
        internal float FontSize { get; private set; }

        internal void Drawn(float caretX, float baseline, float fontSize)
        {
            CaretX = caretX;
            Baseline = baseline;
            FontSize = fontSize;
            IsDrawn = true;
        }
    }

    public class MathKeyboard
    {
        readonly MathEditor editor = new MathEditor();
        string latex = string.Empty;
        ListDisplay display = new ListDisplay(string.Empty, 0);

        public MathKeyboard(float fontSize = 20f)
        {
            FontSize = fontSize;
        }

        /// <summary>
        /// Font size the formula is laid out at.
        /// </summary>
        public float FontSize { get; set; }

        /// <summary>
        /// Raised after each key, when the formula or the caret has to be drawn again.
        /// </summary>
        public event EventHandler RedrawRequested;

        /// <summary>
        /// The formula as LaTeX; empty when nothing has been entered.
        /// </summary>
        public string LaTeX => latex;

        /// <summary>
        /// The formula to draw.
        /// </summary>
        public ListDisplay Display => display;

        public void KeyPress(MathKeyboardInput input)
        {
            editor.Apply(input);
            var (l, text, caret) = editor.Write();
            latex = l;
            display = new ListDisplay(text, caret);
            RedrawRequested?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Draws the caret where Display was last drawn; nothing if it has not been drawn.
        /// </summary>
        public void DrawCaret(SkiaCanvas canvas, CaretShape shape)
        {
            if (canvas == null)
                throw new ArgumentNullException(nameof(canvas));
            var d = display;
            if (!d.IsDrawn)
                return;
            canvas.DrawCaret(d.CaretX, d.Baseline, d.FontSize, shape);
        }
    }
}
