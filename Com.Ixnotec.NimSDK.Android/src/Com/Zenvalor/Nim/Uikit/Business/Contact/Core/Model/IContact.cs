namespace Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Model {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.model']/interface[@name='IContact']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/business/contact/core/model/IContact", "", "Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Model.IContactInvoker")]
	public interface IContact : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
