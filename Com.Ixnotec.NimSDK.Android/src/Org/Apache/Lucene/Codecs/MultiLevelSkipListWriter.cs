using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Codecs {
	/// <summary>
	///  This abstract class writes skip lists with multiple levels.
	/// 
	///  <pre>
	/// 
	///  Example for skipInterval = 3:
	///                                                     c            (skip level 2)
	///                 c                 c                 c            (skip level 1)
	///     x     x     x     x     x     x     x     x     x     x      (skip level 0)
	/// d d d d d d d d d d d d d d d d d d d d d d d d d d d d d d d d  (posting list)
	///     3     6     9     12    15    18    21    24    27    30     (df)
	/// 
	///  d - document
	///  x - skip data
	///  c - skip data with child pointer
	/// 
	///  Skip level i contains every skipInterval-th entry from skip level i-1.
	///  Therefore the number of entries on level i is: floor(df / ((skipInterval ^ (i + 1))). 
	/// 
	///  Each skip entry on a level {@code i>0} contains a pointer to the corresponding skip entry in list i-1. 
	///  This guarantees a logarithmic amount of skips to find the target document. 
	/// 
	///  While this class takes care of writing the different skip levels,
	///  subclasses must define the actual format of the skip data.
	///  </pre>
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/lucene/codecs/MultiLevelSkipListWriter", DoNotGenerateAcw=true)]
	public abstract class MultiLevelSkipListWriter : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI lookups for the writer's Java class, resolved by name and signature on each
		/// call.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/codecs/MultiLevelSkipListWriter", typeof (MultiLevelSkipListWriter));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Decides between nonvirtual calls straight to Java and virtual calls that reach managed
		/// overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java writer that already exists; the transfer value decides who owns the
		/// reference.
		/// </summary>
		protected MultiLevelSkipListWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListWriter']/constructor[@name='MultiLevelSkipListWriter' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(III)V", "")]
		protected unsafe MultiLevelSkipListWriter (int p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Prevents a second Java object when a subclass or the runtime has already bound one.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			// The runtime type goes in, so a managed subclass's WriteSkipData is what Java calls
			// back.
			var __r = _members.InstanceMethods.StartCreateInstance ("(III)V", GetType (), __args);
			// Bound before the Java constructor finishes, because it may call overridable methods
			// while it runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(III)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListWriter']/constructor[@name='MultiLevelSkipListWriter' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(IIII)V", "")]
		protected unsafe MultiLevelSkipListWriter (int p0, int p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard for the four-int constructor; each int is passed through as it is.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IIII)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIII)V", this, __args);
		}

		/// <summary>
		/// Cached once and reused for every instance by the handler below.
		/// </summary>
		static Delegate cb_bufferSkip_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListWriter']/method[@name='bufferSkip' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("bufferSkip", "(I)V", "GetBufferSkip_IHandler")]
		public virtual unsafe void BufferSkip (int p0)
		{
			const string __id = "bufferSkip.(I)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// Virtual dispatch, so when Java calls bufferSkip on a managed subclass its override
			// is used.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_init;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListWriter']/method[@name='init' and count(parameter)=0]"
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler")]
		protected virtual unsafe void Init ()
		{
			const string __id = "init.()V";

			// Protected and virtual: subclasses may override it, and it is still run through Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_resetSkip;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListWriter']/method[@name='resetSkip' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetSkip", "()V", "GetResetSkipHandler")]
		protected virtual unsafe void ResetSkip ()
		{
			const string __id = "resetSkip.()V";

			// Subclasses override this to reset their own saved state for each level along with
			// the Java fields.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_writeSkip_Lorg_apache_lucene_store_IndexOutput_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListWriter']/method[@name='writeSkip' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.store.IndexOutput']]"
		[global::Android.Runtime.Register ("writeSkip", "(Lorg/apache/lucene/store/IndexOutput;)J", "GetWriteSkip_Lorg_apache_lucene_store_IndexOutput_Handler")]
		public virtual unsafe long WriteSkip (global::Org.Apache.Lucene.Store.IndexOutput p0)
		{
			const string __id = "writeSkip.(Lorg/apache/lucene/store/IndexOutput;)J";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The long result is returned as Java gives it back; JNI keeps all 64 bits.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

		static Delegate cb_writeSkipData_ILorg_apache_lucene_store_IndexOutput_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListWriter']/method[@name='writeSkipData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.apache.lucene.store.IndexOutput']]"
		[global::Android.Runtime.Register ("writeSkipData", "(ILorg/apache/lucene/store/IndexOutput;)V", "GetWriteSkipData_ILorg_apache_lucene_store_IndexOutput_Handler")]
		protected abstract void WriteSkipData (int p0, global::Org.Apache.Lucene.Store.IndexOutput p1);

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListWriter']/field[@name='numberOfSkipLevels']"
		[global::Android.Runtime.Register ("numberOfSkipLevels")]
		protected int NumberOfSkipLevels {
			get {
				const string __id = "numberOfSkipLevels.I";

				// Reads the Java field every time; the managed side keeps no copy.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "numberOfSkipLevels.I";

				// Writes the Java field directly, so any managed code reading it afterwards sees
				// the new value.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Found by reflection through the Register attribute when Java native methods are bound
		/// for a managed subclass.
		/// </summary>
		static Delegate GetBufferSkip_IHandler ()
		{
			if (cb_bufferSkip_I == null)
				cb_bufferSkip_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_BufferSkip_I);
			return cb_bufferSkip_I;
		}

		static void n_BufferSkip_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer: the "this" reference belongs to Java and is only borrowed for the
			// call.
			global::Org.Apache.Lucene.Codecs.MultiLevelSkipListWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.MultiLevelSkipListWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BufferSkip (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Codecs.MultiLevelSkipListWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.MultiLevelSkipListWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Init ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetResetSkipHandler ()
		{
			if (cb_resetSkip == null)
				cb_resetSkip = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetSkip);
			return cb_resetSkip;
		}

		static void n_ResetSkip (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Codecs.MultiLevelSkipListWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.MultiLevelSkipListWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetSkip ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetWriteSkip_Lorg_apache_lucene_store_IndexOutput_Handler ()
		{
			if (cb_writeSkip_Lorg_apache_lucene_store_IndexOutput_ == null)
				cb_writeSkip_Lorg_apache_lucene_store_IndexOutput_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_WriteSkip_Lorg_apache_lucene_store_IndexOutput_);
			return cb_writeSkip_Lorg_apache_lucene_store_IndexOutput_;
		}

		static long n_WriteSkip_Lorg_apache_lucene_store_IndexOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Lucene.Codecs.MultiLevelSkipListWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.MultiLevelSkipListWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The output is borrowed from Java for the call; a null handle becomes a null
			// IndexOutput.
			global::Org.Apache.Lucene.Store.IndexOutput p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Store.IndexOutput> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.WriteSkip (p0);
			return __ret;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetWriteSkipData_ILorg_apache_lucene_store_IndexOutput_Handler ()
		{
			if (cb_writeSkipData_ILorg_apache_lucene_store_IndexOutput_ == null)
				cb_writeSkipData_ILorg_apache_lucene_store_IndexOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_WriteSkipData_ILorg_apache_lucene_store_IndexOutput_);
			return cb_writeSkipData_ILorg_apache_lucene_store_IndexOutput_;
		}

		static void n_WriteSkipData_ILorg_apache_lucene_store_IndexOutput_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Apache.Lucene.Codecs.MultiLevelSkipListWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.MultiLevelSkipListWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The output handle is looked up as a peer and is not owned; the subclass must not
			// dispose of it.
			global::Org.Apache.Lucene.Store.IndexOutput p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Store.IndexOutput> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteSkipData (p0, p1);
		}
#pragma warning restore 0169
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListWriter']"
	[global::Android.Runtime.Register ("org/apache/lucene/codecs/MultiLevelSkipListWriter", DoNotGenerateAcw=true)]
	internal class MultiLevelSkipListWriterInvoker : MultiLevelSkipListWriter {
		/// <summary>
		/// Used for Java writers that have no managed subclass, so WriteSkipData can only forward
		/// to Java.
		/// </summary>
		public MultiLevelSkipListWriterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to the invoker so calls resolve on the Java class and never loop back into managed
		/// code.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/codecs/MultiLevelSkipListWriter", typeof (MultiLevelSkipListWriterInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='MultiLevelSkipListWriter']/method[@name='writeSkipData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.apache.lucene.store.IndexOutput']]"
		[global::Android.Runtime.Register ("writeSkipData", "(ILorg/apache/lucene/store/IndexOutput;)V", "GetWriteSkipData_ILorg_apache_lucene_store_IndexOutput_Handler")]
		protected override unsafe void WriteSkipData (int p0, global::Org.Apache.Lucene.Store.IndexOutput p1)
		{
			const string __id = "writeSkipData.(ILorg/apache/lucene/store/IndexOutput;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Always goes to Java's implementation; Java throws if the object gives no concrete
			// method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
