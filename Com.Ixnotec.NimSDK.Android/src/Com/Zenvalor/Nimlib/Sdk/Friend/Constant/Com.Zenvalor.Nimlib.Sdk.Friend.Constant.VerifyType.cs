/*
 * Mirrors the Java enum VerifyType in C#, exposing its two constants and converting between a
 * constant, its byte value and its Java name. Every member goes through the shared _members table,
 * looking up the Java field or method by a name-plus-signature id. Any returned object is wrapped
 * with GetObject. Unlike FriendFieldEnum and FriendRelationship, the value here is a Java byte, so
 * Value and VerifyTypeOfValue use C# sbyte.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Friend.Constant
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='VerifyType']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/friend/constant/VerifyType", DoNotGenerateAcw=true)]
	public sealed class VerifyType : global::Java.Lang.Enum {

		/// <summary>
		/// <para>直接添加好友，不校验 </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='VerifyType']/field[@name='DIRECT_ADD']"
		[Register ("DIRECT_ADD")]
		public static global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.VerifyType DirectAdd {
			get {
				// The field id is DIRECT_ADD, a dot, then the JNI descriptor of this enum type.
				const string __id = "DIRECT_ADD.Lcom/zenvalor/nimlib/sdk/friend/constant/VerifyType;";
				// GetObject takes over the local reference from GetObjectValue and releases it
				// after wrapping.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.VerifyType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='VerifyType']/field[@name='VERIFY_REQUEST']"
		[Register ("VERIFY_REQUEST")]
		public static global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.VerifyType VerifyRequest {
			get {
				// Same pattern as DirectAdd, for the VERIFY_REQUEST field.
				const string __id = "VERIFY_REQUEST.Lcom/zenvalor/nimlib/sdk/friend/constant/VerifyType;";
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.VerifyType> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Per-class JNI member table bound to the Java class name and to VerifyType; all fields,
		/// methods and the class handle in this class are reached through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nimlib/sdk/friend/constant/VerifyType", typeof (VerifyType));

		internal static IntPtr class_ref {
			get {
				// JNI handle of the Java class, read from _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the Java.Lang.Object base resolve members against this class's table.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class and managed type
			// the member table describes.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object under the given ownership rule. Because it is internal,
		/// other assemblies obtain instances only through the constants and lookup methods.
		/// </summary>
		internal VerifyType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The property is sbyte because a Java byte is a signed 8-bit value from -128 to 127. A C#
		/// byte would read a Java -1 as 255.
		/// </summary>
		public unsafe sbyte Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='VerifyType']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()B", "")]
			get {
				// The descriptor ()B means no arguments and a Java byte result.
				const string __id = "getValue.()B";
				// Nonvirtual call of this class's getValue on this instance, returned as sbyte
				// with no conversion.
				return _members.InstanceMethods.InvokeNonvirtualSByteMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='VerifyType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/friend/constant/VerifyType;", "")]
		public static unsafe global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.VerifyType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/friend/constant/VerifyType;";
			// Java string created as a local reference before the try, so the finally can always
			// delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Matches the Java constant name exactly, for example "DIRECT_ADD" rather than
				// "DirectAdd"; Java's enum valueOf throws when no constant has that name.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.VerifyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='VerifyType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenvalor/nimlib/sdk/friend/constant/VerifyType;", "")]
		public static unsafe global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.VerifyType[] Values ()
		{
			const string __id = "values.()[Lcom/zenvalor/nimlib/sdk/friend/constant/VerifyType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Builds a managed VerifyType[] from the array that Java's values() returns,
				// wrapping each element and releasing the array's local reference.
				return ((global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.VerifyType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.VerifyType)));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='VerifyType']/method[@name='verifyTypeOfValue' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("verifyTypeOfValue", "(B)Lcom/zenvalor/nimlib/sdk/friend/constant/VerifyType;", "")]
		public static unsafe global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.VerifyType VerifyTypeOfValue (sbyte p0)
		{
			// (B) in the descriptor is one Java byte parameter, so p0 is an sbyte. A C# value
			// above 127 does not fit: 200 would arrive as -56 through an unchecked cast.
			const string __id = "verifyTypeOfValue.(B)Lcom/zenvalor/nimlib/sdk/friend/constant/VerifyType;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Chooses the sbyte JniArgumentValue constructor, which matches the (B)
				// descriptor.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned constant is wrapped and its local reference released by GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.VerifyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
