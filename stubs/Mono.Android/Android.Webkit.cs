// Stand-in for Android.Webkit of Mono.Android: the WebView's cookie store (cookies by host) and
// a WebView that keeps the page it was asked to load. Nothing is fetched or shown.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Webkit {
	/// <summary>The cookies WebViews send: name=value pairs by host. A cookie set for a host is
	/// also sent to that host's subdomains.</summary>
	[Register ("android/webkit/CookieManager", DoNotGenerateAcw = true)]
	public class CookieManager : Java.Lang.Object {
		static readonly CookieManager instance = new CookieManager ();

		readonly object gate = new object ();
		readonly Dictionary<string, List<KeyValuePair<string, string>>> cookies = new Dictionary<string, List<KeyValuePair<string, string>>> ();
		bool accept = true;

		CookieManager () { }

		public static CookieManager Instance => instance;

		public virtual void SetAcceptCookie (bool accept)
		{
			lock (gate)
				this.accept = accept;
		}

		public virtual bool AcceptCookie ()
		{
			lock (gate)
				return accept;
		}

		/// <summary>Keeps the cookie ("name=value", attributes after ';' ignored) for the URL's
		/// host; a URL without a scheme is read as http://URL. An empty value removes the cookie.</summary>
		public virtual void SetCookie (string url, string value)
		{
			var host = HostOf (url);
			var pair = (value ?? "").Split (';') [0];
			int eq = pair.IndexOf ('=');
			if (host == null || eq <= 0)
				return;
			var name = pair.Substring (0, eq).Trim ();
			var cookieValue = pair.Substring (eq + 1).Trim ();
			lock (gate) {
				if (!cookies.TryGetValue (host, out var list))
					cookies [host] = list = new List<KeyValuePair<string, string>> ();
				list.RemoveAll (c => c.Key == name);
				if (cookieValue.Length > 0)
					list.Add (new KeyValuePair<string, string> (name, cookieValue));
			}
		}

		/// <summary>"name=value; name2=value2" for the URL's host, or null when there is none.</summary>
		public virtual string GetCookie (string url)
		{
			var host = HostOf (url);
			if (host == null)
				return null;
			lock (gate) {
				var sent = cookies.Where (c => host == c.Key || host.EndsWith ("." + c.Key, StringComparison.Ordinal))
					.SelectMany (c => c.Value).Select (c => c.Key + "=" + c.Value).ToList ();
				return sent.Count == 0 ? null : string.Join ("; ", sent);
			}
		}

		public virtual void RemoveAllCookie () => Reset ();

		internal void Reset ()
		{
			lock (gate)
				cookies.Clear ();
		}

		static string HostOf (string url)
		{
			if (string.IsNullOrWhiteSpace (url))
				return null;
			var absolute = url.Contains ("://") ? url : "http://" + url.Trim ().TrimStart ('.');
			return global::System.Uri.TryCreate (absolute, UriKind.Absolute, out var uri) ? uri.Host.ToLowerInvariant () : null;
		}
	}

	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : ViewGroup {
		public WebView (Context context) : base (context) { }
		public WebView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected WebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The URL last given to LoadUrl.</summary>
		public string Url { get; private set; }

		public virtual void LoadUrl (string url)
		{
			Url = url;
			Invalidate ();
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }
	}
}
