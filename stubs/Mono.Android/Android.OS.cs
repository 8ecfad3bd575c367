// Stand-in for the device facts of Mono.Android: Android.OS.Build (a landscape phone on Android
// 10, API 29), Android.OS.Environment (external storage is a real folder of this run),
// Android.Util.DisplayMetrics (1920 x 1080 px at density 2), Android.Provider.Settings (a table
// kept in memory), Android.Net.Uri, Android.Media, and the framework ids of Android.Resource.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.OS {
	public enum BuildVersionCodes {
		Base = 1,
		Kitkat = 19,
		Lollipop = 21,
		LollipopMr1 = 22,
		M = 23,
		N = 24,
		NMr1 = 25,
		O = 26,
		OMr1 = 27,
		P = 28,
		Q = 29,
		R = 30,
		S = 31,
		SV2 = 32,
		Tiramisu = 33,
	}

	/// <summary>The device: always the same phone.</summary>
	public static class Build {
		public static string Board => "raldevik";
		public static string Brand => "generic";
		public static string CpuAbi => "x86_64";
		public static string Display => "QP1A.190711.020 release-keys";
		public static string Id => "QP1A.190711.020";
		public static string Model => "RaldeVik landscape phone";

		public static class VERSION {
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;
			public static string Sdk => "29";
			public static string Codename => "REL";
		}
	}

	public static class Environment {
		/// <summary>External storage: the "sdcard" folder of ActivityThread.DataDirectory, made if absent.</summary>
		public static Java.IO.File ExternalStorageDirectory => ActivityThread.ExternalStorage ();
	}
}

namespace Android.Util {
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object {
		/// <summary>Pixels per dp and per sp on this device.</summary>
		internal const float DeviceDensity = 2f;

		public DisplayMetrics () { }

		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
		public float ScaledDensity { get; set; }

		/// <summary>The device's display, held in landscape.</summary>
		internal static DisplayMetrics Device () => new DisplayMetrics {
			WidthPixels = 1920,
			HeightPixels = 1080,
			Density = DeviceDensity,
			ScaledDensity = DeviceDensity,
		};

		/// <summary>A dimension in pixels, as TypedValue.applyDimension.</summary>
		internal static float ToPixels (ComplexUnitType unit, float value)
		{
			const float dpi = 160 * DeviceDensity;
			switch (unit) {
			case ComplexUnitType.Dip: return value * DeviceDensity;
			case ComplexUnitType.Sp: return value * DeviceDensity;
			case ComplexUnitType.Pt: return value * dpi / 72;
			case ComplexUnitType.In: return value * dpi;
			case ComplexUnitType.Mm: return value * dpi / 25.4f;
			default: return value;
			}
		}
	}

	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject {
	}

	public enum ComplexUnitType {
		Px = 0,
		Dip = 1,
		Sp = 2,
		Pt = 3,
		In = 4,
		Mm = 5,
	}
}

namespace Android.Provider {
	public static class Settings {
		/// <summary>The device's global settings: a table of names and values, empty at first.</summary>
		public static class Global {
			static readonly Dictionary<string, string> table = new Dictionary<string, string> ();

			/// <summary>The setting as an int; def when it is absent or not a number.</summary>
			public static int GetInt (ContentResolver cr, string name, int def)
			{
				lock (table)
					return table.TryGetValue (name, out var value) && int.TryParse (value, out var i) ? i : def;
			}

			public static bool PutInt (ContentResolver cr, string name, int value)
			{
				lock (table)
					table [name] = value.ToString ();
				return true;
			}
		}
	}
}

namespace Android.Net {
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public class Uri : Java.Lang.Object {
		Uri (string scheme, string schemeSpecificPart, string fragment)
		{
			Scheme = scheme;
			SchemeSpecificPart = schemeSpecificPart;
			Fragment = fragment;
		}

		public string Scheme { get; }
		public string SchemeSpecificPart { get; }
		public string Fragment { get; }

		/// <summary>scheme:ssp#fragment, the parts encoded.</summary>
		public static Uri FromParts (string scheme, string ssp, string fragment) => new Uri (scheme, ssp, fragment);

		public override string ToString () =>
			Scheme + ":" + global::System.Uri.EscapeDataString (SchemeSpecificPart ?? "") +
			(Fragment == null ? "" : "#" + global::System.Uri.EscapeDataString (Fragment));
	}
}

namespace Android.Media {
	[Flags]
	public enum RingtoneType {
		Ringtone = 1,
		Notification = 2,
		Alarm = 4,
		All = 7,
	}
}

namespace Android {
	/// <summary>Framework resource ids (android.R), with Android's values.</summary>
	public static class Resource {
		public static class Attribute {
			public const int StateChecked = 0x010100a0;
		}

		public static class Id {
			public const int Content = 0x01020002;
			public const int NavigationBarBackground = 0x01020030;
		}
	}
}
