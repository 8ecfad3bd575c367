/*
 * Wraps one Content view and changes its Scale and translation from gestures made on the
 * container.
 */
using System;
using Xamarin.Forms;

namespace RaldeVik.Shared.Control {
	/// <summary>
	/// Holds one view that two fingers zoom (1 to 4 times) and one finger moves.
	/// </summary>
	public class PinchPanContainer : ContentView {
		double _startScale = 1;
		double _startX, _startY;

		public PinchPanContainer() {
			var pinch = new PinchGestureRecognizer();
			pinch.PinchUpdated += (s, e) => {
				if (e.Status == GestureStatus.Started) {
					_startScale = Content.Scale;
				} else if (e.Status == GestureStatus.Running) {
					// Scale is relative to its value at gesture start and is clamped. Example:
					// start 2 with a pinch of 3 gives 6, which is kept at 4.
					Content.Scale = Math.Max(1, Math.Min(4, _startScale * e.Scale));
				}
			};
			var pan = new PanGestureRecognizer();
			pan.PanUpdated += (s, e) => {
				if (e.StatusType == GestureStatus.Started) {
					_startX = Content.TranslationX;
					_startY = Content.TranslationY;
				} else if (e.StatusType == GestureStatus.Running && Content.Scale > 1) {
					Content.TranslationX = _startX + e.TotalX;
					Content.TranslationY = _startY + e.TotalY;
				}
			};
			GestureRecognizers.Add(pinch);
			GestureRecognizers.Add(pan);
		}
	}
}
