/*
 * Binds the Java abstract class org/apache/lucene/index/Terms as a managed peer with only its JNI
 * plumbing. The per-type static _members provides the peer members and both threshold values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Index {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='Terms']"
	[global::Android.Runtime.Register ("org/apache/lucene/index/Terms", DoNotGenerateAcw=true)]
	public abstract class Terms : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/Terms", typeof (Terms));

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
		/// Protected constructor for subclasses; transfer decides ownership of the wrapped handle.
		/// </summary>
		protected Terms (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
