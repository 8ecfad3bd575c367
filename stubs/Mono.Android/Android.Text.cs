// Stand-in for Android.Text of Mono.Android: the text paint, layouts and truncation. Text is
// measured with a fixed font model instead of a font: a character advances 0.6 x the text size,
// a wide one (CJK, Hangul, full-width forms, emoji) 1 x; a line is 1.2 x the text size x the
// spacing multiplier + the spacing extra high. StaticLayout breaks lines at spaces, between wide
// characters, and inside a word only when the word alone is wider than the line.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace Android.Text {
	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public class TextPaint : Android.Graphics.Paint {
		public TextPaint () { }

		public void Set (TextPaint tp) => base.Set (tp);
	}

	[Register ("android/text/Layout", DoNotGenerateAcw = true)]
	public abstract class Layout : Java.Lang.Object {
		readonly List<(string text, float width)> lines;

		protected Layout (string text, TextPaint paint, int width, Alignment align, float spacingMult, float spacingAdd)
		{
			Width = width;
			lines = FontModel.BreakLines (text ?? "", paint.TextSize, width);
			LineHeight = FontModel.LineHeight (paint.TextSize, spacingMult, spacingAdd);
		}

		public int Width { get; }

		public int LineCount => lines.Count;
		public int Height => (int) Math.Ceiling (lines.Count * LineHeight);

		/// <summary>The width of a line, without the spaces it ends with.</summary>
		public float GetLineWidth (int line) => lines [line].width;

		internal float LineHeight { get; }
		internal float MaxLineWidth => lines.Max (l => l.width);
		internal string GetLineText (int line) => lines [line].text;

		[Register ("android/text/Layout$Alignment", DoNotGenerateAcw = true)]
		public sealed class Alignment : Java.Lang.Enum {
			readonly string name;

			Alignment (string name)
			{
				this.name = name;
			}

			public static Alignment AlignNormal { get; } = new Alignment ("ALIGN_NORMAL");
			public static Alignment AlignOpposite { get; } = new Alignment ("ALIGN_OPPOSITE");
			public static Alignment AlignCenter { get; } = new Alignment ("ALIGN_CENTER");

			public override string ToString () => name;
		}
	}

	/// <summary>Text broken into lines of at most the given width.</summary>
	[Register ("android/text/StaticLayout", DoNotGenerateAcw = true)]
	public class StaticLayout : Layout {
		public StaticLayout (string source, TextPaint paint, int width, Alignment align, float spacingmult, float spacingadd, bool includepad)
			: base (source, paint, width, align, spacingmult, spacingadd)
		{
		}
	}

	[Register ("android/text/TextUtils", DoNotGenerateAcw = true)]
	public class TextUtils : Java.Lang.Object {
		[Register ("android/text/TextUtils$TruncateAt", DoNotGenerateAcw = true)]
		public sealed class TruncateAt : Java.Lang.Enum {
			readonly string name;

			TruncateAt (string name)
			{
				this.name = name;
			}

			public static TruncateAt Start { get; } = new TruncateAt ("START");
			public static TruncateAt Middle { get; } = new TruncateAt ("MIDDLE");
			public static TruncateAt End { get; } = new TruncateAt ("END");
			public static TruncateAt Marquee { get; } = new TruncateAt ("MARQUEE");

			public override string ToString () => name;
		}
	}

	/// <summary>The fixed font model that stands in for fonts.</summary>
	internal static class FontModel {
		const float NarrowAdvance = 0.6f;
		const float WideAdvance = 1f;
		const float LineSpacing = 1.2f;

		public static float LineHeight (float textSize, float spacingMult, float spacingAdd) => LineSpacing * textSize * spacingMult + spacingAdd;

		public static bool IsWide (Rune rune)
		{
			int v = rune.Value;
			return (v >= 0x1100 && v <= 0x115F) || (v >= 0x2E80 && v <= 0xA4CF) || (v >= 0xAC00 && v <= 0xD7A3)
				|| (v >= 0xF900 && v <= 0xFAFF) || (v >= 0xFE30 && v <= 0xFE4F) || (v >= 0xFF00 && v <= 0xFF60)
				|| (v >= 0xFFE0 && v <= 0xFFE6) || (v >= 0x1F300 && v <= 0x1FAFF) || (v >= 0x20000 && v <= 0x3FFFD);
		}

		public static float Advance (Rune rune, float textSize) => (IsWide (rune) ? WideAdvance : NarrowAdvance) * textSize;

		public static float Measure (string text, float textSize)
		{
			float width = 0;
			foreach (var rune in (text ?? "").EnumerateRunes ())
				width += Advance (rune, textSize);
			return width;
		}

		/// <summary>The lines of the text at most width wide (each with its width without trailing
		/// spaces). A paragraph ends at '\n'; an empty text is one empty line.</summary>
		public static List<(string text, float width)> BreakLines (string text, float textSize, int width)
		{
			var lines = new List<(string, float)> ();
			var line = new StringBuilder ();
			float lineWidth = 0;

			void Flush ()
			{
				var s = line.ToString ();
				lines.Add ((s, Measure (s.TrimEnd (' '), textSize)));
				line.Clear ();
				lineWidth = 0;
			}

			foreach (var paragraph in text.Split ('\n')) {
				foreach (var token in Tokens (paragraph)) {
					var word = token.TrimEnd (' ');
					float wordWidth = Measure (word, textSize);
					if (line.Length > 0 && lineWidth + wordWidth > width)
						Flush ();
					if (line.Length == 0 && wordWidth > width) {
						// A word wider than the line is broken between its characters.
						foreach (var rune in word.EnumerateRunes ()) {
							float advance = Advance (rune, textSize);
							if (line.Length > 0 && lineWidth + advance > width)
								Flush ();
							line.Append (rune.ToString ());
							lineWidth += advance;
						}
						line.Append (token, word.Length, token.Length - word.Length);
						lineWidth += Measure (token.Substring (word.Length), textSize);
						continue;
					}
					line.Append (token);
					lineWidth += Measure (token, textSize);
				}
				Flush ();
			}
			return lines;
		}

		/// <summary>Break opportunities: a word with the spaces after it, or a wide character with
		/// the spaces after it.</summary>
		static IEnumerable<string> Tokens (string paragraph)
		{
			var token = new StringBuilder ();
			bool afterSpace = false, afterWide = false;
			foreach (var rune in paragraph.EnumerateRunes ()) {
				if (rune.Value == ' ') {
					token.Append (' ');
					afterSpace = true;
					continue;
				}
				bool wide = IsWide (rune);
				if (token.Length > 0 && (wide || afterSpace || afterWide)) {
					yield return token.ToString ();
					token.Clear ();
				}
				token.Append (rune.ToString ());
				afterSpace = false;
				afterWide = wide;
			}
			if (token.Length > 0)
				yield return token.ToString ();
		}
	}
}
