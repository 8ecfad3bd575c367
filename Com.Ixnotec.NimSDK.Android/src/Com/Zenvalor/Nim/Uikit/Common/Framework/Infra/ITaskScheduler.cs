namespace Com.Zenvalor.Nim.Uikit.Common.Framework.Infra {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.framework.infra']/interface[@name='TaskScheduler']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/framework/infra/TaskScheduler", "", "Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskSchedulerInvoker")]
	public interface ITaskScheduler : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
