/*
 * Binds a managed peer type to an existing Java class, so C# code can hold and pass references to
 * that class's objects without any Java methods being exposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Portmobile.File {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Path']"
	[global::Android.Runtime.Register ("org/apache/lucene/portmobile/file/Path", DoNotGenerateAcw=true)]
	public class Path : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table keyed by the JNI class name and this managed type; the overrides below
		/// hand it to the base object so lookups resolve against this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/portmobile/file/Path", typeof (Path));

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
		/// Wraps an existing Java reference; transfer tells the base whether it takes over the JNI
		/// handle or leaves it to the caller.
		/// </summary>
		protected Path (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
