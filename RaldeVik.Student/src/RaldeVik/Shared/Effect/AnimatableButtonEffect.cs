using Xamarin.Forms;

namespace RaldeVik.Shared.Effect {
	/// <summary>
	/// Routes the touches of the element's native view to its IAnimatableTouch.
	/// </summary>
	public class AnimatableButtonEffect : RoutingEffect {
		public AnimatableButtonEffect() : base("RaldeVik.AnimatableButtonEffect") {
		}
	}
}
