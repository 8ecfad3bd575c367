/*
 * Wrapper for the Java WrapTaskScheduler class with no bound methods. It only carries a Java
 * reference, which it locates through the cached class entry in _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Common.Framework.Infra {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.framework.infra']/class[@name='WrapTaskScheduler']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/framework/infra/WrapTaskScheduler", DoNotGenerateAcw=true)]
	public class WrapTaskScheduler : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/framework/infra/WrapTaskScheduler", typeof (WrapTaskScheduler));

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
		/// Invoked by the runtime when such a Java object is first seen from managed code; transfer
		/// decides who releases the handle.
		/// </summary>
		protected WrapTaskScheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
