/*
 * Binds the Java abstract class org/apache/lucene/index/PostingsEnum as a managed peer derived
 * from the DocIdSetIterator binding. Its own static _members hides the base type's, so
 * JniPeerMembers and both thresholds refer to PostingsEnum's class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Index {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='PostingsEnum']"
	[global::Android.Runtime.Register ("org/apache/lucene/index/PostingsEnum", DoNotGenerateAcw=true)]
	public abstract class PostingsEnum : global::Org.Apache.Lucene.Search.DocIdSetIterator {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/PostingsEnum", typeof (PostingsEnum));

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
		/// Protected, so only subclasses construct it; the handle and transfer go straight to the
		/// base constructor.
		/// </summary>
		protected PostingsEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
