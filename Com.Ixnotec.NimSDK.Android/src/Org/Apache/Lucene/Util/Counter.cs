/*
 * Abstract managed peer for the Java class org.apache.lucene.util.Counter. It has no public
 * constructor, so C# only receives instances created by Java code and wrapped through the
 * protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='Counter']"
	[global::Android.Runtime.Register ("org/apache/lucene/util/Counter", DoNotGenerateAcw=true)]
	public abstract class Counter : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/Counter", typeof (Counter));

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
		/// Wraps an existing Java reference; transfer tells the runtime who owns and must release
		/// the passed JNI handle.
		/// </summary>
		protected Counter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
