/*
 * Binds the Java abstract class org/apache/lucene/analysis/Analyzer as a managed peer that carries
 * only its JNI plumbing. DoNotGenerateAcw marks it as an existing Java class, so no Java wrapper
 * is generated for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Analysis {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.analysis']/class[@name='Analyzer']"
	[global::Android.Runtime.Register ("org/apache/lucene/analysis/Analyzer", DoNotGenerateAcw=true)]
	public abstract class Analyzer : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/analysis/Analyzer", typeof (Analyzer));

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
		/// Protected, so only subclasses construct it; transfer decides who owns the wrapped
		/// reference.
		/// </summary>
		protected Analyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
