// Stand-in for ZXing.Net.Mobile.Forms (Android: ZXing.Net.Mobile.Forms.Android.Platform.Init):
// the start-up call that registers the scanner and barcode-image renderers with Forms. It keeps
// that it ran.
namespace ZXing.Net.Mobile.Forms.Android
{
    public static class Platform
    {
        /// <summary>
        /// True once Init has run.
        /// </summary>
        public static bool IsInitialized { get; private set; }

        public static void Init()
        {
            IsInitialized = true;
        }
    }
}
