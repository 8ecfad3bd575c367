/*
 * Binds a managed peer to a Java grouping class without exposing any members, so instances are
 * only wrapped references passed between calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search.Grouping {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search.grouping']/class[@name='SearchGroup']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/grouping/SearchGroup", DoNotGenerateAcw=true)]
	public class SearchGroup : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the JNI class name; the overrides below hand this table to the base object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/grouping/SearchGroup", typeof (SearchGroup));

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
		/// Wraps an existing Java reference, with transfer deciding who owns the JNI handle.
		/// </summary>
		protected SearchGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
