/*
 * Binds the Java class org/apache/lucene/portmobile/file/attribute/BasicFileAttributes as an
 * unsealed managed peer with only its JNI plumbing. The static _members, created once for the
 * type, supplies JniPeerMembers, the class handle for ThresholdClass and the managed type for
 * ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Portmobile.File.Attribute {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.portmobile.file.attribute']/class[@name='BasicFileAttributes']"
	[global::Android.Runtime.Register ("org/apache/lucene/portmobile/file/attribute/BasicFileAttributes", DoNotGenerateAcw=true)]
	public class BasicFileAttributes : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/portmobile/file/attribute/BasicFileAttributes", typeof (BasicFileAttributes));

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
		/// Protected, so only subclasses construct it from an existing handle; transfer decides
		/// reference ownership.
		/// </summary>
		protected BasicFileAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
