/*
 * Exposes the Java class org.apache.lucene.util.packed.PackedInts and its nested Format,
 * FormatAndBits, ReaderIteratorImpl and Writer types to managed code by forwarding calls over JNI.
 * Each type keeps a static JniPeerMembers table keyed by its Java class name, and its methods,
 * field accessors and constructors go through that table. Non-constructor members use a
 * "name.signature" string for the lookup, pass arguments in a stack-allocated JniArgumentValue
 * array in signature order, and wrap any returned object reference with GetObject. Overridable
 * Java methods also get a lazily cached callback delegate and a static n_ method, so Java can call
 * into a managed subclass. The internal Invoker subclasses register the same Java class names as
 * the abstract ReaderIteratorImpl and Writer and supply concrete types, with WriterInvoker
 * implementing Writer's abstract members by calling the Java methods.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Util.Packed {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type: it binds the
	/// existing Java class rather than defining a new one.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/lucene/util/packed/PackedInts", DoNotGenerateAcw=true)]
	public class PackedInts : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle of the Java class, taken from the peer type that _members resolves;
		/// "new" hides the member of the same name inherited from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table, so member lookups for this peer resolve against the
		/// PackedInts Java class and not a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// stands for; the Java.Lang.Object base uses them when dispatching calls made on managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference; transfer says whether the wrapper takes
		/// over, copies or leaves that reference.
		/// </summary>
		protected PackedInts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type; its class name must match the Register attribute above, because the
		/// lookups in PackedInts' own members all go through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/packed/PackedInts", typeof (PackedInts));
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts']/constructor[@name='PackedInts' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PackedInts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object is already paired with a Java instance, so
			// creation is skipped rather than making a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass be matched with its own Java class; SetHandle
				// takes over the local reference and binds the peer before FinishCreateInstance
				// completes construction with the same signature.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts']/method[@name='bitsRequired' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("bitsRequired", "(J)I", "")]
		public static unsafe int BitsRequired (long p0)
		{
			const string __id = "bitsRequired.(J)I";

			// One slot per Java parameter; stack memory needs no freeing and lasts only for this
			// call.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int comes back unchanged; a Java exception thrown by the method surfaces as a
			// managed exception from this call.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts']/method[@name='checkVersion' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("checkVersion", "(I)V", "")]
		public static unsafe void CheckVersion (int p0)
		{
			// (I)V takes one int and returns nothing, so callers only see an outcome if the Java
			// method throws.
			const string __id = "checkVersion.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts']/method[@name='fastestFormatAndBits' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("fastestFormatAndBits", "(IIF)Lorg/apache/lucene/util/packed/PackedInts$FormatAndBits;", "")]
		public static unsafe global::Org.Apache.Lucene.Util.Packed.PackedInts.FormatAndBits FastestFormatAndBits (int p0, int p1, float p2)
		{
			// The signature fixes the argument order as int, int, float, matching p0, p1, p2.
			const string __id = "fastestFormatAndBits.(IIF)Lorg/apache/lucene/util/packed/PackedInts$FormatAndBits;";

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the returned local reference to the new wrapper, so it is
			// neither copied nor deleted here.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.FormatAndBits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts']/method[@name='getWriterNoHeader' and count(parameter)=5 and parameter[1][@type='org.apache.lucene.store.DataOutput'] and parameter[2][@type='org.apache.lucene.util.packed.PackedInts.Format'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("getWriterNoHeader", "(Lorg/apache/lucene/store/DataOutput;Lorg/apache/lucene/util/packed/PackedInts$Format;III)Lorg/apache/lucene/util/packed/PackedInts$Writer;", "")]
		public static unsafe global::Org.Apache.Lucene.Util.Packed.PackedInts.Writer GetWriterNoHeader (global::Org.Apache.Lucene.Store.DataOutput p0, global::Org.Apache.Lucene.Util.Packed.PackedInts.Format p1, int p2, int p3, int p4)
		{
			const string __id = "getWriterNoHeader.(Lorg/apache/lucene/store/DataOutput;Lorg/apache/lucene/util/packed/PackedInts$Format;III)Lorg/apache/lucene/util/packed/PackedInts$Writer;";

			var __args = stackalloc JniArgumentValue [5];
			// A null managed argument is sent as a zero handle, which Java receives as null;
			// otherwise the peer's existing handle is passed without creating a new reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The three ints follow in the order of the III part of the signature.
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Writer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts']/method[@name='maxValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("maxValue", "(I)J", "")]
		public static unsafe long MaxValue (int p0)
		{
			// (I)J: the int goes in and the Java long is returned unchanged as a C# long.
			const string __id = "maxValue.(I)J";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts']/method[@name='unsignedBitsRequired' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("unsignedBitsRequired", "(J)I", "")]
		public static unsafe int UnsignedBitsRequired (long p0)
		{
			// Same call shape as BitsRequired, but bound to the unsignedBitsRequired Java method.
			const string __id = "unsignedBitsRequired.(J)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Binds the Java enum PackedInts$Format; with only a protected constructor, instances come
		/// from the PACKED and PACKED_SINGLE_BLOCK fields, ById, ValueOf or Values.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/lucene/util/packed/PackedInts$Format", DoNotGenerateAcw=true)]
		public class Format : global::Java.Lang.Enum {

			/// <summary>
			/// Callback delegate for Java calls of getId on a managed subclass; built on first
			/// request and reused afterwards.
			/// </summary>
			static Delegate cb_getId;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in Id's Register attribute; the runtime asks it for the
			/// callback when a managed override must answer Java.
			/// </summary>
			static Delegate GetGetIdHandler ()
			{
				// CreateDelegate wraps n_GetId so a managed exception is handled at the JNI
				// boundary instead of unwinding into Java frames.
				if (cb_getId == null)
					cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
				return cb_getId;
			}

			/// <summary>
			/// Entry point from Java: finds the managed peer for native__this and returns its Id,
			/// so an override in a managed subclass answers the Java call.
			/// </summary>
			static int n_GetId (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the reference belongs to the JNI call frame; the wrapper
				// must not take it over or delete it.
				global::Org.Apache.Lucene.Util.Packed.PackedInts.Format __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Format> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Id;
			}
#pragma warning restore 0169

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

			protected Format (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate from the outer class's table and keyed by the nested name with $; Format's
			/// fields and methods resolve only through this one.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/packed/PackedInts$Format", typeof (Format));
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Format']/field[@name='PACKED']"
			[Register ("PACKED")]
			public static global::Org.Apache.Lucene.Util.Packed.PackedInts.Format Packed {
				get {
					// Reads the static field on each access and wraps the result; no managed copy
					// is cached.
					const string __id = "PACKED.Lorg/apache/lucene/util/packed/PackedInts$Format;";
		
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The field value arrives as a new local reference, which the returned wrapper
					// takes over.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Format> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Format']/field[@name='PACKED_SINGLE_BLOCK']"
			[Register ("PACKED_SINGLE_BLOCK")]
			public static global::Org.Apache.Lucene.Util.Packed.PackedInts.Format PackedSingleBlock {
				get {
					const string __id = "PACKED_SINGLE_BLOCK.Lorg/apache/lucene/util/packed/PackedInts$Format;";
		
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Format> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Virtual so a managed subclass can override it; the Java side reaches such an
			/// override through GetGetIdHandler.
			/// </summary>
			public virtual unsafe int Id {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Format']/method[@name='getId' and count(parameter)=0]"
				[Register ("getId", "()I", "GetGetIdHandler")]
				get {
					const string __id = "getId.()I";
		
					// No arguments, so null is passed in place of an argument array.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Format']/method[@name='byId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("byId", "(I)Lorg/apache/lucene/util/packed/PackedInts$Format;", "")]
			public static unsafe global::Org.Apache.Lucene.Util.Packed.PackedInts.Format ById (int p0)
			{
				// The int is passed to Java's byId and the Format it returns is wrapped the same
				// way as the static fields.
				const string __id = "byId.(I)Lorg/apache/lucene/util/packed/PackedInts$Format;";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Format> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_byteCount_III;
#pragma warning disable 0169
			static Delegate GetByteCount_IIIHandler ()
			{
				if (cb_byteCount_III == null)
					cb_byteCount_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, long>) n_ByteCount_III);
				return cb_byteCount_III;
			}

			/// <summary>
			/// Java calls this for byteCount on a managed subclass; the three ints are forwarded in
			/// order to the managed ByteCount override.
			/// </summary>
			static long n_ByteCount_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				global::Org.Apache.Lucene.Util.Packed.PackedInts.Format __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Format> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ByteCount (p0, p1, p2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Format']/method[@name='byteCount' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("byteCount", "(III)J", "GetByteCount_IIIHandler")]
			public virtual unsafe long ByteCount (int p0, int p1, int p2)
			{
				// (III)J: three ints in, one long out.
				const string __id = "byteCount.(III)J";

				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Sent as a virtual call on this instance, with the three ints in the order given.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			}

			static Delegate cb_isSupported_I;
#pragma warning disable 0169
			static Delegate GetIsSupported_IHandler ()
			{
				if (cb_isSupported_I == null)
					cb_isSupported_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsSupported_I);
				return cb_isSupported_I;
			}

			/// <summary>
			/// The Java boolean result of the override is returned as a C# bool through the
			/// delegate's Func shape.
			/// </summary>
			static bool n_IsSupported_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Org.Apache.Lucene.Util.Packed.PackedInts.Format __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Format> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSupported (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Format']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("isSupported", "(I)Z", "GetIsSupported_IHandler")]
			public virtual unsafe bool IsSupported (int p0)
			{
				const string __id = "isSupported.(I)Z";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The JNI boolean result is converted to a C# bool before it is returned.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			}

			static Delegate cb_longCount_III;
#pragma warning disable 0169
			static Delegate GetLongCount_IIIHandler ()
			{
				if (cb_longCount_III == null)
					cb_longCount_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int>) n_LongCount_III);
				return cb_longCount_III;
			}

			/// <summary>
			/// Java calls this for longCount on a managed subclass; the three ints are forwarded
			/// unchanged.
			/// </summary>
			static int n_LongCount_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				global::Org.Apache.Lucene.Util.Packed.PackedInts.Format __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Format> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LongCount (p0, p1, p2);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Format']/method[@name='longCount' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("longCount", "(III)I", "GetLongCount_IIIHandler")]
			public virtual unsafe int LongCount (int p0, int p1, int p2)
			{
				// (III)I: unlike ByteCount, the result is an int, so the Int32 invoke is used.
				const string __id = "longCount.(III)I";

				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}

			static Delegate cb_overheadPerValue_I;
#pragma warning disable 0169
			static Delegate GetOverheadPerValue_IHandler ()
			{
				if (cb_overheadPerValue_I == null)
					cb_overheadPerValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_OverheadPerValue_I);
				return cb_overheadPerValue_I;
			}

			/// <summary>
			/// Same callback pattern, with a float result because the Java method returns F.
			/// </summary>
			static float n_OverheadPerValue_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Org.Apache.Lucene.Util.Packed.PackedInts.Format __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Format> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OverheadPerValue (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Format']/method[@name='overheadPerValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("overheadPerValue", "(I)F", "GetOverheadPerValue_IHandler")]
			public virtual unsafe float OverheadPerValue (int p0)
			{
				const string __id = "overheadPerValue.(I)F";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// InvokeVirtualSingleMethod matches the F (float) return type in the signature.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Format']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lorg/apache/lucene/util/packed/PackedInts$Format;", "")]
			public static unsafe global::Org.Apache.Lucene.Util.Packed.PackedInts.Format ValueOf (string p0)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lorg/apache/lucene/util/packed/PackedInts$Format;";
				// NewString makes a Java copy of p0 as a local reference that this method owns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Format> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released in finally so the string reference is freed even when valueOf
					// throws, such as for a name with no matching constant.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Format']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lorg/apache/lucene/util/packed/PackedInts$Format;", "")]
			public static unsafe global::Org.Apache.Lucene.Util.Packed.PackedInts.Format[] Values ()
			{
				const string __id = "values.()[Lorg/apache/lucene/util/packed/PackedInts$Format;";
				// values takes no arguments, so null is passed instead of an argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed Format[] from the Java array and takes over the array
				// reference; the cast is needed because it returns System.Array.
				return (global::Org.Apache.Lucene.Util.Packed.PackedInts.Format[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Lucene.Util.Packed.PackedInts.Format));
			}

		}

		/// <summary>
		/// Pairs a Format with an int; both properties read and write the public Java fields
		/// directly on the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/lucene/util/packed/PackedInts$FormatAndBits", DoNotGenerateAcw=true)]
		public class FormatAndBits : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.FormatAndBits']/field[@name='bitsPerValue']"
			[Register ("bitsPerValue")]
			public int BitsPerValue {
				get {
					// Each get reads the field from the Java object, so changes made on the Java
					// side show up at once.
					const string __id = "bitsPerValue.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					// Writes straight into the Java field; there is no managed copy to keep in
					// step.
					const string __id = "bitsPerValue.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.FormatAndBits']/field[@name='format']"
			[Register ("format")]
			public global::Org.Apache.Lucene.Util.Packed.PackedInts.Format Format {
				get {
					const string __id = "format.Lorg/apache/lucene/util/packed/PackedInts$Format;";
		
					// The field value comes back as a local reference that the returned wrapper
					// takes over.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Format> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "format.Lorg/apache/lucene/util/packed/PackedInts$Format;";
					// ToLocalJniHandle gives a fresh local reference, zero for null, which stores
					// null into the field; it is deleted in finally because the field keeps its
					// own reference once SetValue returns.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						 _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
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

			protected FormatAndBits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/packed/PackedInts$FormatAndBits", typeof (FormatAndBits));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.FormatAndBits']/constructor[@name='PackedInts.FormatAndBits' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.util.packed.PackedInts.Format'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Lorg/apache/lucene/util/packed/PackedInts$Format;I)V", "")]
			public unsafe FormatAndBits (global::Org.Apache.Lucene.Util.Packed.PackedInts.Format p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means this object is paired with a Java instance, so no new
				// Java object is constructed.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [2];
					// A null Format is sent as a zero handle; the int follows as the second
					// argument.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					// The same signature string is given to StartCreateInstance and
					// FinishCreateInstance so both use the two-argument Java constructor.
					var __o = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/lucene/util/packed/PackedInts$Format;I)V", GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/lucene/util/packed/PackedInts$Format;I)V", this, __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// Abstract base whose protected properties are views onto the Java fields bitsPerValue, in
		/// and valueCount; Next calls the Java next method.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/lucene/util/packed/PackedInts$ReaderIteratorImpl", DoNotGenerateAcw=true)]
		public abstract class ReaderIteratorImpl : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.ReaderIteratorImpl']/field[@name='bitsPerValue']"
			[Register ("bitsPerValue")]
			protected int BitsPerValue {
				get {
					const string __id = "bitsPerValue.I";
					// Read from the Java object on each access, not cached on the managed side.
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "bitsPerValue.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.ReaderIteratorImpl']/field[@name='in']"
			[Register ("in")]
			protected global::Org.Apache.Lucene.Store.DataInput In {
				get {
					const string __id = "in.Lorg/apache/lucene/store/DataInput;";
		
					// Wraps a new local reference to the current DataInput, so each get returns a
					// fresh wrapper call.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Store.DataInput> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "in.Lorg/apache/lucene/store/DataInput;";
					// A temporary local reference for the value is stored into the field, then
					// released in finally whether or not SetValue throws.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						 _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.ReaderIteratorImpl']/field[@name='valueCount']"
			[Register ("valueCount")]
			protected int ValueCount {
				get {
					const string __id = "valueCount.I";
					// Same direct field access as BitsPerValue, on the valueCount field.
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "valueCount.I";
					_members.InstanceFields.SetValue (__id, this, value);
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

			protected ReaderIteratorImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/packed/PackedInts$ReaderIteratorImpl", typeof (ReaderIteratorImpl));

			/// <summary>
			/// Cached callback delegate for Java calls of next on a managed subclass.
			/// </summary>
			static Delegate cb_next;
#pragma warning disable 0169
			static Delegate GetNextHandler ()
			{
				if (cb_next == null)
					cb_next = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Next);
				return cb_next;
			}

			/// <summary>
			/// Entry point from Java that forwards next to the managed Next override of the peer
			/// found for native__this.
			/// </summary>
			static long n_Next (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Lucene.Util.Packed.PackedInts.ReaderIteratorImpl __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.ReaderIteratorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Next ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.ReaderIteratorImpl']/method[@name='next' and count(parameter)=0]"
			[Register ("next", "()J", "GetNextHandler")]
			public virtual unsafe long Next ()
			{
				const string __id = "next.()J";
		
				// Dispatched as a virtual call with no arguments; the long result is returned
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.ReaderIteratorImpl']/constructor[@name='PackedInts.ReaderIteratorImpl' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.lucene.store.DataInput']]"
			[Register (".ctor", "(IILorg/apache/lucene/store/DataInput;)V", "")]
			protected unsafe ReaderIteratorImpl (int p0, int p1, global::Org.Apache.Lucene.Store.DataInput p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Protected, so only subclasses reach it; a handle that is already set skips
				// creating another Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (p1);
					// The two ints come first, then the DataInput, matching
					// (IILorg/apache/lucene/store/DataInput;)V; a null DataInput goes as a zero
					// handle.
					__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					var __o = _members.InstanceMethods.StartCreateInstance ("(IILorg/apache/lucene/store/DataInput;)V", GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(IILorg/apache/lucene/store/DataInput;)V", this, __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// Concrete class registered for the same Java class; it adds no members, so calls on it
		/// run the inherited ReaderIteratorImpl bindings.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/lucene/util/packed/PackedInts$ReaderIteratorImpl", DoNotGenerateAcw=true)]
		internal class ReaderIteratorImplInvoker : ReaderIteratorImpl {

			/// <summary>
			/// Public constructor over an existing reference, which lets a wrapper exist for a Java
			/// instance even though ReaderIteratorImpl is abstract.
			/// </summary>
			public ReaderIteratorImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Its own table with the Invoker type as ManagedPeerType, returned by the
			/// JniPeerMembers and ThresholdType overrides above.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/packed/PackedInts$ReaderIteratorImpl", typeof (ReaderIteratorImplInvoker));

		}

		/// <summary>
		/// Abstract writer binding: Format, Add, Finish and Ord are left to WriterInvoker or a
		/// managed subclass, while BitsPerValue always calls the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/lucene/util/packed/PackedInts$Writer", DoNotGenerateAcw=true)]
		public abstract class Writer : global::Java.Lang.Object {

			static Delegate cb_getFormat;
#pragma warning disable 0169
			static Delegate GetGetFormatHandler ()
			{
				if (cb_getFormat == null)
					cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormat);
				return cb_getFormat;
			}

			static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Lucene.Util.Packed.PackedInts.Writer __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Writer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a new local reference to the managed Format for Java to use; a null
				// Format becomes a zero handle.
				return JNIEnv.ToLocalJniHandle (__this.Format);
			}
#pragma warning restore 0169

			/// <summary>
			/// Protected and abstract: a subclass supplies the Format it writes, and Java reaches
			/// it through the getFormat callback.
			/// </summary>
			protected abstract global::Org.Apache.Lucene.Util.Packed.PackedInts.Format Format {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Writer']/method[@name='getFormat' and count(parameter)=0]"
				[Register ("getFormat", "()Lorg/apache/lucene/util/packed/PackedInts$Format;", "GetGetFormatHandler")] get;
			}

			static Delegate cb_add_J;
#pragma warning disable 0169
			static Delegate GetAdd_JHandler ()
			{
				if (cb_add_J == null)
					cb_add_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Add_J);
				return cb_add_J;
			}

			/// <summary>
			/// Entry point from Java that passes the long to the managed Add override of the peer.
			/// </summary>
			static void n_Add_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Org.Apache.Lucene.Util.Packed.PackedInts.Writer __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Writer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Add (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Writer']/method[@name='add' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("add", "(J)V", "GetAdd_JHandler")]
			public abstract void Add (long p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Writer']/method[@name='bitsPerValue' and count(parameter)=0]"
			[Register ("bitsPerValue", "()I", "")]
			public unsafe int BitsPerValue ()
			{
				const string __id = "bitsPerValue.()I";
		
				// InvokeNonvirtualInt32Method runs PackedInts$Writer's own bitsPerValue regardless
				// of overrides; with no connector in Register and a non-virtual C# method, managed
				// code cannot override it either.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}

			static Delegate cb_finish;
#pragma warning disable 0169
			static Delegate GetFinishHandler ()
			{
				if (cb_finish == null)
					cb_finish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finish);
				return cb_finish;
			}

			/// <summary>
			/// Entry point from Java that runs the managed Finish override; it has no arguments and
			/// no result.
			/// </summary>
			static void n_Finish (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Lucene.Util.Packed.PackedInts.Writer __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Writer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Finish ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Writer']/method[@name='finish' and count(parameter)=0]"
			[Register ("finish", "()V", "GetFinishHandler")]
			public abstract void Finish ();

			static Delegate cb_ord;
#pragma warning disable 0169
			static Delegate GetOrdHandler ()
			{
				if (cb_ord == null)
					cb_ord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Ord);
				return cb_ord;
			}

			/// <summary>
			/// Entry point from Java that returns the int from the managed Ord override.
			/// </summary>
			static int n_Ord (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Lucene.Util.Packed.PackedInts.Writer __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Writer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Ord ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Writer']/method[@name='ord' and count(parameter)=0]"
			[Register ("ord", "()I", "GetOrdHandler")]
			public abstract int Ord ();

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Writer']/field[@name='out']"
			[Register ("out")]
			protected global::Org.Apache.Lucene.Store.DataOutput Out {
				get {
					const string __id = "out.Lorg/apache/lucene/store/DataOutput;";
		
					// Wraps a new local reference to the current DataOutput held by the Java
					// object.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Store.DataOutput> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "out.Lorg/apache/lucene/store/DataOutput;";
					// The temporary local reference is deleted in finally once the field has
					// stored the value.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						 _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Writer']/field[@name='valueCount']"
			[Register ("valueCount")]
			protected int ValueCount {
				get {
					const string __id = "valueCount.I";
					// Reads valueCount from the Java object on each access.
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "valueCount.I";
					_members.InstanceFields.SetValue (__id, this, value);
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

			protected Writer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/packed/PackedInts$Writer", typeof (Writer));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Writer']/constructor[@name='PackedInts.Writer' and count(parameter)=3 and parameter[1][@type='org.apache.lucene.store.DataOutput'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register (".ctor", "(Lorg/apache/lucene/store/DataOutput;II)V", "")]
			protected unsafe Writer (global::Org.Apache.Lucene.Store.DataOutput p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means this object is paired with a Java instance, so
				// construction is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [3];
					// A null DataOutput is sent as a zero handle; the two ints follow in the order
					// of the II part of the signature.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					var __o = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/lucene/store/DataOutput;II)V", GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/lucene/store/DataOutput;II)V", this, __args);
				} finally {
				}
			}

		}

		/// <summary>
		/// Concrete class registered for the same Java class, implementing Writer's abstract
		/// members by calling the Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/lucene/util/packed/PackedInts$Writer", DoNotGenerateAcw=true)]
		internal class WriterInvoker : Writer {

			/// <summary>
			/// Public constructor over an existing reference, so a Java Writer instance can be
			/// wrapped despite Writer being abstract.
			/// </summary>
			public WriterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected override unsafe global::Org.Apache.Lucene.Util.Packed.PackedInts.Format Format {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Writer']/method[@name='getFormat' and count(parameter)=0]"
				[Register ("getFormat", "()Lorg/apache/lucene/util/packed/PackedInts$Format;", "GetGetFormatHandler")]
				get {
					const string __id = "getFormat.()Lorg/apache/lucene/util/packed/PackedInts$Format;";
		
					// InvokeAbstractObjectMethod calls getFormat on the Java object itself, so the
					// implementation of its actual Java class runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Util.Packed.PackedInts.Format> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/packed/PackedInts$Writer", typeof (WriterInvoker));

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Writer']/method[@name='add' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("add", "(J)V", "GetAdd_JHandler")]
			public override unsafe void Add (long p0)
			{
				const string __id = "add.(J)V";

				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Sends the long to the Java add; the abstract invoke always dispatches to the
				// Java object's own implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Writer']/method[@name='finish' and count(parameter)=0]"
			[Register ("finish", "()V", "GetFinishHandler")]
			public override unsafe void Finish ()
			{
				const string __id = "finish.()V";
		
				// Calls the Java finish with no arguments; any Java exception surfaces here as a
				// managed exception.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.util.packed']/class[@name='PackedInts.Writer']/method[@name='ord' and count(parameter)=0]"
			[Register ("ord", "()I", "GetOrdHandler")]
			public override unsafe int Ord ()
			{
				const string __id = "ord.()I";
		
				// The int from the Java ord is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

		}

	}
}
