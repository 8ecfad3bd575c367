using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace RaldeVik.Shared.Control {
	/// <summary>
	/// What the touch-animated buttons share: a button shrinks to its ScaleFactor while pressed
	/// and, on release, raises Tapped and runs its Command.
	/// </summary>
	static class TouchAnimation {
		public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(View));
		public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(object), typeof(View));

		public static void Began(View view, double scaleFactor) {
			view.Scale = scaleFactor;
		}

		public static void Ended(View view, EventHandler tapped) {
			view.Scale = 1;
			tapped?.Invoke(view, EventArgs.Empty);
			var command = (ICommand)view.GetValue(CommandProperty);
			var parameter = view.GetValue(CommandParameterProperty);
			if (command != null && command.CanExecute(parameter)) {
				command.Execute(parameter);
			}
		}
	}
}
