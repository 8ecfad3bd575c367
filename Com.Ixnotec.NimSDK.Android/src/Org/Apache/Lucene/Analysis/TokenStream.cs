/*
 * Binds the Java abstract class org/apache/lucene/analysis/TokenStream as a managed peer with only
 * its JNI plumbing. The static _members is created once per type and answers JniPeerMembers,
 * ThresholdClass and ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Analysis {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.analysis']/class[@name='TokenStream']"
	[global::Android.Runtime.Register ("org/apache/lucene/analysis/TokenStream", DoNotGenerateAcw=true)]
	public abstract class TokenStream : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/analysis/TokenStream", typeof (TokenStream));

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
		/// Protected constructor for subclasses that wrap an existing handle; transfer sets
		/// ownership of the reference.
		/// </summary>
		protected TokenStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
