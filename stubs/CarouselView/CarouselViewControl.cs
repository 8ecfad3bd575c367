// Stand-in for CarouselView.FormsPlugin (Abstractions): the plugin's carousel control type.
// The app only imports the namespace (AbacusScanPage.xaml.cs), which a referenced assembly makes
// visible only through a public type, so the control is here without members.
using Xamarin.Forms;

namespace CarouselView.FormsPlugin.Abstractions
{
    /// <summary>
    /// The plugin's carousel control. No member of it is used by the app.
    /// </summary>
    public class CarouselViewControl : View
    {
    }
}
