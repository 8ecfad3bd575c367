/*
 * Exposes a Java enum to C#. The Continue property reads the CONTINUE static field, ValueOf looks
 * up a constant by name, and Values returns every constant as a managed array. All three go
 * through the shared _members cache. Each one turns the Java local reference it receives into a
 * managed wrapper that takes ownership of that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Portmobile.File {

	[global::Android.Runtime.Register ("org/apache/lucene/portmobile/file/FileVisitResult", DoNotGenerateAcw=true)]
	public sealed partial class FileVisitResult : global::Java.Lang.Enum {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/portmobile/file/FileVisitResult", typeof (FileVisitResult));

		[global::Android.Runtime.Register ("CONTINUE")]
		public static global::Org.Apache.Lucene.Portmobile.File.FileVisitResult Continue {
			get {
				// The field id joins the Java field name with its JNI type signature. The field is
				// read again on every get and is not cached on the managed side.
				const string __id = "CONTINUE.Lorg/apache/lucene/portmobile/file/FileVisitResult;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.File.FileVisitResult> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor is internal and the class is sealed, so outside code gets instances only
		/// as wrappers of Java references, through Continue, ValueOf or Values.
		/// </summary>
		internal FileVisitResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='FileVisitResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/lucene/portmobile/file/FileVisitResult;", "")]
		public static unsafe global::Org.Apache.Lucene.Portmobile.File.FileVisitResult ValueOf (string p0)
		{
			// The name becomes a Java string local reference. The finally block frees it even if
			// the Java call throws, so repeated lookups do not pile up local references.
			var p0_ = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lorg/apache/lucene/portmobile/file/FileVisitResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.File.FileVisitResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='FileVisitResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lorg/apache/lucene/portmobile/file/FileVisitResult;", "")]
		public static unsafe global::Org.Apache.Lucene.Portmobile.File.FileVisitResult[] Values ()
		{
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/apache/lucene/portmobile/file/FileVisitResult;", null);
			// GetArray copies each element into a new managed FileVisitResult[] and, because of
			// TransferLocalRef, releases the Java array reference.
			return (global::Org.Apache.Lucene.Portmobile.File.FileVisitResult[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Lucene.Portmobile.File.FileVisitResult));
		}

	}
}
