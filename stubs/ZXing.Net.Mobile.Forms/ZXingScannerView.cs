// Stand-in for ZXing.Net.Mobile.Forms (ZXing.Net.Mobile.Forms.ZXingScannerView): the live
// camera scanner view. The camera belongs to the platform: when it decodes a code (here: the
// device stand-in's "scan TEXT"), the platform calls RaiseScanResult(result). While IsScanning
// is true that raises OnScanResult and runs ScanResultCommand (if CanExecute) with the Result,
// as the package does; while it is false the result is dropped, as a stopped camera sees nothing.
// Options carries the camera settings the platform reads (frame delays, resolution selector).
using System;
using System.Windows.Input;
using Xamarin.Forms;
using ZXing.Mobile;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerView : View
    {
        public static readonly BindableProperty OptionsProperty =
            BindableProperty.Create(nameof(Options), typeof(MobileBarcodeScanningOptions), typeof(ZXingScannerView), null,
                defaultValueCreator: b => new MobileBarcodeScanningOptions());

        public static readonly BindableProperty IsScanningProperty =
            BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerView), false, BindingMode.TwoWay);

        public static readonly BindableProperty ScanResultCommandProperty =
            BindableProperty.Create(nameof(ScanResultCommand), typeof(ICommand), typeof(ZXingScannerView), null);

        /// <summary>
        /// Raised with each code the camera decodes while scanning (on the thread that reports it).
        /// </summary>
        public event Action<Result> OnScanResult;

        public MobileBarcodeScanningOptions Options
        {
            get => (MobileBarcodeScanningOptions)GetValue(OptionsProperty);
            set => SetValue(OptionsProperty, value);
        }

        /// <summary>
        /// True while the camera runs and decodes.
        /// </summary>
        public bool IsScanning
        {
            get => (bool)GetValue(IsScanningProperty);
            set => SetValue(IsScanningProperty, value);
        }

        /// <summary>
        /// Run with the ZXing.Result of each decoded code.
        /// </summary>
        public ICommand ScanResultCommand
        {
            get => (ICommand)GetValue(ScanResultCommandProperty);
            set => SetValue(ScanResultCommandProperty, value);
        }

        /// <summary>
        /// Called by the platform when the camera has decoded a code.
        /// </summary>
        public void RaiseScanResult(Result result)
        {
            if (result == null)
                throw new ArgumentNullException(nameof(result));
            if (!IsScanning)
                return;
            OnScanResult?.Invoke(result);
            var command = ScanResultCommand;
            if (command != null && command.CanExecute(result))
                command.Execute(result);
        }
    }
}
