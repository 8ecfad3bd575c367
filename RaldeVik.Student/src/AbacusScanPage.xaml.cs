/*
 * Hosts a ZXing camera scanner and a slide-out message panel on a Xamarin.Forms page, both driven
 * by an AbacusScanPageViewModel taken from the binding context. The constructor sizes the panel so
 * only a tab of MessageTabWidth stays on screen, then builds the scanner view in code. When the
 * view model raises IsScanning, the scanner is added to or removed from the grid; when it raises
 * IsMessageListVisible, the panel slides in or out. Pressing back, leaving the page, or the app
 * reporting deactivation all set IsScanning to false, which stops the camera through that same
 * property-change path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CarouselView.FormsPlugin.Abstractions;
using RaldeVik.Shared.Interface;
using RaldeVik.Shared.Model;
using RaldeVik.Shared.Service;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Mobile;

namespace RaldeVik.Student
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AbacusScanPage : ContentPage
    {
        private AbacusScanPageViewModel _vm;
        private ZXing.Net.Mobile.Forms.ZXingScannerView zxing;

        public AbacusScanPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // The 10 taken off here comes back through the left padding, e.g. a safe margin of 44
            // gives a tab width of 69 and a left padding of 44.
            double safeLeftMargin = RaldeVikApp.SafeLeftMargin;
            if(safeLeftMargin > 0)
                safeLeftMargin -= 10;
            MessageTabWidth = 35 + safeLeftMargin;
            _messageOuterFrame.Padding = new Thickness(safeLeftMargin + 10, 8, 10, 8);
            // The panel is half the screen width on phones and 0.4 elsewhere, plus the tab that
            // stays visible.
            _messageView.WidthRequest = RaldeVikApp.ScreenWidth * (Device.Idiom == TargetIdiom.Phone ? 0.5 : 0.4) + MessageTabWidth;
            _messageView.ColumnDefinitions[1].Width = MessageTabWidth;
            // Shifts the panel left by its width minus the tab, so only the tab shows; the hide
            // animation uses the same offset.
            _messageView.TranslationX = -(_messageView.WidthRequest) + MessageTabWidth - 1;
            InitZxing();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _vm = BindingContext as AbacusScanPageViewModel;
            if (_vm != null)
                _vm.PropertyChanged += _vm_PropertyChanged;
        }

        protected override bool OnBackButtonPressed()
        {
            if (_vm != null)
            {
                _vm.IsScanning = false;
            }
            // Returning true stops the default back navigation, leaving it to the messaging
            // manager.
            DependencyService.Get<IMessagingManager>().BackApplication();
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            (Application.Current as App).StateChanged -= ScanPage_StateChanged;
            (Application.Current as App).StateChanged += ScanPage_StateChanged;
            _vm?.CheckShowUserAgreement();
        }

        private void ScanPage_StateChanged(bool activated)
        {
            if (!activated)
            {
                if (_vm != null)
                {
                    _vm.IsScanning = false;
                }
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            (Application.Current as App).StateChanged -= ScanPage_StateChanged;
            if (_vm != null)
            {
                _vm.IsScanning = false;
            }
        }

        private void _grid_SizeChanged(object sender, EventArgs e)
        {
            // The scanner is a square of 34% of the grid width, and the tip is 70% of that height.
            zxing.HeightRequest = zxing.WidthRequest = _grid.Width * 0.34;
            _tip.HeightRequest = _grid.Width * 0.34 * 0.7;
        }

        private CameraResolution GetCameraResolution(List<CameraResolution> availableResolutions)
        {
            // A square resolution from 640 to 1000 pixels wide is taken first.
            var result = availableResolutions.FirstOrDefault(x => x.Width == x.Height && x.Width >= 640 && x.Width <= 1000);

            if (result == null)
            {
                // Starting at 1 means only width-to-height ratios strictly between 0 and 2 can be
                // chosen; the loop keeps the one closest to 1.
                var differ = 1d;
                foreach(var cr in availableResolutions)
                {
                    if(cr.Width >= 640 && cr.Width <= 1000 && cr.Height >= 360 && cr.Height <= 1000)
                    {
                        var val = (double)cr.Width / (double)cr.Height;
                        if (Math.Abs(val - 1) < differ)
                        {
                            result = cr;
                            differ = Math.Abs(val - 1);
                        }
                    }
                }
            }

            if (result == null)
            {
                // If nothing is in range, the camera's first listed resolution is used.
                result = availableResolutions.FirstOrDefault();
            }

            // Height is adjusted to match the preview's aspect, e.g. 960x720 gives v = 1.333, so a
            // 340 width gets a height of 255.
            if(result.Width != result.Height)
            {
                var v = (double)result.Width / (double)result.Height;
                if (result.Width < result.Height)
                {
                    zxing.HeightRequest = _grid.Width * 0.34 * v;
                }
                else
                {
                    zxing.HeightRequest = _grid.Width * 0.34 / v;
                }
            }

            return result;
        }

        private async void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_vm != null && e.PropertyName == nameof(_vm.IsScanning))
            {
                // Grid children are changed here, so the work is posted to the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    SetZxingVisible(_vm.IsScanning);
                });
            }

            if (_vm != null && e.PropertyName == nameof(_vm.IsMessageListVisible))
            {
                // Only X is animated; the current Y is kept, and X = 0 shows the whole panel.
                var y = _messageView.TranslationY;
                if (_vm.IsMessageListVisible)
                {
                    await this._messageView.TranslateTo(0, y);
                }
                else
                {
                    await this._messageView.TranslateTo(-(_messageView.WidthRequest) + MessageTabWidth - 1, y);
                }
            }
        }

        private void SetZxingVisible(bool visible)
        {
            if (!visible)
            {
                // Scanning stops before the view leaves the grid.
                zxing.IsScanning = false;
                _grid.Children.Remove(zxing);
            }
            else
            {
                // The Contains check prevents a second insert. Index 0 puts the scanner first in
                // the grid's children, under later ones.
                if (!_grid.Children.Contains(zxing))
                {
                    _grid.Children.Insert(0, zxing);
                    zxing.IsScanning = true;
                }
            }
        }

        private void InitZxing()
        {
            zxing = new ZXing.Net.Mobile.Forms.ZXingScannerView
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 0, 5)
            };

            // Both delays are in milliseconds.
            zxing.Options.InitialDelayBeforeAnalyzingFrames = 200;
            zxing.Options.DelayBetweenContinuousScans = 200;
            if (Device.RuntimePlatform == "Android")
            {
                // Custom resolution selection is set only on Android.
                zxing.Options.CameraResolutionSelector = GetCameraResolution;
            }
            zxing.SetValue(Grid.RowSpanProperty, 2);
            zxing.SetValue(Grid.ColumnSpanProperty, 2);
            // Scan results go to ScanResultCommand on the page's binding context.
            zxing.SetBinding(ZXing.Net.Mobile.Forms.ZXingScannerView.ScanResultCommandProperty,
                new Binding("ScanResultCommand"));

            if (Device.RuntimePlatform == "Android")
            {
                DependencyService.Get<Shared.Interfaces.INativeFunctions>().RequestZxingPermission();
            }
        }
        /// <summary>
        /// Static, so every instance shares the value last set by a constructor.
        /// </summary>
        private static double MessageTabWidth;
    }
}
