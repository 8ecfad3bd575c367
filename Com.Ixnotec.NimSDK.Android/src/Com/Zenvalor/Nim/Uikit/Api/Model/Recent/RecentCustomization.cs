/*
 * Wraps a Java RecentCustomization instance so managed code can hold it and pass it on. Only the
 * peer plumbing is bound: JniPeerMembers, ThresholdClass and ThresholdType all read the one cached
 * member table in _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Api.Model.Recent {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.api.model.recent']/class[@name='RecentCustomization']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/api/model/recent/RecentCustomization", DoNotGenerateAcw=true)]
	public class RecentCustomization : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/api/model/recent/RecentCustomization", typeof (RecentCustomization));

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
		/// The runtime calls this to wrap an existing Java reference, and transfer decides whether
		/// the wrapper takes over that JNI handle.
		/// </summary>
		protected RecentCustomization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
