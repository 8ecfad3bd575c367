/*
 * Shows one picture as a popup. Init takes the navigation data as the image source string.
 * ClosedCommand clears that source before popping the popup through the popup-aware core methods.
 */
using FreshMvvm;
using RaldeVik.Shared.Service;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace RaldeVik.Shared {
	public class DisplayPicturePageViewModel : FreshBasePageModel {
		string imageSource;
		public string ImageSource {
			get { return imageSource; }
			set {
				if (Equals(imageSource, value)) {
					return;
				}
				imageSource = value;
				RaisePropertyChanged(nameof(ImageSource));
			}
		}
		public DisplayPicturePageViewModel() {
		}

		public override void Init(object initData) {
			base.Init(initData);
			ImageSource = initData.ToString();
		}

		/// <summary>
		/// A new command is built on every read of this property, and tcs completes only after the
		/// popup has been popped.
		/// </summary>
		public ICommand ClosedCommand => new FreshAwaitCommand(async (obj, tcs) => {
			ImageSource = null;
			GC.Collect();
			await (this.CoreMethods as PopupablePageModelCoreMethods).PopPopupPageModel(null, true);
			tcs.SetResult(true);
		});
	}
}
