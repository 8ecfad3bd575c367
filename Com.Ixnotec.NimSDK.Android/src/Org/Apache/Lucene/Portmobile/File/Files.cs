/*
 * Exposes the static file methods of the Java class org/apache/lucene/portmobile/file/Files to C#.
 * Each method packs its arguments into a stack-allocated JNI argument array, calls the Java static
 * method through the shared _members cache using the name plus the JNI signature, and wraps what
 * comes back. Path and other Java-backed arguments pass their handles, and null is sent as a Java
 * null. Strings and option arrays are first turned into Java local references, which a finally
 * block releases. Object results are adopted as managed wrappers with TransferLocalRef, while
 * boolean and long results are returned as they arrive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Portmobile.File {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']"
	[global::Android.Runtime.Register ("org/apache/lucene/portmobile/file/Files", DoNotGenerateAcw=true)]
	public partial class Files : global::Java.Lang.Object {

		/// <summary>
		/// This is the shared lookup cache for the Java class. The static methods resolve their
		/// Java method ids through it, and the instance members report it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/portmobile/file/Files", typeof (Files));

		/// <summary>
		/// Returns the raw JNI class handle from the shared cache; new hides the base member of the
		/// same name.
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
		/// The threshold class and type are fixed to Files itself, whatever managed subclass an
		/// instance belongs to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Files object; the transfer value decides whether this peer takes
		/// over the given reference.
		/// </summary>
		protected Files (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/constructor[@name='Files' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Files () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already holds a Java handle keeps it, so no second Java object is
			// created for it.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of typeof(Files), so the runtime sees the actual managed
			// type being built and can tell a subclass apart from Files.
			var id_ctor = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// FinishCreateInstance runs the Java ()V constructor on the object this peer holds, so
			// the handle must be bound first.
			SetHandle (id_ctor.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='org.apache.lucene.portmobile.file.Path'] and parameter[2][@type='org.apache.lucene.portmobile.file.Path'] and parameter[3][@type='org.apache.lucene.portmobile.file.StandardCopyOption...']]"
		[Register ("copy", "(Lorg/apache/lucene/portmobile/file/Path;Lorg/apache/lucene/portmobile/file/Path;[Lorg/apache/lucene/portmobile/file/StandardCopyOption;)Lorg/apache/lucene/portmobile/file/Path;", "")]
		public static unsafe global::Org.Apache.Lucene.Portmobile.File.Path Copy (global::Org.Apache.Lucene.Portmobile.File.Path p0, global::Org.Apache.Lucene.Portmobile.File.Path p1, params global::Org.Apache.Lucene.Portmobile.File.StandardCopyOption[] p2)
		{
			 // Although it is named p0_, this variable holds the Java copy of the option array p2,
			 // not the first path. A null p2 is sent as a Java null. A call like Copy(a, b) with
			 // no options gets an empty params array from C#, so it sends a Java array of length
			 // 0.
			 var p0_ = p2 == null ? IntPtr.Zero : JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null path becomes IntPtr.Zero, which Java receives as null. Every Path
				// argument in this class is handled the same way.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p0_);
				// The key must match the Java method's name and signature exactly. The [ in the
				// signature marks the option argument as a Java array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("copy.(Lorg/apache/lucene/portmobile/file/Path;Lorg/apache/lucene/portmobile/file/Path;[Lorg/apache/lucene/portmobile/file/StandardCopyOption;)Lorg/apache/lucene/portmobile/file/Path;", __args);
				// The returned Path's local reference is handed to the wrapper, which takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.File.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p2 != null) {
					// After the call, any changes the Java side made to the option array are
					// copied back into p2, and then the local reference is freed. This runs even
					// when the Java call throws.
					if (p0_ != IntPtr.Zero)
						JNIEnv.CopyArray (p0_, p2);
					JNIEnv.DeleteLocalRef (p0_);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='createDirectories' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.portmobile.file.Path']]"
		[Register ("createDirectories", "(Lorg/apache/lucene/portmobile/file/Path;)Lorg/apache/lucene/portmobile/file/Path;", "")]
		public static unsafe global::Org.Apache.Lucene.Portmobile.File.Path CreateDirectories (global::Org.Apache.Lucene.Portmobile.File.Path p0)
		{
			// The arguments live in a stackalloc buffer, which is valid only while this call runs
			// and needs no freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createDirectories.(Lorg/apache/lucene/portmobile/file/Path;)Lorg/apache/lucene/portmobile/file/Path;", __args);
			// If the Java method returns null, the handle is IntPtr.Zero and GetObject gives null
			// instead of a wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.File.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='createFile' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.portmobile.file.Path']]"
		[Register ("createFile", "(Lorg/apache/lucene/portmobile/file/Path;)Lorg/apache/lucene/portmobile/file/Path;", "")]
		public static unsafe global::Org.Apache.Lucene.Portmobile.File.Path CreateFile (global::Org.Apache.Lucene.Portmobile.File.Path p0)
		{
			// Nothing is allocated on the Java side before the call here, unlike in the string
			// overloads, so there is no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createFile.(Lorg/apache/lucene/portmobile/file/Path;)Lorg/apache/lucene/portmobile/file/Path;", __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.File.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='createTempDirectory']"
		[Register ("createTempDirectory", "(Ljava/lang/String;)Lorg/apache/lucene/portmobile/file/Path;", "")]
		public static unsafe global::Org.Apache.Lucene.Portmobile.File.Path CreateTempDirectory (string p0)
		{
			// The string argument becomes a Java local reference, which the finally block deletes
			// even if the call throws.
			var p0_ = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTempDirectory.(Ljava/lang/String;)Lorg/apache/lucene/portmobile/file/Path;", __args);
				// The Path wrapper takes over the returned local reference. The string reference
				// is deleted in finally, after this return value has been computed.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.File.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='createTempDirectory']"
		[Register ("createTempDirectory", "(Lorg/apache/lucene/portmobile/file/Path;Ljava/lang/String;)Lorg/apache/lucene/portmobile/file/Path;", "")]
		public static unsafe global::Org.Apache.Lucene.Portmobile.File.Path CreateTempDirectory (global::Org.Apache.Lucene.Portmobile.File.Path p0, string p1)
		{
			// Only the string needs converting and freeing here. The Path argument is passed as
			// its existing handle, which stays owned by its managed wrapper.
			var p1_ = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTempDirectory.(Lorg/apache/lucene/portmobile/file/Path;Ljava/lang/String;)Lorg/apache/lucene/portmobile/file/Path;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.File.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p1_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='createTempFile']"
		[Register ("createTempFile", "(Lorg/apache/lucene/portmobile/file/Path;Ljava/lang/String;Ljava/lang/String;)Lorg/apache/lucene/portmobile/file/Path;", "")]
		public static unsafe global::Org.Apache.Lucene.Portmobile.File.Path CreateTempFile (global::Org.Apache.Lucene.Portmobile.File.Path p0, string p1, string p2)
		{
			// Both strings are converted before the try block and both are deleted in its finally,
			// so on the normal path each call creates and frees two Java string references.
			var p1_ = JNIEnv.NewString (p1);
			var p2_ = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1_);
				__args [2] = new JniArgumentValue (p2_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createTempFile.(Lorg/apache/lucene/portmobile/file/Path;Ljava/lang/String;Ljava/lang/String;)Lorg/apache/lucene/portmobile/file/Path;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.File.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p1_);
				JNIEnv.DeleteLocalRef (p2_);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.portmobile.file.Path']]"
		[Register ("delete", "(Lorg/apache/lucene/portmobile/file/Path;)V", "")]
		public static unsafe void Delete (global::Org.Apache.Lucene.Portmobile.File.Path p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// There is no result to check, so a failure can reach the caller only as an exception
			// from the Java call.
			_members.StaticMethods.InvokeVoidMethod ("delete.(Lorg/apache/lucene/portmobile/file/Path;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='deleteIfExists' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.portmobile.file.Path']]"
		[Register ("deleteIfExists", "(Lorg/apache/lucene/portmobile/file/Path;)Z", "")]
		public static unsafe bool DeleteIfExists (global::Org.Apache.Lucene.Portmobile.File.Path p0)
		{
			// The Java boolean is returned unchanged. This wrapper adds no existence check of its
			// own, so the result comes entirely from the Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java boolean (JNI signature Z) comes back as a C# bool and is returned directly.
			// Exists, IsDirectory, IsWritable and NotExists follow the same pattern.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("deleteIfExists.(Lorg/apache/lucene/portmobile/file/Path;)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='exists' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.portmobile.file.Path']]"
		[Register ("exists", "(Lorg/apache/lucene/portmobile/file/Path;)Z", "")]
		public static unsafe bool Exists (global::Org.Apache.Lucene.Portmobile.File.Path p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("exists.(Lorg/apache/lucene/portmobile/file/Path;)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='isDirectory' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.portmobile.file.Path']]"
		[Register ("isDirectory", "(Lorg/apache/lucene/portmobile/file/Path;)Z", "")]
		public static unsafe bool IsDirectory (global::Org.Apache.Lucene.Portmobile.File.Path p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isDirectory.(Lorg/apache/lucene/portmobile/file/Path;)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='isWritable' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.portmobile.file.Path']]"
		[Register ("isWritable", "(Lorg/apache/lucene/portmobile/file/Path;)Z", "")]
		public static unsafe bool IsWritable (global::Org.Apache.Lucene.Portmobile.File.Path p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isWritable.(Lorg/apache/lucene/portmobile/file/Path;)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='move' and count(parameter)=3 and parameter[1][@type='org.apache.lucene.portmobile.file.Path'] and parameter[2][@type='org.apache.lucene.portmobile.file.Path'] and parameter[3][@type='org.apache.lucene.portmobile.file.StandardCopyOption...']]"
		[Register ("move", "(Lorg/apache/lucene/portmobile/file/Path;Lorg/apache/lucene/portmobile/file/Path;[Lorg/apache/lucene/portmobile/file/StandardCopyOption;)Lorg/apache/lucene/portmobile/file/Path;", "")]
		public static unsafe global::Org.Apache.Lucene.Portmobile.File.Path Move (global::Org.Apache.Lucene.Portmobile.File.Path p0, global::Org.Apache.Lucene.Portmobile.File.Path p1, params global::Org.Apache.Lucene.Portmobile.File.StandardCopyOption[] p2)
		{
			 // As in Copy, p0_ holds the Java array built from p2. A call with no options sends an
			 // empty array, not null.
			 var p0_ = p2 == null ? IntPtr.Zero : JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("move.(Lorg/apache/lucene/portmobile/file/Path;Lorg/apache/lucene/portmobile/file/Path;[Lorg/apache/lucene/portmobile/file/StandardCopyOption;)Lorg/apache/lucene/portmobile/file/Path;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.File.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p2 != null) {
					// Any changes the Java side made to the option array are copied back into p2
					// before the reference is deleted, even when the call throws.
					if (p0_ != IntPtr.Zero)
						JNIEnv.CopyArray (p0_, p2);
					JNIEnv.DeleteLocalRef (p0_);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='newBufferedReader' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.portmobile.file.Path'] and parameter[2][@type='java.nio.charset.Charset']]"
		[Register ("newBufferedReader", "(Lorg/apache/lucene/portmobile/file/Path;Ljava/nio/charset/Charset;)Ljava/io/BufferedReader;", "")]
		public static unsafe global::Java.IO.BufferedReader NewBufferedReader (global::Org.Apache.Lucene.Portmobile.File.Path p0, global::Java.Nio.Charset.Charset p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Both arguments are already Java objects, so no local references are created and no
			// finally block is needed. The reader is adopted as a managed peer with
			// TransferLocalRef.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newBufferedReader.(Lorg/apache/lucene/portmobile/file/Path;Ljava/nio/charset/Charset;)Ljava/io/BufferedReader;", __args);
			return global::Java.Lang.Object.GetObject<global::Java.IO.BufferedReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='newByteChannel' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.portmobile.file.Path'] and parameter[2][@type='org.apache.lucene.portmobile.file.StandardOpenOption']]"
		[Register ("newByteChannel", "(Lorg/apache/lucene/portmobile/file/Path;Lorg/apache/lucene/portmobile/file/StandardOpenOption;)Ljava/nio/channels/FileChannel;", "")]
		public static unsafe global::Java.Nio.Channels.FileChannel NewByteChannel (global::Org.Apache.Lucene.Portmobile.File.Path p0, global::Org.Apache.Lucene.Portmobile.File.StandardOpenOption p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The open option is a single StandardOpenOption, not an array, so only one option can
			// be passed per call. The result is typed as a Java FileChannel.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newByteChannel.(Lorg/apache/lucene/portmobile/file/Path;Lorg/apache/lucene/portmobile/file/StandardOpenOption;)Ljava/nio/channels/FileChannel;", __args);
			return global::Java.Lang.Object.GetObject<global::Java.Nio.Channels.FileChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='newInputStream' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.portmobile.file.Path']]"
		[Register ("newInputStream", "(Lorg/apache/lucene/portmobile/file/Path;)Ljava/io/FileInputStream;", "")]
		public static unsafe global::System.IO.Stream NewInputStream (global::Org.Apache.Lucene.Portmobile.File.Path p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newInputStream.(Lorg/apache/lucene/portmobile/file/Path;)Ljava/io/FileInputStream;", __args);
			// The Java method is declared to return a FileInputStream, but InputStreamInvoker
			// wraps that handle as a System.IO.Stream. Callers therefore use .NET stream calls,
			// which are forwarded to the Java stream.
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='newOutputStream' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.portmobile.file.Path']]"
		[Register ("newOutputStream", "(Lorg/apache/lucene/portmobile/file/Path;)Ljava/io/FileOutputStream;", "")]
		public static unsafe global::System.IO.Stream NewOutputStream (global::Org.Apache.Lucene.Portmobile.File.Path p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("newOutputStream.(Lorg/apache/lucene/portmobile/file/Path;)Ljava/io/FileOutputStream;", __args);
			// Output works the same way: OutputStreamInvoker presents the Java FileOutputStream as
			// a System.IO.Stream whose writes go to the Java stream.
			return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='notExists' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.portmobile.file.Path']]"
		[Register ("notExists", "(Lorg/apache/lucene/portmobile/file/Path;)Z", "")]
		public static unsafe bool NotExists (global::Org.Apache.Lucene.Portmobile.File.Path p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// NotExists makes its own Java call instead of negating Exists in C#, so code that
			// needs both answers makes two separate calls.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("notExists.(Lorg/apache/lucene/portmobile/file/Path;)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='readAttributes' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.portmobile.file.Path'] and parameter[2][@type='java.lang.Class&lt;A&gt;']]"
		[Register ("readAttributes", "(Lorg/apache/lucene/portmobile/file/Path;Ljava/lang/Class;)Lorg/apache/lucene/portmobile/file/attribute/BasicFileAttributes;", "")]
		public static unsafe global::Org.Apache.Lucene.Portmobile.File.Attribute.BasicFileAttributes ReadAttributes (global::Org.Apache.Lucene.Portmobile.File.Path p0, global::Java.Lang.Class p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The Java parameter is Class<A>, but the signature erases it to java.lang.Class, and
			// the result is wrapped as BasicFileAttributes whatever class object is passed in.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("readAttributes.(Lorg/apache/lucene/portmobile/file/Path;Ljava/lang/Class;)Lorg/apache/lucene/portmobile/file/attribute/BasicFileAttributes;", __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.File.Attribute.BasicFileAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='size' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.portmobile.file.Path']]"
		[Register ("size", "(Lorg/apache/lucene/portmobile/file/Path;)J", "")]
		public static unsafe long Size (global::Org.Apache.Lucene.Portmobile.File.Path p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java long (signature J) maps to a C# long with no narrowing, so a value such as
			// 5,000,000,000, which is beyond int range, arrives unchanged.
			var __rm = _members.StaticMethods.InvokeInt64Method ("size.(Lorg/apache/lucene/portmobile/file/Path;)J", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.portmobile.file']/class[@name='Files']/method[@name='walkFileTree' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.portmobile.file.Path'] and parameter[2][@type='org.apache.lucene.portmobile.file.FileVisitor']]"
		[Register ("walkFileTree", "(Lorg/apache/lucene/portmobile/file/Path;Lorg/apache/lucene/portmobile/file/FileVisitor;)Lorg/apache/lucene/portmobile/file/Path;", "")]
		public static unsafe global::Org.Apache.Lucene.Portmobile.File.Path WalkFileTree (global::Org.Apache.Lucene.Portmobile.File.Path p0, global::Org.Apache.Lucene.Portmobile.File.IFileVisitor p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The visitor is cast to Java.Lang.Object to reach its handle. An IFileVisitor
			// implementation that does not derive from Java.Lang.Object therefore makes this call
			// throw InvalidCastException before Java is reached.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("walkFileTree.(Lorg/apache/lucene/portmobile/file/Path;Lorg/apache/lucene/portmobile/file/FileVisitor;)Lorg/apache/lucene/portmobile/file/Path;", __args);
			// The Java result is wrapped as a Path peer. The visitor handle is not released here,
			// because it stays owned by the caller's object.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Portmobile.File.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
