/*
 * Abstract peer deriving from DataOutput with no members of its own beyond the binding plumbing,
 * so it adds only a more specific Java type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Store {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.store']/class[@name='IndexOutput']"
	[global::Android.Runtime.Register ("org/apache/lucene/store/IndexOutput", DoNotGenerateAcw=true)]
	public abstract class IndexOutput : global::Org.Apache.Lucene.Store.DataOutput {
		/// <summary>
		/// Hides DataOutput's table, so JniPeerMembers for IndexOutput instances reports this Java
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/store/IndexOutput", typeof (IndexOutput));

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
		/// Passes the reference and ownership mode through DataOutput to the base object.
		/// </summary>
		protected IndexOutput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
