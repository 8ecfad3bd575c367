// Stand-in for Xamarin.FFImageLoading (FFImageLoading.Work.ITransformation): what a CachedImage
// transformation is. Applying it to the bitmap is the renderer's job; the key names the
// transformation and its settings, as FFImageLoading uses it in cache keys.
namespace FFImageLoading.Work
{
    public interface ITransformation
    {
        /// <summary>
        /// Identifies the transformation with its settings.
        /// </summary>
        string Key { get; }
    }
}
