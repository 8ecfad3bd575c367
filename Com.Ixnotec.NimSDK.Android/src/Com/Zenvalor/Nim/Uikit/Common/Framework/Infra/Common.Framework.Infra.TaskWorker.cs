/*
 * Managed peer for the Java TaskWorker class, which extends AbstractTaskWorker and is built around
 * an IExecutor. The public constructor creates the Java object. GetTaskHost forwards to the Java
 * getTaskHost method and wraps the Executor it returns. When Java calls getTaskHost on an instance
 * of a managed subclass, the runtime uses the handler getter named in the Register attribute to
 * bind that call to n_GetTaskHost, which finds the managed peer and runs its override. Every JNI
 * lookup here goes through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Zenvalor.Nim.Uikit.Common.Framework.Infra {
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/framework/infra/TaskWorker", DoNotGenerateAcw=true)]
	public class TaskWorker : global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.AbstractTaskWorker {
		/// <summary>
		/// Delegate that carries Java calls to getTaskHost into managed code; it is created on
		/// first request and then reused.
		/// </summary>
		static Delegate cb_getTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_;

		/// <summary>
		/// Method table keyed by the Java class name. The constructor and GetTaskHost look up their
		/// JNI signatures through it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/framework/infra/TaskWorker", typeof (TaskWorker));
	
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table, rather than the base class's, makes calls on a
		/// TaskWorker resolve against the TaskWorker Java class.
		/// </summary>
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
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference.
		/// </summary>
		protected TaskWorker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/concurrent/Executor;)V", "")]
		public unsafe TaskWorker (global::Java.Util.Concurrent.IExecutor? executor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/util/concurrent/Executor;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null executor is passed to Java as null. A non-null executor must be a
			// Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((executor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
			// Passing GetType() lets a managed subclass be created as its own Java type. The
			// handle is set before FinishCreateInstance so that any call back into managed code
			// during Java construction can find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
		static Delegate GetGetTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_Handler ()
		{
			if (cb_getTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ == null)
				cb_getTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_);
			return cb_getTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_;
		}
	
		/// <summary>
		/// Entry point from Java. It looks up the managed peer without taking ownership of the
		/// caller's references, then calls the virtual GetTaskHost so that a subclass override
		/// runs. It returns the result as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task)
		{
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.TaskWorker __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.TaskWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? task = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task> (native_task, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTaskHost (task));
		}
	
		[global::Android.Runtime.Register ("getTaskHost", "(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;)Ljava/util/concurrent/Executor;", "GetGetTaskHost_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_Handler")]
		protected override unsafe global::Java.Util.Concurrent.IExecutor? GetTaskHost (global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? task)
		{
			const string __id = "getTaskHost.(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;)Ljava/util/concurrent/Executor;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((task == null) ? IntPtr.Zero : ((global::Java.Lang.Object) task).Handle);
			// For an instance of a managed subclass, the call goes to the Java implementation
			// non-virtually, so base.GetTaskHost inside an override does not loop back through
			// n_GetTaskHost.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper; a null Java
			// result gives null.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	
	}
}
