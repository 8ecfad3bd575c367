/*
 * Wraps a Java multi-level skip-list reader through JNI so that C# code can both call it and
 * subclass it. Calls from C# go out through the shared _members table, addressed by JNI
 * name-and-signature strings. The static n_* functions carry calls from Java back into managed
 * code, so a C# override answers the Java caller. Each Get*Handler builds its n_* delegate on
 * first request and caches it in the matching cb_* field. ReadSkipData is abstract: a managed
 * subclass supplies it, while MultiLevelSkipListReaderInvoker forwards it to the Java
 * implementation. The two protected properties read and write Java instance fields directly, not
 * through methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Codecs {

	/// <summary>
	///  This abstract class reads skip lists with multiple levels.
	/// 
	///  See <seealso cref="MultiLevelSkipListWriter"/> for the information about the encoding 
	///  of the multi level skip lists. 
	///  
	///  Subclasses must implement the abstract method <seealso cref="#readSkipData(int, IndexInput)"/>
	///  which defines the actual format of the skip data.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/lucene/codecs/MultiLevelSkipListReader", DoNotGenerateAcw=true)]
	public abstract class MultiLevelSkipListReader : global::Java.Lang.Object, global::Java.IO.ICloseable {
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/codecs/MultiLevelSkipListReader", typeof (MultiLevelSkipListReader));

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
		/// Wraps an existing Java reference; transfer decides whether this object takes over that
		/// reference and later releases it.
		/// </summary>
		protected MultiLevelSkipListReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListReader']/constructor[@name='MultiLevelSkipListReader' and count(parameter)=3 and parameter[1][@type='org.apache.lucene.store.IndexInput'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/lucene/store/IndexInput;II)V", "")]
		protected unsafe MultiLevelSkipListReader (global::Org.Apache.Lucene.Store.IndexInput p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java peer is already attached, so no second Java object is made
			// for this instance.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// A null input is passed as a null Java reference; otherwise its handle is only
			// borrowed, so no local reference is created or freed here, unlike a string argument.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			// The signature selects the Java constructor taking one input and two ints; it must
			// agree with the three slots filled in __args. The handle is bound before
			// FinishCreateInstance runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/lucene/store/IndexInput;II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/lucene/store/IndexInput;II)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListReader']/constructor[@name='MultiLevelSkipListReader' and count(parameter)=4 and parameter[1][@type='org.apache.lucene.store.IndexInput'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/lucene/store/IndexInput;III)V", "")]
		protected unsafe MultiLevelSkipListReader (global::Org.Apache.Lucene.Store.IndexInput p0, int p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			// Same sequence for the four-argument constructor; __args has four slots to match the
			// signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/lucene/store/IndexInput;III)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/lucene/store/IndexInput;III)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getDoc, filled on first use by
		/// GetGetDocHandler.
		/// </summary>
		static Delegate cb_getDoc;
		public virtual unsafe int Doc {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListReader']/method[@name='getDoc' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDoc", "()I", "GetGetDocHandler")]
			get {
				const string __id = "getDoc.()I";

				// When this object is a managed subclass, the runtime calls the Java
				// implementation directly, so an override that calls base.Doc reaches Java instead
				// of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListReader']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";

			// Also serves as the ICloseable implementation, so closing through that interface
			// reaches the same Java call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_init_JI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListReader']/method[@name='init' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("init", "(JI)V", "GetInit_JIHandler")]
		public virtual unsafe void Init (long p0, int p1)
		{
			const string __id = "init.(JI)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the handler of the abstract readSkipData; Java calls to it are routed to the
		/// managed override.
		/// </summary>
		static Delegate cb_readSkipData_ILorg_apache_lucene_store_IndexInput_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListReader']/method[@name='readSkipData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.apache.lucene.store.IndexInput']]"
		[global::Android.Runtime.Register ("readSkipData", "(ILorg/apache/lucene/store/IndexInput;)I", "GetReadSkipData_ILorg_apache_lucene_store_IndexInput_Handler")]
		protected abstract int ReadSkipData (int p0, global::Org.Apache.Lucene.Store.IndexInput p1);

		static Delegate cb_seekChild_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListReader']/method[@name='seekChild' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("seekChild", "(I)V", "GetSeekChild_IHandler")]
		protected virtual unsafe void SeekChild (int p0)
		{
			const string __id = "seekChild.(I)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setLastSkipData_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListReader']/method[@name='setLastSkipData' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setLastSkipData", "(I)V", "GetSetLastSkipData_IHandler")]
		protected virtual unsafe void SetLastSkipData (int p0)
		{
			const string __id = "setLastSkipData.(I)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListReader']/field[@name='maxNumberOfSkipLevels']"
		[global::Android.Runtime.Register ("maxNumberOfSkipLevels")]
		protected int MaxNumberOfSkipLevels {
			// Reads the Java instance field directly, not through a getter, so it shows the
			// current Java value.
			get {
				const string __id = "maxNumberOfSkipLevels.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "maxNumberOfSkipLevels.I";

				// Writes straight into the Java field, so Java code reading the field sees the new
				// value.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		static Delegate cb_skipTo_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListReader']/method[@name='skipTo' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("skipTo", "(I)I", "GetSkipTo_IHandler")]
		public virtual unsafe int SkipTo (int p0)
		{
			const string __id = "skipTo.(I)I";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// Returns the int the Java skipTo computes; this wrapper adds no logic of its own.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListReader']/field[@name='skipDoc']"
		[global::Android.Runtime.Register ("skipDoc")]
		protected global::System.Collections.Generic.IList<int> SkipDoc {
			get {
				// "[I" is the JNI type name of an int array.
				const string __id = "skipDoc.[I";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the array handle as a list of ints, taking over the local reference
				// returned by GetObjectValue.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "skipDoc.[I";
				// The managed list is turned into a Java int array local reference, stored in the
				// field, and then deleted in finally; the field keeps its own reference to the
				// array.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetGetDocHandler ()
		{
			// The delegate is made once and reused for every later request.
			if (cb_getDoc == null)
				cb_getDoc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDoc);
			return cb_getDoc;
		}

		static int n_GetDoc (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for the Java this; DoNotTransfer because the reference
			// belongs to the JNI call and must not be released here.
			global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading Doc runs the managed property, so an override in a subclass answers Java's
			// getDoc.
			return __this.Doc;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetInit_JIHandler ()
		{
			if (cb_init_JI == null)
				cb_init_JI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, int>) n_Init_JI);
			return cb_init_JI;
		}

		static void n_Init_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long and int arrive from Java unchanged and reach Init in the same order.
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetReadSkipData_ILorg_apache_lucene_store_IndexInput_Handler ()
		{
			if (cb_readSkipData_ILorg_apache_lucene_store_IndexInput_ == null)
				cb_readSkipData_ILorg_apache_lucene_store_IndexInput_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int>) n_ReadSkipData_ILorg_apache_lucene_store_IndexInput_);
			return cb_readSkipData_ILorg_apache_lucene_store_IndexInput_;
		}

		static int n_ReadSkipData_ILorg_apache_lucene_store_IndexInput_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The IndexInput argument is wrapped the same way, without taking over its reference.
			global::Org.Apache.Lucene.Store.IndexInput p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Store.IndexInput> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass's ReadSkipData; its int result goes straight back to the Java
			// caller.
			int __ret = __this.ReadSkipData (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSeekChild_IHandler ()
		{
			if (cb_seekChild_I == null)
				cb_seekChild_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SeekChild_I);
			return cb_seekChild_I;
		}

		static void n_SeekChild_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets a managed override of SeekChild answer Java's seekChild call.
			__this.SeekChild (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLastSkipData_IHandler ()
		{
			if (cb_setLastSkipData_I == null)
				cb_setLastSkipData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLastSkipData_I);
			return cb_setLastSkipData_I;
		}

		static void n_SetLastSkipData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets a managed override of SetLastSkipData answer Java's setLastSkipData call.
			__this.SetLastSkipData (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSkipTo_IHandler ()
		{
			if (cb_skipTo_I == null)
				cb_skipTo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SkipTo_I);
			return cb_skipTo_I;
		}

		static int n_SkipTo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.MultiLevelSkipListReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed SkipTo result is returned unchanged to Java.
			int __ret = __this.SkipTo (p0);
			return __ret;
		}
#pragma warning restore 0169
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListReader']"
	[global::Android.Runtime.Register ("org/apache/lucene/codecs/MultiLevelSkipListReader", DoNotGenerateAcw=true)]
	internal class MultiLevelSkipListReaderInvoker : MultiLevelSkipListReader {
		/// <summary>
		/// The only constructor wraps an existing Java handle; this type never creates a Java
		/// object itself.
		/// </summary>
		public MultiLevelSkipListReaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to the invoker type, with the same Java class as the base.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/codecs/MultiLevelSkipListReader", typeof (MultiLevelSkipListReaderInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListReader']/method[@name='readSkipData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.apache.lucene.store.IndexInput']]"
		[global::Android.Runtime.Register ("readSkipData", "(ILorg/apache/lucene/store/IndexInput;)I", "GetReadSkipData_ILorg_apache_lucene_store_IndexInput_Handler")]
		protected override unsafe int ReadSkipData (int p0, global::Org.Apache.Lucene.Store.IndexInput p1)
		{
			const string __id = "readSkipData.(ILorg/apache/lucene/store/IndexInput;)I";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// A null input becomes a null Java reference; otherwise the handle is only borrowed.
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls readSkipData through the abstract-method path, so the Java object's own
			// implementation runs.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}
	}
}
