// Stand-in for the renderer and effect base classes of Xamarin.Forms on Android: a renderer is
// the native view group of an element; it gets the element (OnElementChanged) and its property
// changes, lays its native view out on the element's bounds, and hands the element's platform
// effects their views. The screen makes one for each element whose type has an exported
// renderer, and one of the defaults below for an element with effects.
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AView = Android.Views.View;
using AWebView = Android.Webkit.WebView;
using AColor = Android.Graphics.Color;

namespace Xamarin.Forms.Platform.Android {
	public interface IVisualElementRenderer {
		VisualElement Element { get; }
		AView View { get; }
		/// <summary>The native view that touches and effects reach.</summary>
		AView Control { get; }
		void SetElement (VisualElement element);
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element {
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public abstract class VisualElementRenderer<TElement> : ViewGroup, IVisualElementRenderer, IEffectControlProvider where TElement : VisualElement {
		protected VisualElementRenderer (Context context) : base (context)
		{
		}

		public TElement Element { get; private set; }
		VisualElement IVisualElementRenderer.Element => Element;
		public AView View => this;
		AView IVisualElementRenderer.Control => NativeView ?? this;
		protected virtual AView NativeView => null;

		public void SetElement (VisualElement element)
		{
			var old = Element;
			if (old != null) {
				old.PropertyChanged -= OnElementPropertyChanged;
				old.SizeChanged -= OnElementSizeChanged;
			}
			Element = (TElement) element;
			Element.PropertyChanged += OnElementPropertyChanged;
			Element.SizeChanged += OnElementSizeChanged;
			OnElementChanged (new ElementChangedEventArgs<TElement> (old, Element));
			((IElementController) Element).EffectControlProvider = this;
			OnElementSizeChanged (Element, EventArgs.Empty);
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TElement> e)
		{
		}

		protected virtual void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>The native view takes the element's size, in pixels.</summary>
		void OnElementSizeChanged (object sender, EventArgs e)
		{
			if (Element.Width > 0 && Element.Height > 0)
				Layout (0, 0, Pixels (Element.Width), Pixels (Element.Height));
		}

		internal static int Pixels (double dp) => (int) Math.Round (dp * Screen.Density);

		protected override void OnLayout (bool changed, int l, int t, int r, int b) => NativeView?.Layout (0, 0, r - l, b - t);

		void IEffectControlProvider.RegisterEffect (Effect effect)
		{
			if (effect is PlatformEffect platformEffect) {
				platformEffect.SetContainer (this);
				platformEffect.SetControl (NativeView);
			}
		}
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView {
		protected ViewRenderer (Context context) : base (context)
		{
		}

		public TNativeView Control { get; private set; }
		protected override AView NativeView => Control;

		protected void SetNativeControl (TNativeView control)
		{
			if (Control != null)
				RemoveView (Control);
			Control = control;
			AddView (control);
		}
	}

	/// <summary>The native view of an element without a renderer of its own.</summary>
	sealed class DefaultRenderer : VisualElementRenderer<VisualElement> {
		public DefaultRenderer (Context context) : base (context)
		{
		}
	}

	public class LabelRenderer : ViewRenderer<Label, TextView> {
		public LabelRenderer (Context context) : base (context)
		{
		}

		protected virtual TextView CreateNativeControl () => new FormsTextView (Context);

		protected override void OnElementChanged (ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged (e);
			if (Control == null)
				SetNativeControl (CreateNativeControl ());
			// Only text, font size and text colour reach the TextView here; Forms' LabelRenderer
			// also maps font family, attributes, alignment, line breaking and more.
			Control.SetTextSize (ComplexUnitType.Sp, (float) e.NewElement.FontSize);
			Control.SetTextColor (e.NewElement.TextColor.ToAndroid ());
			Control.Text = e.NewElement.Text;
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == Label.TextProperty.PropertyName)
				Control.Text = Element.Text;
			else if (e.PropertyName == Label.FontSizeProperty.PropertyName)
				Control.SetTextSize (ComplexUnitType.Sp, (float) Element.FontSize);
			else if (e.PropertyName == Label.TextColorProperty.PropertyName)
				Control.SetTextColor (Element.TextColor.ToAndroid ());
		}
	}

	public class EntryRenderer : ViewRenderer<Entry, FormsEditText> {
		public EntryRenderer (Context context) : base (context)
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged (e);
			if (Control == null)
				SetNativeControl (new FormsEditText (Context));
			// Text flows only from the element to the EditText; unlike Forms' EntryRenderer,
			// typing into the native view does not update Entry.Text.
			Control.Text = e.NewElement.Text;
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == Entry.TextProperty.PropertyName)
				Control.Text = Element.Text;
		}
	}

	public class WebViewRenderer : ViewRenderer<WebView, AWebView> {
		public WebViewRenderer (Context context) : base (context)
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<WebView> e)
		{
			base.OnElementChanged (e);
			if (Control == null)
				SetNativeControl (new AWebView (Context));
			Load ();
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == WebView.SourceProperty.PropertyName)
				Load ();
		}

		void Load ()
		{
			// Only URL sources load; Forms also loads an HtmlWebViewSource as HTML, which does
			// nothing here.
			if (Element.Source is UrlWebViewSource source && source.Url != null)
				Control.LoadUrl (source.Url);
		}
	}

	/// <summary>A switch is an AppCompat switch.</summary>
	sealed class SwitchRenderer : ViewRenderer<Switch, SwitchCompat> {
		public SwitchRenderer (Context context) : base (context)
		{
		}

		protected override void OnElementChanged (ElementChangedEventArgs<Switch> e)
		{
			base.OnElementChanged (e);
			if (Control == null)
				SetNativeControl (new SwitchCompat (Context));
			// Checking the SwitchCompat does not write back to IsToggled here, unlike Forms'
			// SwitchRenderer.
			Control.Checked = e.NewElement.IsToggled;
		}

		protected override void OnElementPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged (sender, e);
			if (e.PropertyName == Switch.IsToggledProperty.PropertyName)
				Control.Checked = Element.IsToggled;
		}
	}

	public class FormsTextView : TextView {
		public FormsTextView (Context context) : base (context)
		{
		}

		public FormsTextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public class FormsEditText : EditText {
		public FormsEditText (Context context) : base (context)
		{
		}
	}

	public abstract class PlatformEffect : PlatformEffect<ViewGroup, AView> {
	}

	public static class ColorExtensions {
		public static AColor ToAndroid (this Color self) =>
			self.IsDefault ? AColor.Black : new AColor ((byte) (255 * self.R), (byte) (255 * self.G), (byte) (255 * self.B), (byte) (255 * self.A));
	}

	public static class FontExtensions {
		public static global::Android.Graphics.Typeface ToTypeface (this Font self) =>
			global::Android.Graphics.Typeface.Create (self.FontFamily, (self.FontAttributes.HasFlag (FontAttributes.Bold) ? global::Android.Graphics.TypefaceStyle.Bold : 0)
				| (self.FontAttributes.HasFlag (FontAttributes.Italic) ? global::Android.Graphics.TypefaceStyle.Italic : 0));
	}

	/// <summary>The app's resources by name.</summary>
	public static class ResourceManager {
		/// <summary>The id of the app's drawable of that name, or 0.</summary>
		public static int GetDrawableByName (string name)
		{
			var drawables = Forms.Context?.GetType ().Assembly.GetTypes ().FirstOrDefault (t => t.FullName.EndsWith (".Resource+Drawable", StringComparison.Ordinal));
			return drawables?.GetField (name, BindingFlags.Public | BindingFlags.Static)?.GetValue (null) is int id ? id : 0;
		}
	}
}
