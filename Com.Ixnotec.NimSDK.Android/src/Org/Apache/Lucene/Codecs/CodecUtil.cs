/*
 * Exposes the static methods of a Java class to managed code by marshalling each call through JNI.
 * Each method fills a stack-allocated argument buffer whose order and types must match the JNI
 * signature string it hands to the shared _members table. Strings and byte arrays become JNI local
 * references before the call and are released in a finally block, so they are freed even when the
 * Java call throws. Object parameters travel as their Java handle, and a null object is sent as a
 * zero handle.
 */
using System;

namespace Org.Apache.Lucene.Codecs {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw marks it as wrapping an existing
	/// Java class rather than needing a new Java-side wrapper type.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/lucene/codecs/CodecUtil", DoNotGenerateAcw=true)]
	public sealed class CodecUtil : global::Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class once and serves as the lookup table for every static call below,
		/// which finds its target by a "name.signature" key.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/apache/lucene/codecs/CodecUtil", typeof (CodecUtil));
		/// <summary>
		/// Returns the raw JNI class handle held by the peer type; "new" hides the inherited member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base machinery use this class's member table instead of its
		/// own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java reference; transfer decides whether the wrapper takes
		/// over the handle. With no public constructor, managed code only uses the static members.
		/// </summary>
		internal CodecUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("checkEOF", "(Lorg/apache/lucene/store/IndexInput;)V", "")]
		public static unsafe void CheckEOF (global::Org.Apache.Lucene.Store.IndexInput p0)
		{
			unsafe {
				// The buffer lives on the stack only for this call; slot count must equal the
				// parameters in the signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The cast to Java.Lang.Object exposes Handle; a null p0 becomes IntPtr.Zero,
				// which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key must match the Register attribute exactly; the trailing "V" means the
				// Java method returns nothing.
				_members.StaticMethods.InvokeVoidMethod ("checkEOF.(Lorg/apache/lucene/store/IndexInput;)V", __args);
			}
		}

		[global::Android.Runtime.Register ("checkHeader", "(Lorg/apache/lucene/store/DataInput;Ljava/lang/String;II)I", "")]
		public static unsafe int CheckHeader (global::Org.Apache.Lucene.Store.DataInput p0, string p1, int p2, int p3)
		{
			// Creates a Java string as a local reference; local references occupy a limited table,
			// so the finally block must delete it.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				// The "I" return type comes back as a 32-bit int read directly from the JNI call.
				return _members.StaticMethods.InvokeInt32Method ("checkHeader.(Lorg/apache/lucene/store/DataInput;Ljava/lang/String;II)I", __args);
			} finally {
				// Runs on both normal return and exception, so the string reference never outlives
				// the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Same marshalling as CheckHeader; only the Java method invoked differs.
		/// </summary>
		[global::Android.Runtime.Register ("checkHeaderNoMagic", "(Lorg/apache/lucene/store/DataInput;Ljava/lang/String;II)I", "")]
		public static unsafe int CheckHeaderNoMagic (global::Org.Apache.Lucene.Store.DataInput p0, string p1, int p2, int p3)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				return _members.StaticMethods.InvokeInt32Method ("checkHeaderNoMagic.(Lorg/apache/lucene/store/DataInput;Ljava/lang/String;II)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[global::Android.Runtime.Register ("checkIndexHeader", "(Lorg/apache/lucene/store/DataInput;Ljava/lang/String;II[BLjava/lang/String;)I", "")]
		public static unsafe int CheckIndexHeader (global::Org.Apache.Lucene.Store.DataInput p0, string p1, int p2, int p3, byte[] p4, string p5)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// NewArray copies the managed bytes into a fresh Java byte array, so Java works on a
			// copy, not on p4 itself.
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewArray (p4);
			IntPtr native_p5 = global::Android.Runtime.JNIEnv.NewString (p5);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				// Argument positions follow the signature: handle, string, int, int, byte array,
				// string.
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_p5);
				return _members.StaticMethods.InvokeInt32Method ("checkIndexHeader.(Lorg/apache/lucene/store/DataInput;Ljava/lang/String;II[BLjava/lang/String;)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Copies the Java array back into p4 so any change Java made is visible to the
				// caller; for example, if Java overwrote element 0, p4[0] holds the new value
				// after return.
				if (p4 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p4, p4);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				}
				// The second string is released last, after the array has been copied back and
				// freed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		[global::Android.Runtime.Register ("checkIndexHeaderID", "(Lorg/apache/lucene/store/DataInput;[B)[B", "")]
		public static unsafe byte[] CheckIndexHeaderID (global::Org.Apache.Lucene.Store.DataInput p0, byte[] p1)
		{
			// The byte array is copied to Java before the call and copied back in the finally
			// block, like the array in CheckIndexHeader.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The "[B" return arrives as a local reference to a Java byte array.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("checkIndexHeaderID.(Lorg/apache/lucene/store/DataInput;[B)[B", __args);
				// TransferLocalRef hands ownership of that reference to GetArray, which releases
				// it after copying the contents; the cast is needed because GetArray returns a
				// general Array.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p1 != null) {
					// Copy-back runs before the reference is deleted, because the Java array
					// cannot be read once its reference is gone.
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		[global::Android.Runtime.Register ("checkIndexHeaderSuffix", "(Lorg/apache/lucene/store/DataInput;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string CheckIndexHeaderSuffix (global::Org.Apache.Lucene.Store.DataInput p0, string p1)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The String return is a local reference that must be converted before it is
				// released.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("checkIndexHeaderSuffix.(Lorg/apache/lucene/store/DataInput;Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString builds the managed string and, through TransferLocalRef, takes over
				// and frees the Java reference.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[global::Android.Runtime.Register ("checksumEntireFile", "(Lorg/apache/lucene/store/IndexInput;)J", "")]
		public static unsafe long ChecksumEntireFile (global::Org.Apache.Lucene.Store.IndexInput p0)
		{
			unsafe {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The "J" return type maps to a 64-bit long.
				return _members.StaticMethods.InvokeInt64Method ("checksumEntireFile.(Lorg/apache/lucene/store/IndexInput;)J", __args);
			}
		}

		[global::Android.Runtime.Register ("footerLength", "()I", "")]
		public static unsafe int FooterLength ()
		{
			unsafe {
				// No parameters, so a null argument pointer is passed instead of a buffer.
				return _members.StaticMethods.InvokeInt32Method ("footerLength.()I", null);
			}
		}

		[global::Android.Runtime.Register ("headerLength", "(Ljava/lang/String;)I", "")]
		public static unsafe int HeaderLength (string p0)
		{
			// The single string parameter is converted and freed exactly as in the other
			// string-taking methods.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				return _members.StaticMethods.InvokeInt32Method ("headerLength.(Ljava/lang/String;)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("indexHeaderLength", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int IndexHeaderLength (string p0, string p1)
		{
			// Both strings are created before the try block, so both references are deleted in the
			// finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				return _members.StaticMethods.InvokeInt32Method ("indexHeaderLength.(Ljava/lang/String;Ljava/lang/String;)I", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[global::Android.Runtime.Register ("readCRC", "(Lorg/apache/lucene/store/IndexInput;)J", "")]
		public static unsafe long ReadCRC (global::Org.Apache.Lucene.Store.IndexInput p0)
		{
			unsafe {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same single-handle marshalling as ChecksumEntireFile, returning the Java long
				// unchanged.
				return _members.StaticMethods.InvokeInt64Method ("readCRC.(Lorg/apache/lucene/store/IndexInput;)J", __args);
			}
		}

		[global::Android.Runtime.Register ("retrieveChecksum", "(Lorg/apache/lucene/store/IndexInput;)J", "")]
		public static unsafe long RetrieveChecksum (global::Org.Apache.Lucene.Store.IndexInput p0)
		{
			unsafe {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Identical marshalling to ReadCRC; only the target Java method differs.
				return _members.StaticMethods.InvokeInt64Method ("retrieveChecksum.(Lorg/apache/lucene/store/IndexInput;)J", __args);
			}
		}

		[global::Android.Runtime.Register ("writeCRC", "(Lorg/apache/lucene/store/IndexOutput;)V", "")]
		public static unsafe void WriteCRC (global::Org.Apache.Lucene.Store.IndexOutput p0)
		{
			unsafe {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Takes an IndexOutput handle rather than an input; nothing is returned.
				_members.StaticMethods.InvokeVoidMethod ("writeCRC.(Lorg/apache/lucene/store/IndexOutput;)V", __args);
			}
		}

		[global::Android.Runtime.Register ("writeFooter", "(Lorg/apache/lucene/store/IndexOutput;)V", "")]
		public static unsafe void WriteFooter (global::Org.Apache.Lucene.Store.IndexOutput p0)
		{
			unsafe {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same shape as WriteCRC, forwarding the output handle to a different Java method.
				_members.StaticMethods.InvokeVoidMethod ("writeFooter.(Lorg/apache/lucene/store/IndexOutput;)V", __args);
			}
		}

		[global::Android.Runtime.Register ("writeHeader", "(Lorg/apache/lucene/store/DataOutput;Ljava/lang/String;I)V", "")]
		public static unsafe void WriteHeader (global::Org.Apache.Lucene.Store.DataOutput p0, string p1, int p2)
		{
			// The name string is the only parameter needing a local reference; the int goes into
			// the buffer directly.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				_members.StaticMethods.InvokeVoidMethod ("writeHeader.(Lorg/apache/lucene/store/DataOutput;Ljava/lang/String;I)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[global::Android.Runtime.Register ("writeIndexHeader", "(Lorg/apache/lucene/store/DataOutput;Ljava/lang/String;I[BLjava/lang/String;)V", "")]
		public static unsafe void WriteIndexHeader (global::Org.Apache.Lucene.Store.DataOutput p0, string p1, int p2, byte[] p3, string p4)
		{
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// As in CheckIndexHeader, Java receives a copy of p3, which is copied back after the
			// call.
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				// Argument order must match the signature: handle, string, int, byte array,
				// string.
				__args [4] = new global::Java.Interop.JniArgumentValue (native_p4);
				_members.StaticMethods.InvokeVoidMethod ("writeIndexHeader.(Lorg/apache/lucene/store/DataOutput;Ljava/lang/String;I[BLjava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				if (p3 != null) {
					// Any change Java made to its copy of the array is written back into p3 before
					// the reference is released.
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				// Deleted unconditionally, like the first string, whatever happened in the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			}
		}
	}
}
