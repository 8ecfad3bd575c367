namespace Org.Apache.Lucene.Portmobile.File {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/interface[@name='FileVisitor']"
	[global::Android.Runtime.Register ("org/apache/lucene/portmobile/file/FileVisitor", "", "Org.Apache.Lucene.Portmobile.File.IFileVisitorInvoker")]
	public interface IFileVisitor : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
