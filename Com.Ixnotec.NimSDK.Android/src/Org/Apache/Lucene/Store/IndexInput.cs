/*
 * Abstract peer deriving from DataInput with no members of its own beyond the binding plumbing, so
 * it adds only a more specific Java type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Store {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.store']/class[@name='IndexInput']"
	[global::Android.Runtime.Register ("org/apache/lucene/store/IndexInput", DoNotGenerateAcw=true)]
	public abstract class IndexInput : global::Org.Apache.Lucene.Store.DataInput {
		/// <summary>
		/// Hides DataInput's table, so JniPeerMembers for IndexInput instances reports this Java
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/store/IndexInput", typeof (IndexInput));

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
		/// Forwards the reference and ownership mode up through DataInput to the base object.
		/// </summary>
		protected IndexInput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
