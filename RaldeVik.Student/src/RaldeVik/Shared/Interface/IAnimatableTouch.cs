using Xamarin.Forms;

namespace RaldeVik.Shared.Interface {
	/// <summary>
	/// A control that answers touches on its native view (AnimatableButtonEffect).
	/// </summary>
	public interface IAnimatableTouch {
		void TouchesBegan();
		void TouchesEnded(Element element);
		void TouchesCancelled();
	}
}
