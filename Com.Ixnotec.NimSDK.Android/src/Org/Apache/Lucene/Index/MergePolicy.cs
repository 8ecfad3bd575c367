/*
 * Binds the Java abstract class org/apache/lucene/index/MergePolicy and its nested class
 * MergePolicy$OneMerge as managed peers with only their JNI plumbing. Each type declares its own
 * static _members for its own Java class. As a result, the nested type's JniPeerMembers and
 * threshold values describe OneMerge, not the outer class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Index {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MergePolicy']"
	[global::Android.Runtime.Register ("org/apache/lucene/index/MergePolicy", DoNotGenerateAcw=true)]
	public abstract class MergePolicy : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/MergePolicy", typeof (MergePolicy));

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
		/// Protected, so only subclasses create it; it wraps an existing handle whose ownership
		/// transfer decides.
		/// </summary>
		protected MergePolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MergePolicy.OneMerge']"
		[global::Android.Runtime.Register ("org/apache/lucene/index/MergePolicy$OneMerge", DoNotGenerateAcw=true)]
		public class OneMerge : global::Java.Lang.Object {
			/// <summary>
			/// The $ in the JNI name is how a nested Java class is named. Inside OneMerge, this
			/// field hides the outer class's _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/MergePolicy$OneMerge", typeof (OneMerge));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected OneMerge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
