/*
 * Single-member contract: an item reports an int level through getLevel. Java objects that
 * implement it are wrapped by IExpandableInvoker, and AbstractExpandableItem is one managed
 * implementer.
 */
using Android.Runtime;

namespace Com.Zenvalor.Nim.Uikit.Common.UI.Recyclerview.Entity {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.ui.recyclerview.entity']/interface[@name='IExpandable']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/ui/recyclerview/entity/IExpandable", "", "Com.Zenvalor.Nim.Uikit.Common.UI.Recyclerview.Entity.IExpandableInvoker")]
	public interface IExpandable : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		int Level {
			[Register ("getLevel", "()I", "GetGetLevelHandler:Com.Zenvalor.Nim.Uikit.Common.UI.Recyclerview.Entity.IExpandableInvoker, Com.Ixnotec.NimSDK.Android")] get;
		}
	}
}
