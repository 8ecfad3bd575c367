// Stand-in for the small Android framework types of Mono.Android that the bindings and the app
// name: permissions, bundles, bitmaps, drawables. The classes with more behaviour have a file of
// their namespace (Android.App.cs, Android.Content.cs, Android.Views.cs, ...).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content.PM {
	public enum Permission {
		Denied = -1,
		Granted = 0,
	}
}

namespace Android.OS {
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object {
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle () { }

		internal Bundle (IDictionary<string, object> values)
		{
			this.values = new Dictionary<string, object> (values);
		}

		public ICollection<string> KeySet () => values.Keys;

		/// <summary>The string value of that key; null when absent or not a string, as on Android.</summary>
		public string GetString (string key) => values.TryGetValue (key, out var value) ? value as string : null;
	}
}

namespace Android.Graphics {
	/// <summary>A decoded image: its size only, as nothing here has pixels to show.</summary>
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal Bitmap (int width, int height, int resourceId)
		{
			Width = width;
			Height = height;
			ResourceId = resourceId;
		}

		public int Width { get; }
		public int Height { get; }
		internal int ResourceId { get; }

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed class CompressFormat : Java.Lang.Enum {
			internal CompressFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public class BitmapFactory : Java.Lang.Object {
		/// <summary>The size a launcher icon decodes to on this device: 48 dp at density 2.</summary>
		const int IconPixels = 96;

		/// <summary>Decodes an image resource; null for the id 0, which names no resource.</summary>
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id) =>
			id == 0 ? null : new Bitmap (IconPixels, IconPixels, id);

		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public class Options : Java.Lang.Object {
			public Options () { }
		}
	}
}

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract class Drawable : Java.Lang.Object {
		protected Drawable () { }

		internal Color? FilterColor { get; private set; }
		internal PorterDuff.Mode FilterMode { get; private set; }

		/// <summary>Tints the drawable: it keeps the colour and blend mode.</summary>
		public virtual void SetColorFilter (Color color, PorterDuff.Mode mode)
		{
			FilterColor = color;
			FilterMode = mode;
		}
	}

	/// <summary>A drawable resource of the app or the framework, known by its id.</summary>
	internal sealed class ResourceDrawable : Drawable {
		public ResourceDrawable (int resourceId)
		{
			ResourceId = resourceId;
		}

		public int ResourceId { get; }
	}
}

namespace Android.Text {
	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public class SpannableString : Java.Lang.Object {
		public SpannableString () { }
	}
}

namespace Android.Widget {
	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : Android.Views.View {
		public ImageView (Android.Content.Context context) : base (context) { }
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
