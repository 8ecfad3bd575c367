/*
 * Shows a popup math keyboard whose typed formula is rendered on a Skia canvas and returned as
 * text. Each non-function key button feeds the keyboard the input named by its StyleId, and every
 * redraw request from the keyboard repaints the canvas. The Caps and Switch keys change which
 * letters the buttons send and which pad is visible. On Enter the keyboard's LaTeX is tidied
 * through a replacement table, passed to ResultReturn subscribers, and the popup closes.
 */
using CSharpMath.Rendering;
using CSharpMath.SkiaSharp;
using RaldeVik.Shared.Control;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaldeVik.Student {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MathInputPage : CustomPopupPage {
        MathPainter _painter = new(fontSize: 60);
        MathKeyboard _mathKeyboard;
        /// <summary>
        /// Occurs when Latex entered.
        /// </summary>
        public event Action<string> ResultReturn;
        public MathInputPage() {
            InitializeComponent();
            _mathKeyboard = new CSharpMath.Rendering.MathKeyboard(fontSize: 60);
            // Without this the canvas would keep showing the old formula, since PaintSurface only
            // runs after InvalidateSurface.
            _mathKeyboard.RedrawRequested += (s, e) => _skView.InvalidateSurface();
            SetupButtonEvent(_keyContainer);
            _cap.EnableCheck(true, "keyboardCap");
            _cap.TouchesBegan();
        }

        /// <summary>
        /// Clearing first stops earlier frames showing through; the caret is drawn after the
        /// formula so it sits on top.
        /// </summary>
        void _skView_PaintSurface(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs e) {
            e.Surface.Canvas.Clear();
            MathPainter.DrawDisplay(_painter, _mathKeyboard.Display, e.Surface.Canvas, CSharpMath.Rendering.TextAlignment.Center, default, 0f, 0f);
            _mathKeyboard.DrawCaret(new SkiaCanvas(e.Surface.Canvas, SkiaSharp.SKStrokeCap.Butt, false), CaretShape.UpArrow);
        }
        void CommonTap(object sender, EventArgs e) {
            // A StyleId that names no MathKeyboardInput value is ignored.
            if (Enum.TryParse<CSharpMath.Editor.MathKeyboardInput>((sender as KeyboardButton).StyleId, out var kbd))
                _mathKeyboard.KeyPress(kbd);
        }
        void Switch_Tapped(object sender, EventArgs e) {
            // The StyleId must hold an integer; values other than English or Numbers change
            // nothing.
            switch ((PadType)int.Parse((sender as KeyboardButton).StyleId)) {
                case PadType.English:
                    _nums.IsVisible = false;
                    _en.IsVisible = true;
                    break;
                case PadType.Numbers:
                    _en.IsVisible = false;
                    _nums.IsVisible = true;
                    break;
            }
        }
        void Caps_Tapped(object sender, EventArgs e) {
            var isCap = _cap.IsChecked;
            foreach (KeyboardButton btn in _en.Children) {
                if (btn.IsFunction)
                    continue;
                // Toggles between names such as "SmallA" and "A", so CommonTap parses the matching
                // input.
                btn.StyleId = isCap ? btn.StyleId.Last().ToString() : "Small" + btn.StyleId;
                btn.SetCap(isCap);
            }
        }
        async void Enter_Clicked(object sender, EventArgs e) {
            var result = _mathKeyboard.LaTeX;
            // An empty formula or no subscriber skips the event, but the popup still closes.
            if (ResultReturn is not null && !string.IsNullOrEmpty(result)) {
                var fix = new StringBuilder(result);
                foreach (var repl in LatexToReplace) {
                    fix.Replace(repl.Key, repl.Value);
                }
                ResultReturn?.Invoke(fix.ToString());
            }
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(false);
        }
        async void Close_Tapped(object sender, EventArgs e) {
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(false);
        }
        /// <summary>
        /// Walks nested grids so every non-function key in any depth gets CommonTap.
        /// </summary>
        void SetupButtonEvent(View view) {
            if (view is Grid grid) {
                foreach (View v in grid.Children) {
                    SetupButtonEvent(v);
                }
            }
            else if (view is KeyboardButton key) {
                if (!key.IsFunction) {
                    key.Tapped += CommonTap;
                }
            }
        }

        /// <summary>
        /// Example: "2\times 3" loses its space and becomes "2×3"; "\square" placeholders are
        /// removed.
        /// </summary>
        static Dictionary<string, string> LatexToReplace = new Dictionary<string, string> {
            { " ", "" },
            {"\\%", "%"},
            {"\\pi", "π"},
            {"\\times", "×"},
            {"\\div", "÷"},
            {"\\geq", "≥"},
            {"\\leq", "≤"},
            {"\\angle", "∠"},
            {"\\square", ""},
        };
    }
}
