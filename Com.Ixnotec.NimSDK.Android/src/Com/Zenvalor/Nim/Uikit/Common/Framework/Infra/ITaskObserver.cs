/*
 * Contract for two Java callbacks about a Task, onTaskProgress and onTaskResult. Each is handed
 * the Task and an untyped Object array, and the task decides what that array holds.
 */
using Android.Runtime;

namespace Com.Zenvalor.Nim.Uikit.Common.Framework.Infra {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.framework.infra']/interface[@name='TaskObserver']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/framework/infra/TaskObserver", "", "Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskObserverInvoker")]
	public interface ITaskObserver : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The [Ljava/lang/Object; part of the signature is a Java Object array, surfaced as
		/// Java.Lang.Object[]. The handler named after the colon lives on ITaskObserverInvoker.
		/// </summary>
		[Register ("onTaskProgress", "(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;[Ljava/lang/Object;)V", "GetOnTaskProgress_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_arrayLjava_lang_Object_Handler:Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskObserverInvoker, Com.Ixnotec.NimSDK.Android")]
		void OnTaskProgress (global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task p0, global::Java.Lang.Object[] p1);

		[Register ("onTaskResult", "(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;[Ljava/lang/Object;)V", "GetOnTaskResult_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_arrayLjava_lang_Object_Handler:Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskObserverInvoker, Com.Ixnotec.NimSDK.Android")]
		void OnTaskResult (global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task p0, global::Java.Lang.Object[] p1);
	}
}
