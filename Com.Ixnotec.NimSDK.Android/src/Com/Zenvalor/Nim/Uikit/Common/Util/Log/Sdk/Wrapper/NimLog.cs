/*
 * Managed wrapper for the Java NimLog class. No logging methods are bound, only the class lookup
 * and reference handling that every wrapper here shares.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Common.Util.Log.Sdk.Wrapper {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.log.sdk.wrapper']/class[@name='NimLog']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/util/log/sdk/wrapper/NimLog", DoNotGenerateAcw=true)]
	public class NimLog : global::Java.Lang.Object {
		/// <summary>
		/// Built once per class. JniPeerMembers, ThresholdClass and ThresholdType all read from it,
		/// so they always describe the same Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/util/log/sdk/wrapper/NimLog", typeof (NimLog));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NimLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
