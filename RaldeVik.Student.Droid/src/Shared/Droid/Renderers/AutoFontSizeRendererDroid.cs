/*
 * Label renderer whose native view is an AutoFitTextView instead of a plain TextView; everything
 * else comes from LabelRenderer.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using RaldeVik.Shared.Droid.Renderers;
using RaldeVik.Shared.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace RaldeVik.Shared.Droid.Renderers
{
    public class AutoFontSizeRendererDroid : LabelRenderer
    {
        public AutoFontSizeRendererDroid(Context context) : base(context)
        {
        }

        protected override TextView CreateNativeControl()
        {
            return new AutoFitTextView(this.Context);
        }
    }
}
