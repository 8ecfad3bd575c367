// Stand-in for SkiaSharp.Views.Forms (SKCanvasView, SKPaintSurfaceEventArgs): a Forms view that
// the app paints with SkiaSharp. InvalidateSurface draws for real: on the main thread it makes
// a raster SKSurface the size of the view in pixels (Width/Height in dp times the device's
// density of 2, at least 1x1) and raises PaintSurface with it. Several invalidations before the
// main thread gets to it give one paint, as on a device. The view also paints when its size
// changes, as the platform view does when it is laid out.
using System;
using System.Threading;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
        {
            Surface = surface;
            Info = info;
        }

        /// <summary>
        /// The surface to draw on; valid only during the event.
        /// </summary>
        public SKSurface Surface { get; }

        /// <summary>
        /// Size and pixel format of Surface.
        /// </summary>
        public SKImageInfo Info { get; }
    }

    public class SKCanvasView : View
    {
        // Pixels per dp of the device (a landscape phone of density 2).
        const double PixelsPerDp = 2d;

        int paintPending;

        /// <summary>
        /// Raised on the main thread with a surface to draw the view's content on.
        /// </summary>
        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        /// <summary>
        /// Asks for the view to be painted again.
        /// </summary>
        public void InvalidateSurface()
        {
            if (Interlocked.Exchange(ref paintPending, 1) == 1)
                return;
            Device.BeginInvokeOnMainThread(Paint);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (width > 0 && height > 0)
                InvalidateSurface();
        }

        void Paint()
        {
            Volatile.Write(ref paintPending, 0);
            var info = new SKImageInfo(ToPixels(Width), ToPixels(Height), SKImageInfo.PlatformColorType, SKAlphaType.Premul);
            using var surface = SKSurface.Create(info);
            if (surface == null)
                throw new InvalidOperationException($"SKCanvasView: cannot make a {info.Width}x{info.Height} surface");
            OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
            surface.Canvas.Flush();
        }

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            PaintSurface?.Invoke(this, e);
        }

        static int ToPixels(double dp)
        {
            if (double.IsNaN(dp) || dp <= 0)
                return 1;
            return Math.Max(1, (int)Math.Ceiling(dp * PixelsPerDp));
        }
    }
}
