/*
 * Wraps a second Java enum class as a sealed managed peer with no constants, so instances come
 * only from wrapping references already produced on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Portmobile.File {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='StandardOpenOption']"
	[global::Android.Runtime.Register ("org/apache/lucene/portmobile/file/StandardOpenOption", DoNotGenerateAcw=true)]
	public sealed class StandardOpenOption : global::Java.Lang.Enum {
		/// <summary>
		/// The JNI class name here must match the Register attribute above; a mismatch would bind
		/// the wrapper to a different Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/portmobile/file/StandardOpenOption", typeof (StandardOpenOption));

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
		/// Internal wrapping constructor; with DoNotTransfer the caller keeps ownership of the
		/// handle, while a transfer mode hands it to this wrapper.
		/// </summary>
		internal StandardOpenOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
