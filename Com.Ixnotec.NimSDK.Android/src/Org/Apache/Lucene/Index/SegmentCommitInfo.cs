/*
 * Binds the Java class org/apache/lucene/index/SegmentCommitInfo as an unsealed managed peer that
 * carries only its JNI plumbing. The static _members, built once, answers JniPeerMembers,
 * ThresholdClass and ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Index {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='SegmentCommitInfo']"
	[global::Android.Runtime.Register ("org/apache/lucene/index/SegmentCommitInfo", DoNotGenerateAcw=true)]
	public class SegmentCommitInfo : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/SegmentCommitInfo", typeof (SegmentCommitInfo));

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
		/// Protected, so only subclasses construct it from a handle; transfer decides who owns the
		/// reference.
		/// </summary>
		protected SegmentCommitInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
