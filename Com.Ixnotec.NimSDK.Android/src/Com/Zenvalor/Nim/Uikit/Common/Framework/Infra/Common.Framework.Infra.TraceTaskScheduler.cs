/*
 * Managed peer for the Java TraceTaskScheduler class, a subclass of WrapTaskScheduler whose only
 * member of its own is a constructor taking the ITaskScheduler to wrap. All other behaviour is
 * inherited. JniPeerMembers and ThresholdType point at this class, so inherited calls resolve
 * against the TraceTaskScheduler Java class rather than its base.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Zenvalor.Nim.Uikit.Common.Framework.Infra {
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/framework/infra/TraceTaskScheduler", DoNotGenerateAcw=true)]
	public class TraceTaskScheduler : global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.WrapTaskScheduler {

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/framework/infra/TraceTaskScheduler", typeof (TraceTaskScheduler));
	
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java TraceTaskScheduler.
		/// </summary>
		protected TraceTaskScheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		[global::Android.Runtime.Register (".ctor", "(Lcom/zenvalor/nim/uikit/common/framework/infra/TaskScheduler;)V", "")]
		public unsafe TraceTaskScheduler (global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskScheduler? wrap)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/zenvalor/nim/uikit/common/framework/infra/TaskScheduler;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null wrap becomes Java null; a non-null wrap must be a Java.Lang.Object, or the
			// cast throws.
			__args [0] = new JniArgumentValue ((wrap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrap).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	
	}
}
