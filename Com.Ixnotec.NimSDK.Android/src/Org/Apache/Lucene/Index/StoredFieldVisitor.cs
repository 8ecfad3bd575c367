/*
 * Exposes the Java class org.apache.lucene.index.StoredFieldVisitor and its nested Status enum to
 * managed code through JNI. Calls flow in two directions. The public virtual methods pack their
 * arguments into stack buffers and call the Java method through the shared _members cache. The
 * static n_ methods receive calls from Java, look up the managed peer and forward to the managed
 * method, which may be overridden. Each Get...Handler lazily builds and caches the delegate for
 * one n_ method, and the Register attribute on each virtual method names that handler. Java
 * instances with no managed subclass are wrapped by StoredFieldVisitorInvoker, which supplies the
 * abstract NeedsField by calling Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Index
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor']"
	[global::Android.Runtime.Register ("org/apache/lucene/index/StoredFieldVisitor", DoNotGenerateAcw=true)]
	public abstract class StoredFieldVisitor : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor.Status']"
		[global::Android.Runtime.Register ("org/apache/lucene/index/StoredFieldVisitor$Status", DoNotGenerateAcw=true)]
		public sealed class Status : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor.Status']/field[@name='NO']"
			[Register ("NO")]
			public static global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status No {
				// Reads the static Java field on every access instead of caching it, so each call
				// yields a wrapper built from a fresh local reference.
				get {
					// The key is the field name followed by its JNI type signature; _members uses
					// it to find and cache the field ID.
					const string __id = "NO.Lorg/apache/lucene/index/StoredFieldVisitor$Status;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the local reference to the returned wrapper, so it is
					// released on the managed side rather than leaking in this frame.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor.Status']/field[@name='STOP']"
			[Register ("STOP")]
			public static global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status Stop {
				get {
					const string __id = "STOP.Lorg/apache/lucene/index/StoredFieldVisitor$Status;";
					// Same lookup as No, against the STOP field.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor.Status']/field[@name='YES']"
			[Register ("YES")]
			public static global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status Yes {
				get {
					const string __id = "YES.Lorg/apache/lucene/index/StoredFieldVisitor$Status;";
					// Same lookup as No, against the YES field.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Per-type cache of the Java class reference and of field and method IDs, keyed by
			/// name-plus-signature strings; every member of Status looks up Java members through
			/// it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/StoredFieldVisitor$Status", typeof (Status));

			/// <summary>
			/// Raw JNI handle of the Java class, taken from the cached peer type.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and managed type the base
			/// object compares against when deciding whether an instance is exactly this bound
			/// type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer says whether the wrapper takes over the
			/// reference passed in. Being internal, it is reached through GetObject rather than by
			/// callers.
			/// </summary>
			internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor.Status']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/lucene/index/StoredFieldVisitor$Status;", "")]
			public static unsafe global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/apache/lucene/index/StoredFieldVisitor$Status;";
				// Creates a Java string from p0 as a local reference; the finally block deletes it
				// whether or not valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One stack slot, matching the single String parameter in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call, so no instance is passed; the result is a local reference that
					// the returned wrapper takes over.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor.Status']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/apache/lucene/index/StoredFieldVisitor$Status;", "")]
			public static unsafe global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status[] Values ()
			{
				// Calls the static values() method and copies the returned Java array into a new
				// managed Status array, handing over the local reference to the array.
				return (global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lorg/apache/lucene/index/StoredFieldVisitor$Status;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status));
			}
		}

		/// <summary>
		/// Cache for the outer class, keyed by its Java class name; the instance methods and
		/// callbacks below all resolve their method IDs through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/StoredFieldVisitor", typeof (StoredFieldVisitor));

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
		/// Used when a Java object already exists and only a managed wrapper is needed, for example
		/// by StoredFieldVisitorInvoker.
		/// </summary>
		protected StoredFieldVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor']/constructor[@name='StoredFieldVisitor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe StoredFieldVisitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so creating
			// a second one here must be avoided.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass create an instance of its own Java
			// counterpart rather than this abstract class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is stored on this wrapper between the two steps, so FinishCreateInstance
			// acts on the object just created with the "()V" constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegates, one per Java method that can be dispatched to managed code.
		/// Each is created on first request by its Get...Handler and then reused. Holding it in a
		/// static field keeps it reachable while the native side may still call it.
		/// </summary>
		static Delegate cb_binaryField_Lorg_apache_lucene_index_FieldInfo_arrayB;
		static Delegate cb_doubleField_Lorg_apache_lucene_index_FieldInfo_D;
		static Delegate cb_floatField_Lorg_apache_lucene_index_FieldInfo_F;
		static Delegate cb_intField_Lorg_apache_lucene_index_FieldInfo_I;
		static Delegate cb_longField_Lorg_apache_lucene_index_FieldInfo_J;
		static Delegate cb_needsField_Lorg_apache_lucene_index_FieldInfo_;
		static Delegate cb_stringField_Lorg_apache_lucene_index_FieldInfo_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of BinaryField; it returns the delegate through which
		/// Java calls to binaryField reach n_BinaryField..., built through JNINativeWrapper.
		/// </summary>
		static Delegate GetBinaryField_Lorg_apache_lucene_index_FieldInfo_arrayBHandler ()
		{
			if (cb_binaryField_Lorg_apache_lucene_index_FieldInfo_arrayB == null)
				cb_binaryField_Lorg_apache_lucene_index_FieldInfo_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BinaryField_Lorg_apache_lucene_index_FieldInfo_arrayB);
			return cb_binaryField_Lorg_apache_lucene_index_FieldInfo_arrayB;
		}

		/// <summary>
		/// Entry point for Java calls to binaryField. The references arrive owned by the JNI call,
		/// so each lookup uses DoNotTransfer and none are freed here.
		/// </summary>
		static unsafe void n_BinaryField_Lorg_apache_lucene_index_FieldInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds the managed peer for the Java object, so an override in a managed subclass is
			// the one that runs on the call below.
			global::Org.Apache.Lucene.Index.StoredFieldVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.StoredFieldVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Index.FieldInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.FieldInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is copied into a managed array, so the override works on a copy,
			// not on the Java memory.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.BinaryField (p0, p1);
			// Writes any changes the override made back into the Java array, since the managed
			// array is a separate copy; skipped when there is no array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor']/method[@name='binaryField' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.FieldInfo'] and parameter[2][@type='byte[]']]"
		[Register ("binaryField", "(Lorg/apache/lucene/index/FieldInfo;[B)V", "GetBinaryField_Lorg_apache_lucene_index_FieldInfo_arrayBHandler")]
		public virtual unsafe void BinaryField (global::Org.Apache.Lucene.Index.FieldInfo p0, byte[] p1)
		{
			// Copies p1 into a new Java array held as a local reference.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null p0 is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Dispatches virtually when this instance is exactly the bound type and
				// non-virtually otherwise. As a result, a managed override that calls base reaches
				// the Java implementation instead of re-entering itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("binaryField.(Lorg/apache/lucene/index/FieldInfo;[B)V", this, __args);
			} finally {
				// Java may have written into the array, so its contents are copied back into p1
				// before the local reference is freed. Both steps run only when p1 exists.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		/// <summary>
		/// Same lazy caching as the binary handler, typed for a double second argument.
		/// </summary>
		static Delegate GetDoubleField_Lorg_apache_lucene_index_FieldInfo_DHandler ()
		{
			if (cb_doubleField_Lorg_apache_lucene_index_FieldInfo_D == null)
				cb_doubleField_Lorg_apache_lucene_index_FieldInfo_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_DoubleField_Lorg_apache_lucene_index_FieldInfo_D);
			return cb_doubleField_Lorg_apache_lucene_index_FieldInfo_D;
		}

		/// <summary>
		/// The double arrives by value and needs no conversion; only the peer and FieldInfo are
		/// looked up.
		/// </summary>
		static void n_DoubleField_Lorg_apache_lucene_index_FieldInfo_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::Org.Apache.Lucene.Index.StoredFieldVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.StoredFieldVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Index.FieldInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.FieldInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoubleField (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor']/method[@name='doubleField' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.FieldInfo'] and parameter[2][@type='double']]"
		[Register ("doubleField", "(Lorg/apache/lucene/index/FieldInfo;D)V", "GetDoubleField_Lorg_apache_lucene_index_FieldInfo_DHandler")]
		public virtual unsafe void DoubleField (global::Org.Apache.Lucene.Index.FieldInfo p0, double p1)
		{
			const string __id = "doubleField.(Lorg/apache/lucene/index/FieldInfo;D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The D in the signature is JNI's code for double, so the value goes into the slot
			// unchanged.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same caching pattern, typed for float.
		/// </summary>
		static Delegate GetFloatField_Lorg_apache_lucene_index_FieldInfo_FHandler ()
		{
			if (cb_floatField_Lorg_apache_lucene_index_FieldInfo_F == null)
				cb_floatField_Lorg_apache_lucene_index_FieldInfo_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_FloatField_Lorg_apache_lucene_index_FieldInfo_F);
			return cb_floatField_Lorg_apache_lucene_index_FieldInfo_F;
		}

		static void n_FloatField_Lorg_apache_lucene_index_FieldInfo_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Org.Apache.Lucene.Index.StoredFieldVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.StoredFieldVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Index.FieldInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.FieldInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a managed override, if any, handles the float from Java.
			__this.FloatField (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor']/method[@name='floatField' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.FieldInfo'] and parameter[2][@type='float']]"
		[Register ("floatField", "(Lorg/apache/lucene/index/FieldInfo;F)V", "GetFloatField_Lorg_apache_lucene_index_FieldInfo_FHandler")]
		public virtual unsafe void FloatField (global::Org.Apache.Lucene.Index.FieldInfo p0, float p1)
		{
			const string __id = "floatField.(Lorg/apache/lucene/index/FieldInfo;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// F in the signature is JNI's float, matching the C# float parameter.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same caching pattern, typed for int.
		/// </summary>
		static Delegate GetIntField_Lorg_apache_lucene_index_FieldInfo_IHandler ()
		{
			if (cb_intField_Lorg_apache_lucene_index_FieldInfo_I == null)
				cb_intField_Lorg_apache_lucene_index_FieldInfo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_IntField_Lorg_apache_lucene_index_FieldInfo_I);
			return cb_intField_Lorg_apache_lucene_index_FieldInfo_I;
		}

		static void n_IntField_Lorg_apache_lucene_index_FieldInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Apache.Lucene.Index.StoredFieldVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.StoredFieldVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Index.FieldInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.FieldInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a managed override, if any, handles the int from Java.
			__this.IntField (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor']/method[@name='intField' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.FieldInfo'] and parameter[2][@type='int']]"
		[Register ("intField", "(Lorg/apache/lucene/index/FieldInfo;I)V", "GetIntField_Lorg_apache_lucene_index_FieldInfo_IHandler")]
		public virtual unsafe void IntField (global::Org.Apache.Lucene.Index.FieldInfo p0, int p1)
		{
			const string __id = "intField.(Lorg/apache/lucene/index/FieldInfo;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same caching pattern, typed for long.
		/// </summary>
		static Delegate GetLongField_Lorg_apache_lucene_index_FieldInfo_JHandler ()
		{
			if (cb_longField_Lorg_apache_lucene_index_FieldInfo_J == null)
				cb_longField_Lorg_apache_lucene_index_FieldInfo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_LongField_Lorg_apache_lucene_index_FieldInfo_J);
			return cb_longField_Lorg_apache_lucene_index_FieldInfo_J;
		}

		static void n_LongField_Lorg_apache_lucene_index_FieldInfo_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Org.Apache.Lucene.Index.StoredFieldVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.StoredFieldVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Index.FieldInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.FieldInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a managed override, if any, handles the long from Java.
			__this.LongField (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor']/method[@name='longField' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.FieldInfo'] and parameter[2][@type='long']]"
		[Register ("longField", "(Lorg/apache/lucene/index/FieldInfo;J)V", "GetLongField_Lorg_apache_lucene_index_FieldInfo_JHandler")]
		public virtual unsafe void LongField (global::Org.Apache.Lucene.Index.FieldInfo p0, long p1)
		{
			const string __id = "longField.(Lorg/apache/lucene/index/FieldInfo;J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// J in the signature is JNI's 64-bit long, matching the C# long.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// A Func rather than an Action is used here because this callback returns a value to Java,
		/// a JNI handle for the Status result.
		/// </summary>
		static Delegate GetNeedsField_Lorg_apache_lucene_index_FieldInfo_Handler ()
		{
			if (cb_needsField_Lorg_apache_lucene_index_FieldInfo_ == null)
				cb_needsField_Lorg_apache_lucene_index_FieldInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NeedsField_Lorg_apache_lucene_index_FieldInfo_);
			return cb_needsField_Lorg_apache_lucene_index_FieldInfo_;
		}

		static IntPtr n_NeedsField_Lorg_apache_lucene_index_FieldInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed subclass instance Java is calling, so the abstract NeedsField runs
			// in the managed implementation.
			global::Org.Apache.Lucene.Index.StoredFieldVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.StoredFieldVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Index.FieldInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.FieldInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed Status result is turned into a new local JNI reference, which is what
			// the Java caller receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NeedsField (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor']/method[@name='needsField' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.index.FieldInfo']]"
		[Register ("needsField", "(Lorg/apache/lucene/index/FieldInfo;)Lorg/apache/lucene/index/StoredFieldVisitor$Status;", "GetNeedsField_Lorg_apache_lucene_index_FieldInfo_Handler")]
		public abstract global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status NeedsField (global::Org.Apache.Lucene.Index.FieldInfo p0);

		/// <summary>
		/// Same caching pattern as the binary handler, for stringField.
		/// </summary>
		static Delegate GetStringField_Lorg_apache_lucene_index_FieldInfo_arrayBHandler ()
		{
			if (cb_stringField_Lorg_apache_lucene_index_FieldInfo_arrayB == null)
				cb_stringField_Lorg_apache_lucene_index_FieldInfo_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StringField_Lorg_apache_lucene_index_FieldInfo_arrayB);
			return cb_stringField_Lorg_apache_lucene_index_FieldInfo_arrayB;
		}

		/// <summary>
		/// Mirrors n_BinaryField: the field content arrives as a byte array, not as a managed
		/// string.
		/// </summary>
		static unsafe void n_StringField_Lorg_apache_lucene_index_FieldInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Lucene.Index.StoredFieldVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.StoredFieldVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Index.FieldInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.FieldInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copied into a managed array; the override works on this copy.
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.StringField (p0, p1);
			// Carries changes made by the override back into the Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor']/method[@name='stringField' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.FieldInfo'] and parameter[2][@type='byte[]']]"
		[Register ("stringField", "(Lorg/apache/lucene/index/FieldInfo;[B)V", "GetStringField_Lorg_apache_lucene_index_FieldInfo_arrayBHandler")]
		public virtual unsafe void StringField (global::Org.Apache.Lucene.Index.FieldInfo p0, byte[] p1)
		{
			// Like BinaryField, the text is passed as a Java byte array created from p1.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Same virtual-or-non-virtual dispatch as BinaryField.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stringField.(Lorg/apache/lucene/index/FieldInfo;[B)V", this, __args);
			} finally {
				// Copies Java-side changes back into p1 and frees the local array reference, only
				// when p1 was given.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

	}

	/// <summary>
	/// Concrete wrapper for Java StoredFieldVisitor objects whose class has no managed subclass.
	/// The base is abstract, so the runtime needs a type it can instantiate to represent such
	/// objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/lucene/index/StoredFieldVisitor", DoNotGenerateAcw=true)]
	internal class StoredFieldVisitorInvoker : StoredFieldVisitor {
		/// <summary>
		/// Only wraps an existing Java reference; it never creates a Java object.
		/// </summary>
		public StoredFieldVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Hides the base cache with one bound to the invoker type, so JniPeerMembers and
		/// ThresholdType report StoredFieldVisitorInvoker.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/StoredFieldVisitor", typeof (StoredFieldVisitorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='StoredFieldVisitor']/method[@name='needsField' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.index.FieldInfo']]"
		[Register ("needsField", "(Lorg/apache/lucene/index/FieldInfo;)Lorg/apache/lucene/index/StoredFieldVisitor$Status;", "GetNeedsField_Lorg_apache_lucene_index_FieldInfo_Handler")]
		public override unsafe global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status NeedsField (global::Org.Apache.Lucene.Index.FieldInfo p0)
		{
			const string __id = "needsField.(Lorg/apache/lucene/index/FieldInfo;)Lorg/apache/lucene/index/StoredFieldVisitor$Status;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// InvokeAbstractObjectMethod always makes a virtual call. That suits this method,
			// which is abstract in Java and so has no body that could be called non-virtually.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned Status wrapper takes over the local reference of the result.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
