/*
 * Lets a managed subclass decide which Executor a Task runs on. Java's getTaskHost call enters
 * n_GetTaskHost, which wraps both JNI handles as managed objects, calls the abstract GetTaskHost
 * and returns the chosen executor to Java as a local reference. The entry point's delegate is
 * created once and then cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Common.Framework.Infra {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.framework.infra']/class[@name='AbstractTaskWorker']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/framework/infra/AbstractTaskWorker", DoNotGenerateAcw=true)]
	public abstract class AbstractTaskWorker : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/framework/infra/AbstractTaskWorker", typeof (AbstractTaskWorker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AbstractTaskWorker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetTaskHost. The null check makes the first caller
		/// build the delegate and lets later callers reuse it.
		/// </summary>
		static Delegate GetGetTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_Handler ()
		{
			if (cb_getTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ == null)
				cb_getTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_);
			return cb_getTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_;
		}

		/// <summary>
		/// native_task may be a null handle, which gives a null task, so overrides must accept
		/// null. ToLocalJniHandle creates a new local reference that JNI frees after the call
		/// returns; a null executor comes back as a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task)
		{
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.AbstractTaskWorker __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.AbstractTaskWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? task = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task> (native_task, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTaskHost (task));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java return type Executor is surfaced here as IExecutor.
		/// </summary>
		[Register ("getTaskHost", "(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;)Ljava/util/concurrent/Executor;", "GetGetTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_Handler")]
		protected abstract global::Java.Util.Concurrent.IExecutor? GetTaskHost (global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? task);
	}
}
