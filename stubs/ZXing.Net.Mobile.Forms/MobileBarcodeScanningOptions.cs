// Stand-in for ZXing.Net.Mobile (ZXing.Mobile.MobileBarcodeScanningOptions, ZXing.Mobile.CameraResolution):
// the scanner's options the app sets (frame delays and the camera resolution selector) and a
// camera preview size. The platform's camera code reads them: it offers its preview sizes to
// GetResolution, which asks the app's selector.
using System.Collections.Generic;

namespace ZXing.Mobile
{
    /// <summary>
    /// A camera preview size, in pixels.
    /// </summary>
    public class CameraResolution
    {
        public int Width { get; set; }
        public int Height { get; set; }

        public override string ToString() => Width + "x" + Height;
    }

    public class MobileBarcodeScanningOptions
    {
        /// <summary>
        /// Picks the preview size to use from those the camera offers.
        /// </summary>
        public delegate CameraResolution CameraResolutionSelectorDelegate(List<CameraResolution> availableResolutions);

        public MobileBarcodeScanningOptions()
        {
            InitialDelayBeforeAnalyzingFrames = 300;
            DelayBetweenContinuousScans = 1000;
        }

        /// <summary>
        /// Milliseconds after scanning starts before the first frame is analysed.
        /// </summary>
        public int InitialDelayBeforeAnalyzingFrames { get; set; }

        /// <summary>
        /// Milliseconds after a decoded code before the next one is reported.
        /// </summary>
        public int DelayBetweenContinuousScans { get; set; }

        public CameraResolutionSelectorDelegate CameraResolutionSelector { get; set; }

        /// <summary>
        /// The preview size the selector picks from the camera's sizes, or null when no selector
        /// is set (the camera then uses its own choice).
        /// </summary>
        public CameraResolution GetResolution(List<CameraResolution> availableResolutions)
        {
            var selector = CameraResolutionSelector;
            return selector != null ? selector(availableResolutions) : null;
        }
    }
}
