/*
 * Draws a red circle whose label Update recomputes whenever Number, ShowNumber or HideIfZeroOrLess
 * changes.
 */
using Xamarin.Forms;
using XFShapeView;

namespace RaldeVik.Shared.Control {
	/// <summary>
	/// A red dot, or a red circle with a number; with HideIfZeroOrLess it goes when the number
	/// is 0 or less.
	/// </summary>
	public class CircleBadge : ShapeView {
		/// <summary>
		/// A bindable property; every change of its value reruns Update through propertyChanged.
		/// </summary>
		public static readonly BindableProperty NumberProperty = BindableProperty.Create(nameof(Number), typeof(int), typeof(CircleBadge), 0,
			propertyChanged: (b, o, n) => ((CircleBadge)b).Update());

		readonly Label _label = new Label { TextColor = Color.White, FontSize = 10, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
		bool _showNumber = true;
		bool _hideIfZeroOrLess;

		public CircleBadge() {
			ShapeType = ShapeType.Circle;
			Color = Color.Red;
			Content = _label;
			Update();
		}

		public int Number {
			get => (int)GetValue(NumberProperty);
			set => SetValue(NumberProperty, value);
		}

		public bool ShowNumber {
			get => _showNumber;
			set {
				_showNumber = value;
				Update();
			}
		}

		public bool HideIfZeroOrLess {
			get => _hideIfZeroOrLess;
			set {
				_hideIfZeroOrLess = value;
				Update();
			}
		}

		void Update() {
			_label.Text = ShowNumber ? Number.ToString() : "●";
			if (HideIfZeroOrLess) {
				// Visibility is managed only while HideIfZeroOrLess is on. Turning it off later
				// leaves IsVisible as it last was, for example hidden after Number 0. With the
				// flag on, Number 3 shows and -1 hides.
				IsVisible = Number > 0;
			}
		}
	}
}
