using Xamarin.Forms;

namespace RaldeVik.Shared.Renderers {
	/// <summary>
	/// A label whose text shrinks until it fits its box (AutoFontSizeRendererDroid draws it).
	/// </summary>
	public class AutoFontSizeLabel : Label {
	}
}
