using FreshMvvm;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace RaldeVik.Shared {
	/// <summary>
	/// CoreMethods that show a popup page model's page on the popup stack and pop it from there;
	/// every page model pushed through it gets the same CoreMethods.
	/// </summary>
	public class PopupablePageModelCoreMethods : PageModelCoreMethods {
		public PopupablePageModelCoreMethods(Page page, FreshBasePageModel pageModel) : base(page, pageModel) {
		}

		protected override Task PushPage(Page page, FreshBasePageModel model, bool modal, bool animate) {
			model.CoreMethods = new PopupablePageModelCoreMethods(page, model);
			if (page is PopupPage popup) {
				return PopupNavigation.Instance.PushAsync(popup, animate);
			}
			return base.PushPage(page, model, modal, animate);
		}

		public override Task PopPageModel(bool modal = false, bool animate = true) {
			if (CurrentPage is PopupPage popup) {
				return PopupNavigation.Instance.RemovePageAsync(popup, animate);
			}
			return base.PopPageModel(modal, animate);
		}

		public Task PopPopupPageModel(object data, bool animate) {
			return PopPageModel(data, true, animate);
		}
	}
}
