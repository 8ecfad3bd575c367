/*
 * Binds a managed peer to a Java class without exposing any of its members, so the C# side can
 * only hold and pass its instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='CollectionStatistics']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/CollectionStatistics", DoNotGenerateAcw=true)]
	public class CollectionStatistics : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table keyed by the JNI class name; JniPeerMembers returns it so base lookups
		/// use this Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/CollectionStatistics", typeof (CollectionStatistics));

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
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns the JNI
		/// handle or the caller keeps it.
		/// </summary>
		protected CollectionStatistics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
