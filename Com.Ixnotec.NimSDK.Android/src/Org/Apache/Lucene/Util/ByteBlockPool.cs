/*
 * Exposes a Java byte-pool class and its allocator classes to managed code through JNI. Every
 * property reads or writes the Java field by name and JNI type signature on each access, and
 * nothing is cached on the managed side. Methods pack their arguments into a stack-allocated
 * JniArgumentValue array and call the Java method through the shared _members table. Calls also
 * run the other way: when Java invokes recycleByteBlocks or getByteBlock on an allocator, the
 * static n_ callbacks find the managed peer and run its override. AllocatorInvoker is the concrete
 * type used to wrap a Java allocator, because the managed Allocator type is abstract.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool']"
	[global::Android.Runtime.Register ("org/apache/lucene/util/ByteBlockPool", DoNotGenerateAcw=true)]
	public sealed partial class ByteBlockPool : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool']/field[@name='FIRST_LEVEL_SIZE']"
		[Register ("FIRST_LEVEL_SIZE")]
		public static int FirstLevelSize {
			get {
				// The ".I" suffix is the JNI signature for int. The static field is read from Java
				// on every get.
				return _members.StaticFields.GetInt32Value ("FIRST_LEVEL_SIZE.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool']/field[@name='LEVEL_SIZE_ARRAY']"
		[Register ("LEVEL_SIZE_ARRAY")]
		public static global::System.Collections.Generic.IList<int> LevelSizeArray {
			get {
				// "[I" is the JNI signature for an int array. TransferLocalRef gives the wrapper
				// ownership of the local reference that GetObjectValue returned, so it is released
				// there and does not build up in the JNI local reference table.
				return JavaArray<int>.FromJniHandle (_members.StaticFields.GetObjectValue ("LEVEL_SIZE_ARRAY.[I").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool']/field[@name='NEXT_LEVEL_ARRAY']"
		[Register ("NEXT_LEVEL_ARRAY")]
		public static global::System.Collections.Generic.IList<int> NextLevelArray {
			get {
				// This works the same way as LevelSizeArray but reads a different static int-array
				// field, and each get makes its own JNI call.
				return JavaArray<int>.FromJniHandle (_members.StaticFields.GetObjectValue ("NEXT_LEVEL_ARRAY.[I").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool']/field[@name='buffer']"
		[Register ("buffer")]
		public global::System.Collections.Generic.IList<byte> Buffer {
			get {
				// Reads this instance's "buffer" field, whose signature "[B" means byte array.
				// Each get makes a new JNI call and returns a new wrapper.
				return JavaArray<byte>.FromJniHandle (_members.InstanceFields.GetObjectValue ("buffer.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter first builds a local JNI array from the managed list, because
				// SetValue needs a Java reference and not a managed list.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				try { 
					_members.InstanceFields.SetValue ("buffer.[B", this, new JniObjectReference (local_value)); 
				} finally {
					// The local reference is deleted in finally so it is freed even if SetValue
					// throws. The Java field keeps its own reference to the array.
					JNIEnv.DeleteLocalRef (local_value);
				} 
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool']/field[@name='buffers']"
		[Register ("buffers")]
		public global::System.Collections.Generic.IList<byte[]> Buffers {
			get {
				// "[[B" is the JNI signature for an array of byte arrays. It is read per instance
				// in the same way as Buffer.
				return JavaArray<byte[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("buffers.[[B", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list of arrays into a local Java array of arrays before
				// storing it. That local reference is freed in the finally block.
				IntPtr local_value = JavaArray<byte[]>.ToLocalJniHandle (value);
				try { 
					_members.InstanceFields.SetValue ("buffers.[[B", this, new JniObjectReference (local_value)); 
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				} 
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool']/field[@name='byteOffset']"
		[Register ("byteOffset")]
		public int ByteOffset {
			get {
				// Both int fields are read and written directly on the Java object with each call.
				// Setting them changes Java-side state right away.
				return _members.InstanceFields.GetInt32Value ("byteOffset.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("byteOffset.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool']/field[@name='byteUpto']"
		[Register ("byteUpto")]
		public int ByteUpto {
			get {
				// As with ByteOffset, each get and set makes a separate JNI field access.
				return _members.InstanceFields.GetInt32Value ("byteUpto.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("byteUpto.I", this, value);
			}
		}

		/// <summary>
		/// This is the JNI class handle for the Java class, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the class's own _members table makes the base Java.Lang.Object machinery
		/// resolve members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java class handle that the base type uses to decide whether a call targets
		/// this exact class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by giving the managed type that goes with that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Every field and method access in this class goes through this table, keyed by
		/// "name.signature" strings. Those strings must match the Java declarations exactly, or the
		/// lookup fails at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/ByteBlockPool", typeof (ByteBlockPool));

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// over the given reference.
		/// </summary>
		internal ByteBlockPool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool']/constructor[@name='ByteBlockPool' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.util.ByteBlockPool.Allocator']]"
		[Register (".ctor", "(Lorg/apache/lucene/util/ByteBlockPool$Allocator;)V", "")]
		public unsafe ByteBlockPool (global::Org.Apache.Lucene.Util.ByteBlockPool.Allocator p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this instance, so returning here
			// avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null allocator is passed as IntPtr.Zero, which Java sees as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java object is created in three steps: StartCreateInstance makes it, SetHandle
			// binds it to this wrapper and takes ownership of the local reference, and
			// FinishCreateInstance runs the Java constructor with the same arguments. Changing
			// this order would leave the wrapper unbound while the constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/lucene/util/ByteBlockPool$Allocator;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/lucene/util/ByteBlockPool$Allocator;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool']/method[@name='allocSlice' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("allocSlice", "([BI)I", "")]
		public unsafe int AllocSlice (byte[] p0, int p1)
		{
			// Copies p0 into a new Java byte array so the Java method gets a JNI array it can
			// write into.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Calls nonvirtually because the class is sealed, and returns the Java int result
				// unchanged.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("allocSlice.([BI)I", this, __args);
			} finally {
				// After the call, anything Java wrote into the array is copied back into the
				// managed p0, and then the local reference is freed. A null p0 has nothing to copy
				// back.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool']/method[@name='newSlice' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("newSlice", "(I)I", "")]
		public unsafe int NewSlice (int p0)
		{
			// Only one int argument is passed, and the Java int result is returned as is.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("newSlice.(I)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool']/method[@name='nextBuffer' and count(parameter)=0]"
		[Register ("nextBuffer", "()V", "")]
		public unsafe void NextBuffer ()
		{
			// Takes no arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("nextBuffer.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool']/method[@name='reset' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("reset", "(ZZ)V", "")]
		public unsafe void Reset (bool p0, bool p1)
		{
			// The two bools are passed in declaration order and map to the Java "(ZZ)V" signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("reset.(ZZ)V", this, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool.Allocator']"
		[global::Android.Runtime.Register ("org/apache/lucene/util/ByteBlockPool$Allocator", DoNotGenerateAcw=true)]
		public abstract partial class Allocator : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool.Allocator']/field[@name='blockSize']"
			[Register ("blockSize")]
			protected int BlockSize {
				get {
					// A protected int field on the Java allocator, read and written through JNI on
					// every access.
					return _members.InstanceFields.GetInt32Value ("blockSize.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("blockSize.I", this, value);
				}
			}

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
			/// This is the allocator's own member table, keyed by the nested Java class name with
			/// "$".
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/ByteBlockPool$Allocator", typeof (Allocator));

			/// <summary>
			/// Used when wrapping an existing Java allocator, including by AllocatorInvoker.
			/// </summary>
			protected Allocator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool.Allocator']/constructor[@name='ByteBlockPool.Allocator' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register (".ctor", "(I)V", "")]
			public unsafe Allocator (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This skips creating a Java object when one already backs this instance, as in
				// the outer constructor.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Uses the same three-step order of start, bind handle and finish as the outer
				// constructor, here with the block-size int argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			}

			/// <summary>
			/// This delegate is cached so the native callback is built at most once per type.
			/// </summary>
			static Delegate cb_recycleByteBlocks_arrayarrayBII;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on RecycleByteBlocks names this method, so the runtime calls
			/// it to get the delegate when it binds the Java native method to managed code.
			/// </summary>
			static Delegate GetRecycleByteBlocks_arrayarrayBIIHandler ()
			{
				if (cb_recycleByteBlocks_arrayarrayBII == null)
					cb_recycleByteBlocks_arrayarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_RecycleByteBlocks_arrayarrayBII);
				return cb_recycleByteBlocks_arrayarrayBII;
			}

			/// <summary>
			/// This is the entry point when Java calls recycleByteBlocks on an object with a
			/// managed override. The peer is looked up with DoNotTransfer because the JNI caller
			/// owns the reference.
			/// </summary>
			static void n_RecycleByteBlocks_arrayarrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Org.Apache.Lucene.Util.ByteBlockPool.Allocator __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.ByteBlockPool.Allocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Java array of byte arrays into a managed jagged array before
				// handing it to the override.
				byte[][] p0 = (byte[][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte[]));
				__this.RecycleByteBlocks (p0, p1, p2);
				// Copies the override's changes back into the Java array so the Java caller sees
				// them.
				if (p0 != null)
					JNIEnv.CopyArray<byte[]> (p0, native_p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool.Allocator']/method[@name='recycleByteBlocks' and count(parameter)=3 and parameter[1][@type='byte[][]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("recycleByteBlocks", "([[BII)V", "GetRecycleByteBlocks_arrayarrayBIIHandler")]
			public abstract void RecycleByteBlocks (byte[][] p0, int p1, int p2);

			static Delegate cb_getByteBlock;
#pragma warning disable 0169
			/// <summary>
			/// This handler is created lazily, like the recycle handler, and cached in
			/// cb_getByteBlock.
			/// </summary>
			static Delegate GetGetByteBlockHandler ()
			{
				if (cb_getByteBlock == null)
					cb_getByteBlock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetByteBlock);
				return cb_getByteBlock;
			}

			static IntPtr n_GetByteBlock (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Lucene.Util.ByteBlockPool.Allocator __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.ByteBlockPool.Allocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the managed override's result into a new Java byte array, which is
				// returned to Java as the method's result.
				return JNIEnv.NewArray (__this.GetByteBlock ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool.Allocator']/method[@name='getByteBlock' and count(parameter)=0]"
			[Register ("getByteBlock", "()[B", "GetGetByteBlockHandler")]
			public virtual unsafe byte[] GetByteBlock ()
			{
				// Calls virtually so a Java subclass override runs. The returned local reference
				// is handed over and converted to a managed byte array.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getByteBlock.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}
		}

		[global::Android.Runtime.Register ("org/apache/lucene/util/ByteBlockPool$Allocator", DoNotGenerateAcw=true)]
		internal partial class AllocatorInvoker : global::Org.Apache.Lucene.Util.ByteBlockPool.Allocator {

			/// <summary>
			/// Wraps an existing Java allocator whose managed type is abstract, so that the
			/// abstract methods have a concrete caller.
			/// </summary>
			public AllocatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// "new" hides the base table so member lookups bind to the invoker type.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/ByteBlockPool$Allocator", typeof (AllocatorInvoker));

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool.Allocator']/method[@name='recycleByteBlocks' and count(parameter)=3 and parameter[1][@type='byte[][]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("recycleByteBlocks", "([[BII)V", "GetRecycleByteBlocks_arrayarrayBIIHandler")]
			public override unsafe void RecycleByteBlocks (byte[][] p0, int p1, int p2)
			{
				// Marshals the array the same way as AllocSlice: Java results are copied back into
				// p0 afterward and the local reference is freed.
				IntPtr native_p0 = JNIEnv.NewArray<byte[]> (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// InvokeAbstractVoidMethod dispatches to whatever Java implementation the
					// wrapped object has.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("recycleByteBlocks.([[BII)V", this, __args);
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray<byte[]> (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool.DirectTrackingAllocator']"
		[global::Android.Runtime.Register ("org/apache/lucene/util/ByteBlockPool$DirectTrackingAllocator", DoNotGenerateAcw=true)]
		public partial class DirectTrackingAllocator : global::Org.Apache.Lucene.Util.ByteBlockPool.Allocator {
			/// <summary>
			/// Hides the base class_ref so that this subclass reports its own Java class handle.
			/// </summary>
			internal new static IntPtr class_ref {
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
			/// This table is keyed by the nested Java class name, so lookups resolve against the
			/// subclass and not Allocator.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/ByteBlockPool$DirectTrackingAllocator", typeof (DirectTrackingAllocator));

			/// <summary>
			/// Used when wrapping an existing Java instance of this subclass.
			/// </summary>
			protected DirectTrackingAllocator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This is a separate cached delegate for this subclass. Its handler and callback hide
			/// the ones in Allocator.
			/// </summary>
			static Delegate cb_recycleByteBlocks_arrayarrayBII;
#pragma warning disable 0169
			static Delegate GetRecycleByteBlocks_arrayarrayBIIHandler ()
			{
				if (cb_recycleByteBlocks_arrayarrayBII == null)
					cb_recycleByteBlocks_arrayarrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_RecycleByteBlocks_arrayarrayBII);
				return cb_recycleByteBlocks_arrayarrayBII;
			}

			/// <summary>
			/// Java calls this for managed subclasses that override RecycleByteBlocks. Results are
			/// copied back into the Java array afterward.
			/// </summary>
			static void n_RecycleByteBlocks_arrayarrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Org.Apache.Lucene.Util.ByteBlockPool.DirectTrackingAllocator __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.ByteBlockPool.DirectTrackingAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[][] p0 = (byte[][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte[]));
				__this.RecycleByteBlocks (p0, p1, p2);
				if (p0 != null)
					JNIEnv.CopyArray<byte[]> (p0, native_p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool.DirectTrackingAllocator']/constructor[@name='ByteBlockPool.DirectTrackingAllocator' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.apache.lucene.util.Counter']]"
			[Register (".ctor", "(ILorg/apache/lucene/util/Counter;)V", "")]
			public unsafe DirectTrackingAllocator (int p0, global::Org.Apache.Lucene.Util.Counter p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object already backs the instance, construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null counter is passed to Java as a null reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// This uses the same three-step creation as the other constructors, keyed by the
				// two-argument signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILorg/apache/lucene/util/Counter;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILorg/apache/lucene/util/Counter;)V", this, __args);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool.DirectTrackingAllocator']/constructor[@name='ByteBlockPool.DirectTrackingAllocator' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.util.Counter']]"
			[Register (".ctor", "(Lorg/apache/lucene/util/Counter;)V", "")]
			public unsafe DirectTrackingAllocator (global::Org.Apache.Lucene.Util.Counter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// This one-argument constructor maps to a different Java constructor signature, so
				// the signature string must match the argument list.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/lucene/util/Counter;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/lucene/util/Counter;)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util']/class[@name='ByteBlockPool.DirectTrackingAllocator']/method[@name='recycleByteBlocks' and count(parameter)=3 and parameter[1][@type='byte[][]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("recycleByteBlocks", "([[BII)V", "GetRecycleByteBlocks_arrayarrayBIIHandler")]
			public override unsafe void RecycleByteBlocks (byte[][] p0, int p1, int p2)
			{
				// The jagged array is copied into a local Java array, and Java's changes are
				// copied back in the finally block.
				IntPtr native_p0 = JNIEnv.NewArray<byte[]> (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					// Calls virtually, unlike AllocatorInvoker's abstract call, so a Java-side
					// override in a further subclass is the one that runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("recycleByteBlocks.([[BII)V", this, __args);
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray<byte[]> (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}
		}
	}
}
