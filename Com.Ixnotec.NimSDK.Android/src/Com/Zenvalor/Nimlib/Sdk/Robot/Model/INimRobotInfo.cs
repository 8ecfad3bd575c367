namespace Com.Zenvalor.Nimlib.Sdk.Robot.Model {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.robot.model']/interface[@name='NimRobotInfo']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/robot/model/NimRobotInfo", "", "Com.Zenvalor.Nimlib.Sdk.Robot.Model.INimRobotInfoInvoker")]
	public interface INimRobotInfo : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
