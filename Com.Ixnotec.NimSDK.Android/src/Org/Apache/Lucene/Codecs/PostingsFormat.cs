/*
 * Exposes the Java class org.apache.lucene.codecs.PostingsFormat to .NET through Java.Interop.
 * Each member turns its arguments into JNI values and calls the Java field, constructor or method
 * named by a JNI signature string through the shared _members table. It then wraps the returned
 * reference as a managed object. The static members reach the Java registry of postings formats:
 * they list its names, look one up by name and reload it from a class loader. The managed class is
 * abstract, so PostingsFormatInvoker is the concrete type used to wrap Java instances that have no
 * managed subclass.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Codecs {
	[global::Android.Runtime.Register ("org/apache/lucene/codecs/PostingsFormat", DoNotGenerateAcw=true)]
	public abstract class PostingsFormat : Java.Lang.Object {
		/// <summary>
		/// Each read fetches the Java static array field EMPTY anew and wraps it as a list.
		/// TransferLocalRef hands the local reference from the field read to the wrapper, so
		/// nothing here frees it.
		/// </summary>
		[global::Android.Runtime.Register ("EMPTY")]
		public static new global::System.Collections.Generic.IList<PostingsFormat> Empty {
			get { return global::Android.Runtime.JavaArray<PostingsFormat>.FromJniHandle (_members.StaticFields.GetObjectValue ("EMPTY.[Lorg/apache/lucene/codecs/PostingsFormat;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Handle of the Java class object held by _members; the same handle backs ThresholdClass.
		/// </summary>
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

		/// <summary>
		/// Paired with ThresholdClass, this reports the managed type registered in _members. That
		/// type is PostingsFormat here and PostingsFormatInvoker in the invoker, which overrides
		/// only this half.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PostingsFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		protected unsafe PostingsFormat (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object exists first and this constructor only
			// builds its managed peer; returning early keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// StartCreateInstance creates the Java object for the runtime type from GetType(),
				// and SetHandle binds its local reference to this wrapper. FinishCreateInstance
				// then completes construction with the same signature and arguments; it takes
				// this, so it must follow SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java string made for p0 is a local reference, freed here whether creation
				// succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='PostingsFormat']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				// Calls PostingsFormat's own getName without virtual dispatch, copies the returned
				// Java string into a managed string and releases its local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='PostingsFormat']/method[@name='availablePostingsFormats' and count(parameter)=0]"
		[global::Android.Runtime.Register ("availablePostingsFormats", "()Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<string> AvailablePostingsFormats ()
		{
			// Wraps the returned java.util.Set as a managed collection of strings backed by the
			// Java object.
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("availablePostingsFormats.()Ljava/util/Set;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='PostingsFormat']/method[@name='forName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("forName", "(Ljava/lang/String;)Lorg/apache/lucene/codecs/PostingsFormat;", "")]
		public static unsafe global::Org.Apache.Lucene.Codecs.PostingsFormat ForName (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("forName.(Ljava/lang/String;)Lorg/apache/lucene/codecs/PostingsFormat;", __args);
				// GetObject returns the managed peer for the returned reference, creating one when
				// needed; the argument string is released in the finally block either way.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.PostingsFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='PostingsFormat']/method[@name='reloadPostingsFormats' and count(parameter)=1 and parameter[1][@type='java.lang.ClassLoader']]"
		[global::Android.Runtime.Register ("reloadPostingsFormats", "(Ljava/lang/ClassLoader;)V", "")]
		public static unsafe void ReloadPostingsFormats (global::Java.Lang.ClassLoader p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null loader is sent to Java as a null reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod ("reloadPostingsFormats.(Ljava/lang/ClassLoader;)V", __args);
		}

		/// <summary>
		/// Lookup table binding the JNI class name to this managed type; every call and field read
		/// in the class goes through it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/codecs/PostingsFormat", typeof (PostingsFormat));

	}

	/// <summary>
	/// Concrete wrapper for Java PostingsFormat instances with no managed subclass. It registers
	/// the same Java class but keeps its own _members, so ThresholdType reports the invoker type
	/// while ThresholdClass comes from the base.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/lucene/codecs/PostingsFormat", DoNotGenerateAcw=true)]
	internal class PostingsFormatInvoker : PostingsFormat {

		public PostingsFormatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/codecs/PostingsFormat", typeof (PostingsFormatInvoker));
	}

}
