/*
 * Pairs a routing effect, resolved by the name "RaldeVik.ChangeColorSwitchEffect", with attached
 * properties set on the same switch. The effect itself only names the platform effect. The colours
 * live on the switch as ChangeColorEffect.TrueColor, FalseColor and ThumbBackground.
 */
using Xamarin.Forms;

namespace RaldeVik.Shared.Effect {
	/// <summary>
	/// Colours a switch's track (ChangeColorEffect.TrueColor when on, FalseColor when off) and
	/// its thumb (ThumbBackground: a "#hex" tint or a drawable's name).
	/// </summary>
	public class ChangeColorSwitchEffect : RoutingEffect {
		public ChangeColorSwitchEffect() : base("RaldeVik.ChangeColorSwitchEffect") {
		}
	}

	public static class ChangeColorEffect {
		/// <summary>
		/// Both colours stay Color.Default until they are set in XAML or code.
		/// </summary>
		public static readonly BindableProperty TrueColorProperty = BindableProperty.CreateAttached("TrueColor", typeof(Color), typeof(ChangeColorEffect), Color.Default);
		public static readonly BindableProperty FalseColorProperty = BindableProperty.CreateAttached("FalseColor", typeof(Color), typeof(ChangeColorEffect), Color.Default);
		/// <summary>
		/// Null by default. It is a string so that it can carry either a hex tint or a drawable
		/// name.
		/// </summary>
		public static readonly BindableProperty ThumbBackgroundProperty = BindableProperty.CreateAttached("ThumbBackground", typeof(string), typeof(ChangeColorEffect), null);

		public static Color GetTrueColor(BindableObject view) => (Color)view.GetValue(TrueColorProperty);
		public static void SetTrueColor(BindableObject view, Color value) => view.SetValue(TrueColorProperty, value);
		public static Color GetFalseColor(BindableObject view) => (Color)view.GetValue(FalseColorProperty);
		public static void SetFalseColor(BindableObject view, Color value) => view.SetValue(FalseColorProperty, value);
		public static string GetThumbBackground(BindableObject view) => (string)view.GetValue(ThumbBackgroundProperty);
		public static void SetThumbBackground(BindableObject view, string value) => view.SetValue(ThumbBackgroundProperty, value);
	}
}
