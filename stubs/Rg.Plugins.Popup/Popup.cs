// Stand-in for Rg.Plugins.Popup: PopupPage, the popup stack (PopupNavigation) and the Android
// entry points. A popup is shown above the app's pages; the device's screen shows the top one.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup {
	public static class Popup {
		public static bool IsInitialized { get; private set; }

		/// <summary>A new activity's window has no popups yet.</summary>
		public static void Init (Context context, Bundle bundle)
		{
			IsInitialized = true;
			((PopupNavigation) PopupNavigation.Instance).Clear ();
		}

		/// <summary>The back key goes to the top popup first: unless it keeps the key, it is
		/// closed. With no popup the handler (the activity's own back) runs.</summary>
		public static bool SendBackPressed (Action backPressedHandler = null)
		{
			var stack = PopupNavigation.Instance.PopupStack;
			if (stack.Count > 0) {
				var top = stack [stack.Count - 1];
				if (!top.SendBackButtonPressed ())
					PopupNavigation.Instance.RemovePageAsync (top, true);
				return true;
			}
			backPressedHandler?.Invoke ();
			return false;
		}
	}
}

namespace Rg.Plugins.Popup.Pages {
	public class PopupPage : ContentPage {
		public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
			BindableProperty.Create (nameof (CloseWhenBackgroundIsClicked), typeof (bool), typeof (PopupPage), true);

		public bool CloseWhenBackgroundIsClicked {
			get => (bool) GetValue (CloseWhenBackgroundIsClickedProperty);
			set => SetValue (CloseWhenBackgroundIsClickedProperty, value);
		}

		/// <summary>A tap outside the popup's content: closes it unless OnBackgroundClicked keeps it.</summary>
		public void SendBackgroundClick ()
		{
			if (OnBackgroundClicked () && CloseWhenBackgroundIsClicked)
				PopupNavigation.Instance.RemovePageAsync (this, true);
		}

		protected virtual bool OnBackgroundClicked () => CloseWhenBackgroundIsClicked;
	}
}

namespace Rg.Plugins.Popup.Contracts {
	public interface IPopupNavigation {
		IReadOnlyList<PopupPage> PopupStack { get; }
		Task PushAsync (PopupPage page, bool animate = true);
		Task PopAsync (bool animate = true);
		Task PopAllAsync (bool animate = true);
		Task RemovePageAsync (PopupPage page, bool animate = true);
	}
}

namespace Rg.Plugins.Popup.Services {
	public class PopupNavigation : IPopupNavigation {
		static IPopupNavigation instance;
		readonly List<PopupPage> stack = new List<PopupPage> ();

		public static IPopupNavigation Instance => instance ??= new PopupNavigation ();

		public IReadOnlyList<PopupPage> PopupStack => stack.AsReadOnly ();

		internal void Clear () => stack.Clear ();

		public Task PushAsync (PopupPage page, bool animate = true)
		{
			return InvokeOnMainThread (() => {
				if (stack.Contains (page))
					throw new InvalidOperationException ("The page has been pushed already. Pop or remove the page before to push it again");
				page.Parent = Application.Current;
				stack.Add (page);
				page.SendAppearing ();
			});
		}

		public Task PopAsync (bool animate = true)
		{
			if (stack.Count == 0)
				throw new IndexOutOfRangeException ("No Page in PopupStack");
			return RemovePageAsync (stack [stack.Count - 1], animate);
		}

		public async Task PopAllAsync (bool animate = true)
		{
			while (stack.Count > 0)
				await PopAsync (animate);
		}

		public Task RemovePageAsync (PopupPage page, bool animate = true)
		{
			return InvokeOnMainThread (() => {
				if (!stack.Remove (page))
					return;
				page.SendDisappearing ();
				page.Parent = null;
			});
		}

		static Task InvokeOnMainThread (Action action)
		{
			if (!Device.IsInvokeRequired) {
				action ();
				return Task.CompletedTask;
			}
			return Device.InvokeOnMainThreadAsync (action);
		}
	}
}

namespace Rg.Plugins.Popup.Extensions {
	public static class NavigationExtension {
		public static Task PushPopupAsync (this INavigation sender, PopupPage page, bool animate = true) =>
			PopupNavigation.Instance.PushAsync (page, animate);

		public static Task PopPopupAsync (this INavigation sender, bool animate = true) =>
			PopupNavigation.Instance.PopAsync (animate);
	}
}

namespace Rg.Plugins.Popup.Enums {
	public enum MoveAnimationOptions {
		Center,
		Left,
		Right,
		Top,
		Bottom,
	}
}
