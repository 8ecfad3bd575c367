/*
 * Hosts a web page view. Init sets the address from the navigation data, and CloseCommand pops the
 * page, wrapping any command parameter in a WebAccessResult for the previous page.
 */
using System;

using FreshMvvm;
using System.Windows.Input;
using RaldeVik.Shared.Service;

namespace RaldeVik.Shared {
	public class WebAccessResult {
		public object Data1 { get; set; }
		public object Data2 { get; set; }
	}

	public class WebPageViewModel : FreshBasePageModel {
		string _webSource;
		public string WebSource {
			get { return _webSource; }
			set {
				if (Equals(_webSource, value)) {
					return;
				} else {
					_webSource = value;
					this.RaisePropertyChanged(nameof(WebSource));
				}
			}
		}

		public ICommand CloseCommand => new FreshAwaitCommand(async (obj, tcs) => {
			if (obj == null) {
				await this.CoreMethods.PopPageModel(null, true, false);
			} else {
				await this.CoreMethods.PopPageModel(new WebAccessResult() { Data1 = obj }, true, false);
			}
			tcs.SetResult(true);
		});

		public override void Init(object initData) {
			base.Init(initData);
			WebSource = initData.ToString().Replace("http://", "https://");
		}
	}
}
