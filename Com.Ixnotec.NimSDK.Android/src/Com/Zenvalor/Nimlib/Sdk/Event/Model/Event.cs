/*
 * Managed wrapper for a Java Event object with no bound members, so it can be received and passed
 * on but has nothing to inspect from C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Event.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='Event']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/event/model/Event", DoNotGenerateAcw=true)]
	public class Event : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nimlib/sdk/event/model/Event", typeof (Event));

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
		/// The runtime uses this constructor when an Event reference reaches managed code; the
		/// reference is adopted or left alone according to transfer.
		/// </summary>
		protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
