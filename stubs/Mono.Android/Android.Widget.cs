// Stand-in for the text widgets of Android.Widget in Mono.Android: TextView keeps what is set
// (text, size, colour, typeface, shadow, gravity, lines, ellipsis, spacing, IME options) and
// measures with the fixed font model of Android.Text.StaticLayout; EditText, Button and
// CompoundButton build on it.
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget {
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View {
		/// <summary>The default text size: 14 sp.</summary>
		const float DefaultTextSizeSp = 14;

		// The colour the text draws with, named as TextView's Java field, which code may set by
		// reflection (Java.Lang.Class.GetDeclaredField ("mCurTextColor")).
		int mCurTextColor = Color.Black.ToArgb ();
		readonly TextPaint paint = new TextPaint { TextSize = DisplayMetrics.ToPixels (ComplexUnitType.Sp, DefaultTextSizeSp) };
		string text = "";
		int maxLines = int.MaxValue;
		float spacingMult = 1, spacingAdd;
		float shadowRadius, shadowDx, shadowDy;
		int shadowColor;

		public TextView (Context context) : this (context, null) { }
		public TextView (Context context, IAttributeSet attrs) : this (context, attrs, 0) { }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public TextPaint Paint => paint;

		/// <summary>Setting the text calls OnTextChanged, then asks for a new layout.</summary>
		public string Text
		{
			get => text;
			set {
				var old = text;
				text = value ?? "";
				OnTextChanged (new Java.Lang.String (text), 0, old.Length, text.Length);
				RequestLayout ();
				Invalidate ();
			}
		}

		/// <summary>The text size in pixels; set in sp (scaled pixels), as on Android.</summary>
		public virtual float TextSize
		{
			get => paint.TextSize;
			set => SetTextSize (ComplexUnitType.Sp, value);
		}

		public virtual void SetTextSize ([GeneratedEnum] ComplexUnitType unit, float size)
		{
			paint.TextSize = DisplayMetrics.ToPixels (unit, size);
			RequestLayout ();
			Invalidate ();
		}

		public int CurrentTextColor => mCurTextColor;

		public virtual void SetTextColor (Color color)
		{
			mCurTextColor = color.ToArgb ();
			Invalidate ();
		}

		public virtual GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;

		public virtual Typeface Typeface
		{
			get => paint.Typeface;
			set {
				paint.Typeface = value;
				RequestLayout ();
				Invalidate ();
			}
		}

		/// <summary>The typeface in that style (a style asks for the typeface's styled variant).</summary>
		public virtual void SetTypeface (Typeface tf, [GeneratedEnum] TypefaceStyle style)
		{
			paint.FakeBoldText = false;
			Typeface = style == TypefaceStyle.Normal ? tf : Typeface.Create (tf, style);
		}

		public virtual void SetShadowLayer (float radius, float dx, float dy, Color color)
		{
			shadowRadius = radius;
			shadowDx = dx;
			shadowDy = dy;
			shadowColor = color.ToArgb ();
			paint.SetShadowLayer (radius, dx, dy, color);
			Invalidate ();
		}

		public float ShadowRadius => shadowRadius;
		public float ShadowDx => shadowDx;
		public float ShadowDy => shadowDy;
		public int ShadowColor => shadowColor;

		/// <summary>Single line means one line at most; off, any number.</summary>
		public virtual void SetSingleLine (bool singleLine) => SetMaxLines (singleLine ? 1 : int.MaxValue);

		public virtual void SetMaxLines (int maxLines)
		{
			this.maxLines = maxLines;
			RequestLayout ();
			Invalidate ();
		}

		public int MaxLines => maxLines;

		public TextUtils.TruncateAt Ellipsize { get; set; }

		public float LineSpacingMultiplier => spacingMult;
		public float LineSpacingExtra => spacingAdd;

		public virtual void SetLineSpacing (float add, float mult)
		{
			spacingAdd = add;
			spacingMult = mult;
			RequestLayout ();
			Invalidate ();
		}

		public ImeAction ImeOptions { get; set; }

		/// <summary>The lines the text takes at the view's width (at most MaxLines).</summary>
		public int LineCount => Math.Min (MakeLayout (Width > 0 ? Width - PaddingLeft - PaddingRight : int.MaxValue).LineCount, maxLines);

		protected virtual void OnTextChanged (Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter) { }

		StaticLayout MakeLayout (int width) =>
			new StaticLayout (text, paint, maxLines == 1 ? int.MaxValue : Math.Max (0, width), Android.Text.Layout.Alignment.AlignNormal, spacingMult, spacingAdd, true);

		/// <summary>Wide enough for the longest line (within the width spec), tall enough for the
		/// lines at that width (at most MaxLines).</summary>
		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int horizontalPadding = PaddingLeft + PaddingRight, verticalPadding = PaddingTop + PaddingBottom;
			int desiredWidth = (int) Math.Ceiling (MakeLayout (int.MaxValue).MaxLineWidth) + horizontalPadding;
			int width = Resolve (desiredWidth, widthMeasureSpec);
			var layout = MakeLayout (width - horizontalPadding);
			int lines = Math.Min (layout.LineCount, maxLines);
			int desiredHeight = (int) Math.Ceiling (lines * layout.LineHeight) + verticalPadding;
			SetMeasuredDimension (width, Resolve (desiredHeight, heightMeasureSpec));
		}

		static int Resolve (int desired, int measureSpec)
		{
			int size = MeasureSpec.GetSize (measureSpec);
			switch (MeasureSpec.GetMode (measureSpec)) {
			case MeasureSpecMode.Exactly: return size;
			case MeasureSpecMode.AtMost: return Math.Min (desired, size);
			default: return desired;
			}
		}

		/// <summary>Draws each line with the paint in the current text colour, placed by Gravity.</summary>
		protected override void OnDraw (Canvas canvas)
		{
			paint.Color = new Color (mCurTextColor);
			var layout = MakeLayout (Width - PaddingLeft - PaddingRight);
			int lines = Math.Min (layout.LineCount, maxLines);
			float textHeight = lines * layout.LineHeight;
			float y = PaddingTop;
			var vertical = Gravity & GravityFlags.FillVertical;
			if (vertical == GravityFlags.Bottom)
				y = Height - PaddingBottom - textHeight;
			else if (vertical == GravityFlags.CenterVertical)
				y = PaddingTop + (Height - PaddingTop - PaddingBottom - textHeight) / 2;
			var horizontal = Gravity & GravityFlags.FillHorizontal;
			for (int i = 0; i < lines; i++) {
				var line = layout.GetLineText (i);
				float free = Width - PaddingLeft - PaddingRight - layout.GetLineWidth (i);
				float x = PaddingLeft + (horizontal == GravityFlags.Right ? free : horizontal == GravityFlags.CenterHorizontal ? free / 2 : 0);
				canvas.DrawText (line, x, y + (i + 1) * layout.LineHeight, paint);
			}
		}
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView {
		public EditText (Context context) : base (context) { }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView {
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract class CompoundButton : Button {
		protected CompoundButton (Context context) : this (context, null) { }

		protected CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Clickable = true;
		}

		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual bool Checked { get; set; }

		/// <summary>A click toggles the button.</summary>
		public override bool PerformClick ()
		{
			Checked = !Checked;
			base.PerformClick ();
			return true;
		}
	}
}
