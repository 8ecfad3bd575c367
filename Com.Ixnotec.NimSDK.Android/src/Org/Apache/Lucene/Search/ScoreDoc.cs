/*
 * Binds a managed peer to a Java class without exposing any members, so C# code can only wrap and
 * pass its instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='ScoreDoc']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/ScoreDoc", DoNotGenerateAcw=true)]
	public class ScoreDoc : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table whose JNI type and managed type the threshold properties report to the
		/// base object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/ScoreDoc", typeof (ScoreDoc));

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
		/// Wraps an existing Java reference; with DoNotTransfer the caller keeps ownership of the
		/// handle.
		/// </summary>
		protected ScoreDoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
