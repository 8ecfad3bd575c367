/*
 * Exposes a Java DocValuesFormat object to C# through JNI, with each member forwarding to the Java
 * peer instead of holding logic of its own. One shared peer-member table, _members, finds the Java
 * class, and every call is addressed by a JNI name-plus-signature string. The protected string
 * constructor creates a Java object only when no handle is attached yet. The static lookups turn
 * returned Java strings, sets and objects back into managed values. DocValuesFormatInvoker is a
 * concrete subclass that can wrap an existing Java handle, which the abstract base itself cannot
 * be constructed around.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Codecs {

	/// <summary>
	///  Encodes/decodes per-document values.
	///  <p>
	///  Note, when extending this class, the name ({@link #getName}) is
	///  written into the index. In order for the field to be read, the
	///  name must resolve to your implementation via {@link #forName(String)}.
	///  This method uses Java's 
	///  <seealso cref="ServiceLoader Service Provider Interface"/> to resolve format names.
	/// </summary>
	/// <seealso cref= DocValuesConsumer </seealso>
	/// <seealso cref= Codec#docValuesFormat() 
	/// @lucene.experimental </seealso>
	[global::Android.Runtime.Register ("org/apache/lucene/codecs/DocValuesFormat", DoNotGenerateAcw=true)]
	public abstract class DocValuesFormat : global::Java.Lang.Object {
		/// <summary>
		/// Binds to the Java class by its JNI name; every method and field lookup in this class
		/// resolves through this table, so the name must match the Java class exactly.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/codecs/DocValuesFormat", typeof (DocValuesFormat));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the base object which Java class and managed type this layer
		/// stands for, so it can tell a managed subclass apart from this type itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this object takes over that
		/// reference and later releases it.
		/// </summary>
		protected DocValuesFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='DocValuesFormat']/constructor[@name='DocValuesFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		protected unsafe DocValuesFormat (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so a second Java object is never
			// created for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// The name becomes a JNI local reference; the finally block deletes it on every path,
			// including when creation throws.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Creation is split around SetHandle: GetType() lets a managed subclass get its
				// matching Java class, and the handle is bound to this before FinishCreateInstance
				// completes the Java side, so this order must be kept.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='DocValuesFormat']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";

				// A nonvirtual call: the base getName runs even if the object's Java class
				// overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts to a managed string and releases the local reference, which
				// TransferLocalRef hands over.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='DocValuesFormat']/method[@name='availableDocValuesFormats' and count(parameter)=0]"
		[global::Android.Runtime.Register ("availableDocValuesFormats", "()Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<string> AvailableDocValuesFormats ()
		{
			const string __id = "availableDocValuesFormats.()Ljava/util/Set;";

			// Static call with no arguments; the returned Java set is wrapped as a string
			// collection that takes over the local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='DocValuesFormat']/method[@name='forName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("forName", "(Ljava/lang/String;)Lorg/apache/lucene/codecs/DocValuesFormat;", "")]
		public static unsafe global::Org.Apache.Lucene.Codecs.DocValuesFormat ForName (string p0)
		{
			const string __id = "forName.(Ljava/lang/String;)Lorg/apache/lucene/codecs/DocValuesFormat;";
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned handle as a DocValuesFormat, taking over the local reference
				// before the name string is freed in finally.
				var __u = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.DocValuesFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __u;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='DocValuesFormat']/method[@name='reloadDocValuesFormats' and count(parameter)=1 and parameter[1][@type='java.lang.ClassLoader']]"
		[global::Android.Runtime.Register ("reloadDocValuesFormats", "(Ljava/lang/ClassLoader;)V", "")]
		public static unsafe void ReloadDocValuesFormats (global::Java.Lang.ClassLoader p0)
		{
			const string __id = "reloadDocValuesFormats.(Ljava/lang/ClassLoader;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null loader is passed to Java as a null reference instead of failing on the
			// managed side.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='DocValuesFormat']"
	[global::Android.Runtime.Register ("org/apache/lucene/codecs/DocValuesFormat", DoNotGenerateAcw=true)]
	internal class DocValuesFormatInvoker : DocValuesFormat {
		/// <summary>
		/// The only constructor wraps an existing Java handle; this type never creates a Java
		/// object itself.
		/// </summary>
		public DocValuesFormatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class as the base but keyed to the invoker type, which the two overrides above
		/// report.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/codecs/DocValuesFormat", typeof (DocValuesFormatInvoker));
	}
}
