/*
 * Abstract peer for a Java output class with no bound members; IndexOutput derives from it, so
 * references of either type can be held as DataOutput.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Store {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.store']/class[@name='DataOutput']"
	[global::Android.Runtime.Register ("org/apache/lucene/store/DataOutput", DoNotGenerateAcw=true)]
	public abstract class DataOutput : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by this class's JNI name; IndexOutput declares its own table, which hides this
		/// one.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/store/DataOutput", typeof (DataOutput));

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
		/// Protected wrapping constructor used by subclasses; transfer controls handle ownership.
		/// </summary>
		protected DataOutput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
