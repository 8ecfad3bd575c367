/*
 * Exposes a Java enum of storage categories, and its nested enum of directory names, to C#. Every
 * member forwards through JNI to the Java class and keeps no data in managed code. Each type holds
 * one static JniPeerMembers registry keyed by its JNI class name, and every property and method
 * finds its Java member there by a "name.signature" id. Constants are read from Java static
 * fields, instance getters call Java methods on the wrapped object, and ValueOf and Values call
 * Java's static enum methods. Returned local references are passed on with TransferLocalRef, while
 * references the code creates itself are deleted in a finally block.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Common.Util.Storage
{
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/util/storage/StorageType", DoNotGenerateAcw=true)]
	public sealed partial class StorageType : global::Java.Lang.Enum {


		/// <summary>
		/// The JNI class name must match the Java class exactly, with slashes between package
		/// parts, or member lookups through this registry fail; typeof(StorageType) ties that Java
		/// class to this managed wrapper type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/util/storage/StorageType", typeof (StorageType));

		/// <summary>
		/// Raw JNI class handle taken from the shared registry; `new` hides the inherited
		/// class_ref, so code in this type gets StorageType's Java class rather than the base
		/// enum's.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the per-type registry makes inherited Java.Lang.Object members resolve against
		/// StorageType's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base wrapper this type's Java class handle, the same handle class_ref returns.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Because the class is sealed, an instance's runtime type can only be StorageType itself,
		/// so it always equals this threshold type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java StorageType reference, and
		/// transfer says whether the wrapper takes over that reference. Being internal, it keeps
		/// outside code from making constants, so they come only from the static properties,
		/// ValueOf or Values.
		/// </summary>
		internal StorageType (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe long StorageMinSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType']/method[@name='getStorageMinSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStorageMinSize", "()J", "")]
			get {
				// The id names a no-argument Java method returning long (J in JNI signatures). The
				// abstract-invoke path dispatches virtually, so a constant that has its own method
				// body in Java runs that body. The value comes back unchanged, in whatever unit
				// the Java side uses.
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getStorageMinSize.()J", this, null);
			}
		}

		public unsafe global::System.String StoragePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType']/method[@name='getStoragePath' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStoragePath", "()Ljava/lang/String;", "")]
			get {
				// The Java call returns a local reference to a java.lang.String; GetString copies
				// it into a managed string and, given TransferLocalRef, deletes the local
				// reference, so repeated reads do not accumulate references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getStoragePath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType']/field[@name='TYPE_AUDIO']"
		[Register ("TYPE_AUDIO")]
		public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType TypeAudio {
			get {
				// Each read fetches the Java static field TYPE_AUDIO again through its
				// "name.descriptor" id and wraps the returned local reference; nothing is cached
				// in this getter, so every access costs one JNI field read.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType> (_members.StaticFields.GetObjectValue ("TYPE_AUDIO.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType']/field[@name='TYPE_FILE']"
		[Register ("TYPE_FILE")]
		public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType TypeFile {
			get {
				// The descriptor after the dot gives the field's type as StorageType, which JNI
				// needs to find a static field; the constants below follow the same pattern with
				// only the field name changing.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType> (_members.StaticFields.GetObjectValue ("TYPE_FILE.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType']/field[@name='TYPE_IMAGE']"
		[Register ("TYPE_IMAGE")]
		public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType TypeImage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType> (_members.StaticFields.GetObjectValue ("TYPE_IMAGE.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType']/field[@name='TYPE_LOG']"
		[Register ("TYPE_LOG")]
		public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType TypeLog {
			get {
				// ValueOf accepts the Java field name TYPE_LOG, not the managed property name
				// TypeLog; the same holds for every constant here.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType> (_members.StaticFields.GetObjectValue ("TYPE_LOG.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType']/field[@name='TYPE_TEMP']"
		[Register ("TYPE_TEMP")]
		public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType TypeTemp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType> (_members.StaticFields.GetObjectValue ("TYPE_TEMP.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType']/field[@name='TYPE_THUMB_IMAGE']"
		[Register ("TYPE_THUMB_IMAGE")]
		public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType TypeThumbImage {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType> (_members.StaticFields.GetObjectValue ("TYPE_THUMB_IMAGE.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType']/field[@name='TYPE_THUMB_VIDEO']"
		[Register ("TYPE_THUMB_VIDEO")]
		public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType TypeThumbVideo {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType> (_members.StaticFields.GetObjectValue ("TYPE_THUMB_VIDEO.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType']/field[@name='TYPE_VIDEO']"
		[Register ("TYPE_VIDEO")]
		public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType TypeVideo {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType> (_members.StaticFields.GetObjectValue ("TYPE_VIDEO.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenvalor/nim/uikit/common/util/storage/StorageType;", "")]
		public static unsafe global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType ValueOf (string name)
		{
			// NewString creates a Java string as a local reference owned by this method; the
			// finally block deletes it, so it is released even if the Java call throws.
			var native_name = JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zenvalor/nim/uikit/common/util/storage/StorageType;";
			try {
				// One stack slot matches the single String parameter in the method id; stackalloc
				// memory is freed when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf compares the name exactly and case-sensitively with constant
				// names such as TYPE_IMAGE. A name that matches no constant makes Java throw
				// IllegalArgumentException, which surfaces here as an exception before the
				// wrapping line runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to GetObject, which releases
				// it, so only the argument string still needs deleting below.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both success and throw, releasing only the string created at the start
				// of the method.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenvalor/nim/uikit/common/util/storage/StorageType;", "")]
		public static unsafe global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType[] Values ()
		{
			const string __id = "values.()[Lcom/zenvalor/nim/uikit/common/util/storage/StorageType;";
			try {
				// Java's values() returns the constants in declaration order. GetArray copies each
				// element into a managed StorageType[] and, given TransferLocalRef, releases the
				// Java array's local reference.
				return (global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType));
			} finally {
			}
		}

		[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName", DoNotGenerateAcw=true)]
		public sealed partial class DirectoryName : global::Java.Lang.Enum {


			/// <summary>
			/// Same registry pattern as the outer type. The $ in StorageType$DirectoryName is how
			/// JNI names a nested class, and writing a slash or dot there would make lookups fail.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName", typeof (DirectoryName));

			/// <summary>
			/// Hides the inherited class_ref as in the outer type, so code here gets the nested
			/// enum's Java class.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Sealed like the outer type, so an instance's runtime type always equals this
			/// threshold type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap existing Java references. Being internal, it limits
			/// callers to instances obtained from the static properties, ValueOf or Values.
			/// </summary>
			internal DirectoryName (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public unsafe global::System.String Path {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType.DirectoryName']/method[@name='getPath' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getPath", "()Ljava/lang/String;", "")]
				get {
					// Calls getPath() on the wrapped Java constant with virtual dispatch, then
					// copies and releases the returned string reference as StoragePath does.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType.DirectoryName']/field[@name='AUDIO_DIRECTORY_NAME']"
			[Register ("AUDIO_DIRECTORY_NAME")]
			public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName AudioDirectoryName {
				get {
					// Reads the static field on every access; the field descriptor must use the $
					// form of the nested type for JNI to resolve it.
					return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName> (_members.StaticFields.GetObjectValue ("AUDIO_DIRECTORY_NAME.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType.DirectoryName']/field[@name='DATA_DIRECTORY_NAME']"
			[Register ("DATA_DIRECTORY_NAME")]
			public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName DataDirectoryName {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName> (_members.StaticFields.GetObjectValue ("DATA_DIRECTORY_NAME.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType.DirectoryName']/field[@name='FILE_DIRECTORY_NAME']"
			[Register ("FILE_DIRECTORY_NAME")]
			public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName FileDirectoryName {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName> (_members.StaticFields.GetObjectValue ("FILE_DIRECTORY_NAME.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType.DirectoryName']/field[@name='IMAGE_DIRECTORY_NAME']"
			[Register ("IMAGE_DIRECTORY_NAME")]
			public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName ImageDirectoryName {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName> (_members.StaticFields.GetObjectValue ("IMAGE_DIRECTORY_NAME.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType.DirectoryName']/field[@name='LOG_DIRECTORY_NAME']"
			[Register ("LOG_DIRECTORY_NAME")]
			public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName LogDirectoryName {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName> (_members.StaticFields.GetObjectValue ("LOG_DIRECTORY_NAME.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType.DirectoryName']/field[@name='TEMP_DIRECTORY_NAME']"
			[Register ("TEMP_DIRECTORY_NAME")]
			public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName TempDirectoryName {
				get {
					// The nested ValueOf accepts these Java field names, such as
					// TEMP_DIRECTORY_NAME, rather than the managed property names.
					return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName> (_members.StaticFields.GetObjectValue ("TEMP_DIRECTORY_NAME.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType.DirectoryName']/field[@name='THUMB_DIRECTORY_NAME']"
			[Register ("THUMB_DIRECTORY_NAME")]
			public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName ThumbDirectoryName {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName> (_members.StaticFields.GetObjectValue ("THUMB_DIRECTORY_NAME.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType.DirectoryName']/field[@name='VIDEO_DIRECTORY_NAME']"
			[Register ("VIDEO_DIRECTORY_NAME")]
			public static global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName VideoDirectoryName {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName> (_members.StaticFields.GetObjectValue ("VIDEO_DIRECTORY_NAME.Lcom/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType.DirectoryName']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName;", "")]
			public static unsafe global::Java.Lang.Enum ValueOf (string name)
			{
				// The Java copy of the name is owned here and released in the finally block, as in
				// the outer ValueOf.
				var native_name = JNIEnv.NewString (name);
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Matches the name exactly against this enum's constants; an unknown name
					// makes Java throw IllegalArgumentException before the result is wrapped.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The id must carry the DirectoryName return type the Java method declares
					// for the method lookup to succeed. Callers receive a Java.Lang.Enum and
					// must cast it to DirectoryName themselves.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the argument string whether the call returned or threw; the result
					// reference was already taken over through TransferLocalRef.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.storage']/class[@name='StorageType.DirectoryName']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName;", "")]
			public static unsafe global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName[] Values ()
			{
				const string __id = "values.()[Lcom/zenvalor/nim/uikit/common/util/storage/StorageType$DirectoryName;";
				try {
					// Constants come back in Java declaration order, copied into a managed
					// DirectoryName[], and the Java array's local reference is released through
					// TransferLocalRef.
					return (global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenvalor.Nim.Uikit.Common.Util.Storage.StorageType.DirectoryName));
				} finally {
				}
			}

		}
	}
}
