/*
 * Makes a cached image act as a button that shrinks to ScaleFactor while pressed and runs Command
 * on release. It has no Tapped event, so Ended gets no handler. It also never sets
 * CommandParameterProperty, which Ended still reads as the command's parameter.
 */
using FFImageLoading.Forms;
using RaldeVik.Shared.Effect;
using RaldeVik.Shared.Interface;
using System.Windows.Input;
using Xamarin.Forms;

namespace RaldeVik.Shared.Control {
	/// <summary>
	/// An image that acts as a button.
	/// </summary>
	public class AnimateImageButton : CachedImage, IAnimatableTouch {
		public static readonly BindableProperty CommandProperty = TouchAnimation.CommandProperty;

		public AnimateImageButton() {
			Effects.Add(new AnimatableButtonEffect());
		}

		public ICommand Command {
			get => (ICommand)GetValue(CommandProperty);
			set => SetValue(CommandProperty, value);
		}

		public double ScaleFactor { get; set; } = 0.9;

		public void TouchesBegan() => TouchAnimation.Began(this, ScaleFactor);
		public void TouchesEnded(Element element) => TouchAnimation.Ended(this, null);
		public void TouchesCancelled() => Scale = 1;
	}
}
