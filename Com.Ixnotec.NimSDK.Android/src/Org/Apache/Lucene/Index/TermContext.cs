/*
 * Wraps the Java class org.apache.lucene.index.TermContext for managed callers through JNI. It
 * offers a constructor taking an IndexReaderContext, read-write access to the topReaderContext
 * field, and calls that accumulate or report docFreq and totalTermFreq. Every member forwards to
 * Java through the shared _members cache. Because the class is sealed, methods are called
 * non-virtually and no Java-to-managed callbacks are registered.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Index
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='TermContext']"
	[global::Android.Runtime.Register ("org/apache/lucene/index/TermContext", DoNotGenerateAcw=true)]
	public sealed class TermContext : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='TermContext']/field[@name='topReaderContext']"
		[Register ("topReaderContext")]
		public global::Org.Apache.Lucene.Index.IndexReaderContext TopReaderContext {
			// Reads the Java field on every access, so a value assigned on the Java side is seen
			// at once; the returned wrapper takes over the local reference.
			get {
				const string __id = "topReaderContext.Lorg/apache/lucene/index/IndexReaderContext;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexReaderContext> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "topReaderContext.Lorg/apache/lucene/index/IndexReaderContext;";
				// Makes a local reference to the Java object behind value for the set call.
				// Deleting it in finally does not clear the field, because the field holds its own
				// reference once set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache of the class reference and of field and method IDs, keyed by name-plus-signature
		/// strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/TermContext", typeof (TermContext));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java reference without creating a new Java object.
		/// </summary>
		internal TermContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='TermContext']/constructor[@name='TermContext' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.index.IndexReaderContext']]"
		[Register (".ctor", "(Lorg/apache/lucene/index/IndexReaderContext;)V", "")]
		public unsafe TermContext (global::Org.Apache.Lucene.Index.IndexReaderContext p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero only when a Java object is already attached to this peer, in which case no
			// second object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lorg/apache/lucene/index/IndexReaderContext;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 is passed to the Java constructor as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Receives the same argument buffer as StartCreateInstance, so the constructor
			// matching the signature runs with p0.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='TermContext']/method[@name='accumulateStatistics' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("accumulateStatistics", "(IJ)V", "")]
		public unsafe void AccumulateStatistics (int p0, long p1)
		{
			// The signature (IJ)V takes an int then a long and returns nothing, so the arguments
			// fill the buffer in that order.
			const string __id = "accumulateStatistics.(IJ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// A non-virtual call is enough because the sealed class cannot be overridden.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='TermContext']/method[@name='docFreq' and count(parameter)=0]"
		[Register ("docFreq", "()I", "")]
		public unsafe int DocFreq ()
		{
			const string __id = "docFreq.()I";
			try {
				// Returns the int result of the Java docFreq call directly; no reference needs
				// releasing.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='TermContext']/method[@name='hasOnlyRealTerms' and count(parameter)=0]"
		public unsafe bool HasOnlyRealTerms {
			[Register ("hasOnlyRealTerms", "()Z", "")]
			get {
				const string __id = "hasOnlyRealTerms.()Z";
				try {
					// The Java boolean result maps straight to a C# bool.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='TermContext']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and releases its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='TermContext']/method[@name='totalTermFreq' and count(parameter)=0]"
		[Register ("totalTermFreq", "()J", "")]
		public unsafe long TotalTermFreq ()
		{
			const string __id = "totalTermFreq.()J";
			try {
				// The J return type is JNI's 64-bit long, matching the C# long.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}

	}
}
