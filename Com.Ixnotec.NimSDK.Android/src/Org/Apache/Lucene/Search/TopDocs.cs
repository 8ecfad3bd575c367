/*
 * Binds a managed peer to a Java result class without exposing any members, so instances are only
 * wrapped references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TopDocs']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/TopDocs", DoNotGenerateAcw=true)]
	public class TopDocs : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table for this class, used by the overrides below to report its JNI type and
		/// managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/TopDocs", typeof (TopDocs));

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
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns the handle.
		/// </summary>
		protected TopDocs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
