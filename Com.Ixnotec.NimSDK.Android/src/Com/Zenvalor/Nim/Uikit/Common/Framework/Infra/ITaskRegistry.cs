/*
 * Declares the Java TaskRegistry calls: register, unregister and registered each take a Task,
 * query takes a string key, queryAll returns a collection of Tasks, and count returns an int.
 * Calls on a Java-side registry go through ITaskRegistryInvoker, which the type's Register
 * attribute names.
 */
using Android.Runtime;

namespace Com.Zenvalor.Nim.Uikit.Common.Framework.Infra {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.framework.infra']/interface[@name='TaskRegistry']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/framework/infra/TaskRegistry", "", "Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskRegistryInvoker")]
	public interface ITaskRegistry : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		[Register ("count", "()I", "GetCountHandler:Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskRegistryInvoker, Com.Ixnotec.NimSDK.Android")]
		int Count ();

		/// <summary>
		/// Both the key and the result are nullable; a null Java return arrives here as null.
		/// </summary>
		[Register ("query", "(Ljava/lang/String;)Lcom/zenvalor/nim/uikit/common/framework/infra/Task;", "GetQuery_Ljava_lang_String_Handler:Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskRegistryInvoker, Com.Ixnotec.NimSDK.Android")]
		global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? Query (string? key);

		/// <summary>
		/// The Java Collection comes back as ICollection&lt;Task&gt;, so managed callers can
		/// enumerate it directly; the result may be null.
		/// </summary>
		[Register ("queryAll", "()Ljava/util/Collection;", "GetQueryAllHandler:Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskRegistryInvoker, Com.Ixnotec.NimSDK.Android")]
		global::System.Collections.Generic.ICollection<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task>? QueryAll ();

		/// <summary>
		/// Register and Unregister both return a Task, possibly null, rather than void; the Java
		/// implementation decides which instance comes back.
		/// </summary>
		[Register ("register", "(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;)Lcom/zenvalor/nim/uikit/common/framework/infra/Task;", "GetRegister_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_Handler:Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskRegistryInvoker, Com.Ixnotec.NimSDK.Android")]
		global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? Register (global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? task);

		/// <summary>
		/// Z in the JNI signature is a Java boolean, mapped here to bool.
		/// </summary>
		[Register ("registered", "(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;)Z", "GetRegistered_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_Handler:Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskRegistryInvoker, Com.Ixnotec.NimSDK.Android")]
		bool Registered (global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? task);

		[Register ("unregister", "(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;)Lcom/zenvalor/nim/uikit/common/framework/infra/Task;", "GetUnregister_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_Handler:Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskRegistryInvoker, Com.Ixnotec.NimSDK.Android")]
		global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? Unregister (global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? task);
	}
}
