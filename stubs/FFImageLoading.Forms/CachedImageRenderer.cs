// Stand-in for Xamarin.FFImageLoading.Forms (Android: FFImageLoading.Forms.Platform.CachedImageRenderer.Init):
// the start-up call that registers the CachedImage renderer. It keeps that it ran and the
// fast-renderer choice it was given.
namespace FFImageLoading.Forms.Platform
{
    public class CachedImageRenderer
    {
        /// <summary>
        /// True once Init has run.
        /// </summary>
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// The enableFastRenderer argument of the last Init call.
        /// </summary>
        public static bool? FastRendererEnabled { get; private set; }

        public static void Init(bool? enableFastRenderer)
        {
            FastRendererEnabled = enableFastRenderer;
            IsInitialized = true;
        }
    }
}
