/*
 * Makes a ShapeView act as a button through the same TouchAnimation steps as the other animated
 * controls. A press shrinks it to ScaleFactor. Release restores the scale, raises Tapped, then
 * runs Command with CommandParameter if it can execute.
 */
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
		public static readonly BindableProperty CommandProperty = TouchAnimation.CommandProperty;
		public static readonly BindableProperty CommandParameterProperty = TouchAnimation.CommandParameterProperty;

		public event EventHandler Tapped;

		public ColorChangableButton() {
			Effects.Add(new AnimatableButtonEffect());
			// With AutoCornerRadius on, each resize sets the radius to half the height, which
			// gives round ends; for example, height 40 gives radius 20. A zero height is skipped.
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

		public void TouchesBegan() => TouchAnimation.Began(this, ScaleFactor);
		public void TouchesEnded(Element element) => TouchAnimation.Ended(this, Tapped);
		public void TouchesCancelled() => Scale = 1;
	}
}
