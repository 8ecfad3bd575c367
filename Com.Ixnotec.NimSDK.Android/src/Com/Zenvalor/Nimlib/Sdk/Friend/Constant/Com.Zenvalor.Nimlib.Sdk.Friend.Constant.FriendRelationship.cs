/*
 * Mirrors the Java enum FriendRelationship in C#, with two constants read from Java static fields.
 * It also converts between a constant, its int value and its Java name. All members resolve their
 * Java counterpart through the shared _members table using a name-plus-signature id, then wrap any
 * returned reference with GetObject. RelationshipOfValue maps an int to a constant on the Java
 * side, and Value reads a constant's int back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Friend.Constant
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendRelationship']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/friend/constant/FriendRelationship", DoNotGenerateAcw=true)]
	public sealed class FriendRelationship : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendRelationship']/field[@name='NORMAL_FRIEND']"
		[Register ("NORMAL_FRIEND")]
		public static global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendRelationship NormalFriend {
			get {
				// The field id is NORMAL_FRIEND, a dot, then the JNI descriptor of this enum type.
				const string __id = "NORMAL_FRIEND.Lcom/zenvalor/nimlib/sdk/friend/constant/FriendRelationship;";
				// TransferLocalRef gives the local reference from GetObjectValue to GetObject,
				// which releases it after wrapping.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendRelationship> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendRelationship']/field[@name='NOT_FRIEND']"
		[Register ("NOT_FRIEND")]
		public static global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendRelationship NotFriend {
			get {
				// Same pattern as NormalFriend, for the NOT_FRIEND field.
				const string __id = "NOT_FRIEND.Lcom/zenvalor/nimlib/sdk/friend/constant/FriendRelationship;";
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendRelationship> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Per-class JNI member table bound to the Java class name and to FriendRelationship; every
		/// field, method and class handle in this class is looked up through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nimlib/sdk/friend/constant/FriendRelationship", typeof (FriendRelationship));

		internal static IntPtr class_ref {
			get {
				// JNI handle of the Java class, taken from _members.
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
		/// Wraps an existing Java object under the given ownership rule. Being internal, it leaves
		/// the constants and lookup methods as the way other assemblies obtain instances.
		/// </summary>
		internal FriendRelationship (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendRelationship']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				// Nonvirtual, so the getValue declared on this Java class runs on this instance.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendRelationship']/method[@name='RelationshipOfValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("RelationshipOfValue", "(I)Lcom/zenvalor/nimlib/sdk/friend/constant/FriendRelationship;", "")]
		public static unsafe global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendRelationship RelationshipOfValue (int p0)
		{
			// The Java method name begins with an upper-case R, and JNI lookup is case-sensitive,
			// so the id must keep RelationshipOfValue exactly as written.
			const string __id = "RelationshipOfValue.(I)Lcom/zenvalor/nimlib/sdk/friend/constant/FriendRelationship;";
			try {
				// A single stack slot carries the int argument for the duration of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned reference is wrapped and its local reference released by GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendRelationship> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendRelationship']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/friend/constant/FriendRelationship;", "")]
		public static unsafe global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendRelationship ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/friend/constant/FriendRelationship;";
			// Java string created as a local reference before the try, so the finally can always
			// delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The name must be the Java constant name, for example "NOT_FRIEND" rather than
				// "NotFriend"; Java's enum valueOf throws when no constant has that name.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendRelationship> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.friend.constant']/class[@name='FriendRelationship']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenvalor/nimlib/sdk/friend/constant/FriendRelationship;", "")]
		public static unsafe global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendRelationship[] Values ()
		{
			const string __id = "values.()[Lcom/zenvalor/nimlib/sdk/friend/constant/FriendRelationship;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Builds a managed FriendRelationship[] from the array that Java's values()
				// returns, which lists every constant in declaration order.
				return ((global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendRelationship[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenvalor.Nimlib.Sdk.Friend.Constant.FriendRelationship)));
			} finally {
			}
		}

	}
}
