using RaldeVik.Shared.Effect;
using RaldeVik.Shared.Interface;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using XFShapeView;

namespace RaldeVik.Shared.Control {
	/// <summary>
	/// A coloured shape holding a label; it shrinks while pressed and taps on release.
	/// </summary>
	public class ColorChangableButton : ShapeView, IAnimatableTouch {
		public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ColorChangableButton));
		public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(ColorChangableButton));

		public event EventHandler Tapped;

		public ColorChangableButton() {
			Effects.Add(new AnimatableButtonEffect());
			SizeChanged += (s, e) => {
				if (AutoCornerRadius && Height > 0) {
					CornerRadius = (float)(Height / 2);
				}
			};
		}

		public ICommand Command {
			get => (ICommand)GetValue(CommandProperty);
			set => SetValue(CommandProperty, value);
		}

		public object CommandParameter {
			get => GetValue(CommandParameterProperty);
			set => SetValue(CommandParameterProperty, value);
		}

		public double ScaleFactor { get; set; } = 0.9;
		public bool AutoCornerRadius { get; set; }

		public void TouchesBegan() {
			Scale = ScaleFactor;
		}

		public void TouchesEnded(Element element) {
			Scale = 1;
			Tapped?.Invoke(this, EventArgs.Empty);
			if (Command != null && Command.CanExecute(CommandParameter)) {
				Command.Execute(CommandParameter);
			}
		}

		public void TouchesCancelled() {
			Scale = 1;
		}
	}
}
