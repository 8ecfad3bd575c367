/*
 * Exposes the Java enum FriendFieldEnum to C# by wrapping its constants and methods through JNI.
 * Every member goes through the shared _members table. Static properties read the enum's Java
 * static fields, instance properties invoke Java getters on the wrapped object, and static methods
 * invoke Java statics. Any returned reference is then wrapped with GetObject. Each member finds
 * its Java counterpart by a string id made of the name plus a JNI signature, so the ids must match
 * the Java class exactly or the lookup cannot be resolved at runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Friend.Constant
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendFieldEnum']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/friend/constant/FriendFieldEnum", DoNotGenerateAcw=true)]
	public sealed class FriendFieldEnum : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendFieldEnum']/field[@name='ALIAS']"
		[Register ("ALIAS")]
		public static global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendFieldEnum Alias {
			get {
				// The id is the Java field name, a dot, then the field's JNI type descriptor:
				// ALIAS of type Lcom/zenvalor/nimlib/sdk/friend/constant/FriendFieldEnum; so a
				// renamed Java constant must also be renamed here.
				const string __id = "ALIAS.Lcom/zenvalor/nimlib/sdk/friend/constant/FriendFieldEnum;";
				// GetObjectValue yields a local JNI reference, and TransferLocalRef hands it to
				// GetObject, which wraps it as a FriendFieldEnum and takes over releasing that
				// local reference, so it must not be deleted here as well.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendFieldEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>friend的ext扩展 </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendFieldEnum']/field[@name='EXTENSION']"
		[Register ("EXTENSION")]
		public static global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendFieldEnum Extension {
			get {
				// Same pattern as Alias, reading the EXTENSION field.
				const string __id = "EXTENSION.Lcom/zenvalor/nimlib/sdk/friend/constant/FriendFieldEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendFieldEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>未知字段 </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendFieldEnum']/field[@name='undefined']"
		[Register ("undefined")]
		public static global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendFieldEnum Undefined {
			get {
				// The Java constant is spelled in lower case as undefined, so the id keeps that
				// exact spelling while the C# property is Undefined; JNI field lookup is
				// case-sensitive.
				const string __id = "undefined.Lcom/zenvalor/nimlib/sdk/friend/constant/FriendFieldEnum;";
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendFieldEnum> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Per-class table holding the Java class reference and resolving field and method ids,
		/// keyed by the JNI class name and tied to the managed type FriendFieldEnum; every member
		/// in this class looks up its Java counterpart through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nimlib/sdk/friend/constant/FriendFieldEnum", typeof (FriendFieldEnum));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same _members table, for code that needs
		/// the class reference directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, so lookups made through the
		/// base resolve against FriendFieldEnum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, tells the base class which Java class and managed
		/// type the member table describes.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this wrapper takes over the JNI
		/// reference. Because it is internal, code outside this assembly obtains instances through
		/// the constant properties and lookup methods rather than by constructing them.
		/// </summary>
		internal FriendFieldEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendFieldEnum']/method[@name='getFieldType' and count(parameter)=0]"
		public unsafe global::Java.Lang.Class FieldType {
			[Register ("getFieldType", "()Ljava/lang/Class;", "")]
			get {
				// The id getFieldType.()Ljava/lang/Class; names a Java method that takes no
				// arguments and returns a java.lang.Class.
				const string __id = "getFieldType.()Ljava/lang/Class;";
				// A nonvirtual call runs the getFieldType declared on this Java class against this
				// object's Java instance, and null means no arguments are passed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendFieldEnum']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendFieldEnum']/method[@name='typeOfValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("typeOfValue", "(I)Lcom/zenvalor/nimlib/sdk/friend/constant/FriendFieldEnum;", "")]
		public static unsafe global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendFieldEnum TypeOfValue (int p0)
		{
			// Static Java lookup from an int to a constant; the (I) in the descriptor means it
			// takes one int parameter.
			const string __id = "typeOfValue.(I)Lcom/zenvalor/nimlib/sdk/friend/constant/FriendFieldEnum;";
			try {
				// One stack-allocated argument slot per Java parameter; it lives only for this
				// call, so nothing needs freeing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned reference the same way the constant properties do.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendFieldEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendFieldEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/friend/constant/FriendFieldEnum;", "")]
		public static unsafe global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendFieldEnum ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/friend/constant/FriendFieldEnum;";
			// Converts the C# string into a new Java string held as a JNI local reference, created
			// before the try so the finally can release it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf matches the constant's declared Java name exactly and throws
				// when no constant has that name. For example, "ALIAS" and "undefined" succeed,
				// but the C# property name "Alias" does not.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendFieldEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Java string on success and on exception alike, since local
				// references are limited per JNI frame and would otherwise stay until the frame
				// ends.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendFieldEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenvalor/nimlib/sdk/friend/constant/FriendFieldEnum;", "")]
		public static unsafe global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendFieldEnum[] Values ()
		{
			// Java's values() returns a new array holding every constant in declaration order.
			const string __id = "values.()[Lcom/zenvalor/nimlib/sdk/friend/constant/FriendFieldEnum;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed FriendFieldEnum[] from the Java array, wrapping each
				// element, and TransferLocalRef lets it release the array's local reference.
				return ((global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendFieldEnum[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendFieldEnum)));
			} finally {
			}
		}

	}
}
