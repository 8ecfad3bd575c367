/*
 * Binds the Java class org/apache/lucene/document/Document as a sealed managed peer with only its
 * JNI plumbing. The static _members describes the Java class and supplies the values returned by
 * all three overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Document {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.document']/class[@name='Document']"
	[global::Android.Runtime.Register ("org/apache/lucene/document/Document", DoNotGenerateAcw=true)]
	public sealed class Document : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/document/Document", typeof (Document));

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
		/// Internal and sealed, so outside code can neither construct nor subclass it; transfer
		/// sets reference ownership.
		/// </summary>
		internal Document (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
