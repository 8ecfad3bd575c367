using Xamarin.Forms;

namespace RaldeVik.Shared.Control {
	/// <summary>
	/// An entry drawn with the app's own background (CustomEntryRenderer).
	/// </summary>
	public class CustomEntry : Entry {
	}

	/// <summary>
	/// The entry of the abacus pages, drawn as CustomEntry.
	/// </summary>
	public class AbacusCustomEntry : Entry {
	}
}
