/*
 * Binds a managed peer to a Java sort class without exposing any members, so instances can only be
 * wrapped and passed along.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Sort']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/Sort", DoNotGenerateAcw=true)]
	public class Sort : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table keyed by the JNI name, returned to the base object by the
		/// JniPeerMembers override.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/Sort", typeof (Sort));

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
		/// Wraps an existing Java reference; transfer controls ownership of the handle.
		/// </summary>
		protected Sort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
