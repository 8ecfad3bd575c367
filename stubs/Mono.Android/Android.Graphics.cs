// Stand-in for Android.Graphics of Mono.Android: colours, paints, typefaces and the canvas.
// A paint keeps what is set and measures text with the fixed font model of Android.Text
// (a character advances 0.6 x text size, a wide CJK or full-width one 1 x). There is no raster:
// a canvas takes drawing calls and keeps nothing.
using System;
using Android.Runtime;

namespace Android.Graphics {
	/// <summary>An ARGB colour. Its named colours are .NET's, as in Xamarin.Android.</summary>
	public struct Color : IEquatable<Color> {
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (byte r, byte g, byte b, byte a)
		{
			argb = a << 24 | r << 16 | g << 8 | b;
		}

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;

		public static Color Black => new Color (unchecked ((int) 0xFF000000));
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Green => new Color (unchecked ((int) 0xFF008000));

		public int ToArgb () => argb;

		public static implicit operator int (Color color) => color.argb;
		public static bool operator == (Color left, Color right) => left.argb == right.argb;
		public static bool operator != (Color left, Color right) => left.argb != right.argb;

		public bool Equals (Color other) => argb == other.argb;
		public override bool Equals (object obj) => obj is Color other && Equals (other);
		public override int GetHashCode () => argb;
		public override string ToString () => $"Color [A={A}, R={R}, G={G}, B={B}]";
	}

	public enum TypefaceStyle {
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3,
	}

	/// <summary>A font family in a style.</summary>
	[Register ("android/graphics/Typeface", DoNotGenerateAcw = true)]
	public class Typeface : Java.Lang.Object {
		const string DefaultFamily = "sans-serif";

		Typeface (string familyName, TypefaceStyle style)
		{
			FamilyName = familyName ?? DefaultFamily;
			Style = style;
		}

		internal string FamilyName { get; }
		public TypefaceStyle Style { get; }

		public static Typeface Default { get; } = new Typeface (DefaultFamily, TypefaceStyle.Normal);

		public static Typeface Create (string familyName, [GeneratedEnum] TypefaceStyle style) => new Typeface (familyName, style);
		public static Typeface Create (Typeface family, [GeneratedEnum] TypefaceStyle style) => new Typeface ((family ?? Default).FamilyName, style);
		public static Typeface DefaultFromStyle ([GeneratedEnum] TypefaceStyle style) => new Typeface (DefaultFamily, style);
	}

	/// <summary>How to draw: colour, stroke, text size and typeface, shadow.</summary>
	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object {
		Style style = Style.Fill;

		public Paint () { }

		public Color Color { get; set; } = Color.Black;
		public float StrokeWidth { get; set; }
		public bool FakeBoldText { get; set; }
		/// <summary>The text size in pixels (12 unless set).</summary>
		public float TextSize { get; set; } = 12;
		public Typeface Typeface { get; set; }
		public float ShadowLayerRadius { get; private set; }
		public float ShadowLayerDx { get; private set; }
		public float ShadowLayerDy { get; private set; }
		public int ShadowLayerColor { get; private set; }

		public void SetStyle (Style style) => this.style = style ?? throw new ArgumentNullException (nameof (style));
		public Style GetStyle () => style;

		public void SetShadowLayer (float radius, float dx, float dy, Color shadowColor)
		{
			ShadowLayerRadius = radius;
			ShadowLayerDx = dx;
			ShadowLayerDy = dy;
			ShadowLayerColor = shadowColor.ToArgb ();
		}

		/// <summary>The advance of the text at this paint's size (font model of Android.Text.StaticLayout).</summary>
		public float MeasureText (string text) => Android.Text.FontModel.Measure (text, TextSize);

		/// <summary>Copies everything from src.</summary>
		public void Set (Paint src)
		{
			style = src.style;
			Color = src.Color;
			StrokeWidth = src.StrokeWidth;
			FakeBoldText = src.FakeBoldText;
			TextSize = src.TextSize;
			Typeface = src.Typeface;
			SetShadowLayer (src.ShadowLayerRadius, src.ShadowLayerDx, src.ShadowLayerDy, new Color (src.ShadowLayerColor));
		}

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed class Style : Java.Lang.Enum {
			readonly string name;

			Style (string name)
			{
				this.name = name;
			}

			public static Style Fill { get; } = new Style ("FILL");
			public static Style Stroke { get; } = new Style ("STROKE");
			public static Style FillAndStroke { get; } = new Style ("FILL_AND_STROKE");

			public override string ToString () => name;
		}
	}

	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public class PorterDuff : Java.Lang.Object {
		[Register ("android/graphics/PorterDuff$Mode", DoNotGenerateAcw = true)]
		public sealed class Mode : Java.Lang.Enum {
			readonly string name;

			Mode (string name)
			{
				this.name = name;
			}

			public static Mode Clear { get; } = new Mode ("CLEAR");
			public static Mode Src { get; } = new Mode ("SRC");
			public static Mode SrcIn { get; } = new Mode ("SRC_IN");
			public static Mode SrcAtop { get; } = new Mode ("SRC_ATOP");
			public static Mode Multiply { get; } = new Mode ("MULTIPLY");

			public override string ToString () => name;
		}
	}

	/// <summary>A drawing surface without pixels: drawing calls are taken and nothing is kept.</summary>
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object {
		public Canvas () { }

		public void DrawText (string text, float x, float y, Paint paint) { }
	}
}
