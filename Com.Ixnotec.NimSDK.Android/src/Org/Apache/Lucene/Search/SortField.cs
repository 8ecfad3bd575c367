/*
 * Binds a managed peer to a Java class without exposing its members, letting C# hold references to
 * its instances and pass them on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='SortField']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/SortField", DoNotGenerateAcw=true)]
	public class SortField : global::Java.Lang.Object {
		/// <summary>
		/// The JNI name here must match the Register attribute so the peer binds to the same Java
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/SortField", typeof (SortField));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing reference, taking ownership of the handle only if transfer says so.
		/// </summary>
		protected SortField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
