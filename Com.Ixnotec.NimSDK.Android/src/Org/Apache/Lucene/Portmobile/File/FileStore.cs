/*
 * Wraps the Java class org/apache/lucene/portmobile/file/FileStore as a managed peer that offers
 * only construction and the JNI lookup members. Every instance shares the static _members cache,
 * and the public constructor builds the Java object in three steps: start, bind, finish.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Portmobile.File {

	[global::Android.Runtime.Register ("org/apache/lucene/portmobile/file/FileStore", DoNotGenerateAcw=true)]
	public partial class FileStore : global::Java.Lang.Object {

		/// <summary>
		/// There is one lookup cache per class, keyed by the JNI class name. Every instance shares
		/// it, and the properties below and the constructor all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/portmobile/file/FileStore", typeof (FileStore));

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

		protected FileStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FileStore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle has to run before FinishCreateInstance, because that call runs the Java
			// ()V constructor on the object this peer now holds.
			var id_ctor = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (id_ctor.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
