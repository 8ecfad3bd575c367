// Stand-in for CarouselView.FormsPlugin (Android): CarouselViewRenderer.Init(), which the
// Android head calls at start-up; it keeps that it ran.
namespace CarouselView.FormsPlugin.Android
{
    public class CarouselViewRenderer
    {
        /// <summary>
        /// True once Init has run.
        /// </summary>
        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Registers the renderer with the platform; here it records that it ran.
        /// </summary>
        public static void Init()
        {
            IsInitialized = true;
        }
    }
}
