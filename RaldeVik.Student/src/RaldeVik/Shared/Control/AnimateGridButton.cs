/*
 * Makes a Grid behave as a button. AnimatableButtonEffect routes native touches to the
 * IAnimatableTouch methods. A press shrinks the grid to ScaleFactor. Release restores its size,
 * raises Tapped and runs Command with CommandParameter when CanExecute allows. A cancelled touch
 * only restores the scale.
 */
using RaldeVik.Shared.Effect;
using RaldeVik.Shared.Interface;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace RaldeVik.Shared.Control {
	/// <summary>
	/// A grid of views that acts as one button.
	/// </summary>
	public class AnimateGridButton : Grid, IAnimatableTouch {
		public static readonly BindableProperty CommandProperty = TouchAnimation.CommandProperty;
		public static readonly BindableProperty CommandParameterProperty = TouchAnimation.CommandParameterProperty;

		public event EventHandler Tapped;

		public AnimateGridButton() {
			Effects.Add(new AnimatableButtonEffect());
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

		public void TouchesBegan() => TouchAnimation.Began(this, ScaleFactor);
		public void TouchesEnded(Element element) => TouchAnimation.Ended(this, Tapped);
		public void TouchesCancelled() => Scale = 1;
	}
}
