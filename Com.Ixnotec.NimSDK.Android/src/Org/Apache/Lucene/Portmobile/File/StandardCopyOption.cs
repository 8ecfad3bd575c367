/*
 * Wraps a Java enum class as a sealed managed peer that defines no constants, so instances are
 * obtained only by wrapping references that already exist on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Portmobile.File {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='StandardCopyOption']"
	[global::Android.Runtime.Register ("org/apache/lucene/portmobile/file/StandardCopyOption", DoNotGenerateAcw=true)]
	public sealed class StandardCopyOption : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the JNI class name and managed type so the base Enum resolves class and member
		/// lookups against this Java class rather than java.lang.Enum.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/portmobile/file/StandardCopyOption", typeof (StandardCopyOption));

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
		/// Internal, so only code in this assembly can wrap a raw reference; transfer decides
		/// whether the new wrapper owns the JNI handle it is given.
		/// </summary>
		internal StandardCopyOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
