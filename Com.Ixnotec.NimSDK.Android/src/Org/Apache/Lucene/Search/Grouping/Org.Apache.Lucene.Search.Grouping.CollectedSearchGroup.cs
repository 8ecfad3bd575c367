/*
 * Binds the Java class org/apache/lucene/search/grouping/CollectedSearchGroup to a managed peer
 * derived from the SearchGroup peer, so .NET code can create and hold its instances. A static
 * member table caches the Java class lookup for every JNI call. The public constructor builds a
 * new Java object and binds its handle, while the protected handle constructor adopts a Java
 * reference that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Apache.Lucene.Search.Grouping {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search.grouping']/class[@name='CollectedSearchGroup']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/grouping/CollectedSearchGroup", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class CollectedSearchGroup : global::Org.Apache.Lucene.Search.Grouping.SearchGroup {
		// The `new` hides the SearchGroup table, so lookups resolve against this Java class
		// instead of the parent's.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/grouping/CollectedSearchGroup", typeof (CollectedSearchGroup));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CollectedSearchGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CollectedSearchGroup ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass have its own Java type built. SetHandle binds
				// the new object before FinishCreateInstance runs, so the Java object is already
				// tied to this peer when construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
