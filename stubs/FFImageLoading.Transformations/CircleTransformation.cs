// Stand-in for Xamarin.FFImageLoading.Transformations (FFImageLoading.Transformations.CircleTransformation):
// crops the picture to a circle with an optional border; the XAML sets BorderHexColor and
// BorderSize. Cropping the bitmap is the renderer's job; this class carries the settings and
// the transformation key built from them.
using System.Globalization;
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public class CircleTransformation : ITransformation
    {
        public CircleTransformation() : this(0d, null)
        {
        }

        public CircleTransformation(double borderSize, string borderHexColor)
        {
            BorderSize = borderSize;
            BorderHexColor = borderHexColor;
        }

        /// <summary>
        /// Width of the border ring, in pixels of the source picture; 0 for none.
        /// </summary>
        public double BorderSize { get; set; }

        /// <summary>
        /// Border colour as "#RRGGBB" or "#AARRGGBB".
        /// </summary>
        public string BorderHexColor { get; set; }

        public string Key => string.Format(CultureInfo.InvariantCulture,
            "CircleTransformation,borderSize={0},borderHexColor={1}", BorderSize, BorderHexColor);
    }
}
