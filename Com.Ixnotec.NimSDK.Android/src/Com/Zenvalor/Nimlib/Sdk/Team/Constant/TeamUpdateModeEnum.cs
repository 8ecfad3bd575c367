/*
 * Binds the Java enum that sets who may edit team details to a sealed C# class, routing each
 * member through JNI. The static constants come from the Java class's static fields, and Value
 * gives an instance's int code. TypeOfValue, ValueOf and Values call the matching Java static
 * methods. All lookups share _members, and every returned Java reference is passed to its managed
 * wrapper through TransferLocalRef.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Team.Constant
{
	/// <summary>
	/// <para>群信息 群头像、群名称、群介绍、群公告等修改权限 </para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamUpdateModeEnum']"
	[Register ("com/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum", DoNotGenerateAcw=true)]
	public sealed class TeamUpdateModeEnum : Java.Lang.Enum {


		/// <summary>
		/// <para>所有人可修改 </para>
		/// <para>[generated from constant field 'ALL' value 'All']</para>
		/// </summary>
		[Register ("All")]
		public static TeamUpdateModeEnum All {
			get {
			  // Reads the Java static field each time it is accessed and wraps the local
			  // reference, so repeated reads repeat the JNI call.
			  return Java.Lang.Object.GetObject<TeamUpdateModeEnum>(_members.StaticFields.GetObjectValue ("All.Lcom/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>群主和管理员可修改 </para>
		/// <para>[generated from constant field 'MANAGER' value 'Manager']</para>
		/// </summary>
		[Register ("Manager")]
		public static TeamUpdateModeEnum Manager {
			get {
			  return Java.Lang.Object.GetObject<TeamUpdateModeEnum>(_members.StaticFields.GetObjectValue ("Manager.Lcom/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Internal access to the resolved Java class handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base reuse this class's descriptor for its own JNI calls.
		/// </summary>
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
		/// Entry point for wrapping a Java reference that already exists; GetObject in this class
		/// relies on it.
		/// </summary>
		internal TeamUpdateModeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The single descriptor that every member below routes through, initialised with the type.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum", typeof (TeamUpdateModeEnum));

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamUpdateModeEnum']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				// Reads the int code through getValue on the Java instance; "()I" means no
				// arguments and an int result.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamUpdateModeEnum']/method[@name='typeOfValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("typeOfValue", "(I)Lcom/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum;", "")]
		public static unsafe TeamUpdateModeEnum TypeOfValue (int p0)
		{
			try {
				// The int argument for typeOfValue is placed in a one-slot stack buffer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm =  _members.StaticMethods.InvokeObjectMethod ("typeOfValue.(I)Lcom/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum;", __args);
				return global::Java.Lang.Object.GetObject<TeamUpdateModeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamUpdateModeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum;", "")]
		public static unsafe TeamUpdateModeEnum ValueOf (string p0)
		{
			// Makes a Java copy of the name for the JNI call; the finally block deletes that local
			// reference even if valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm =  _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum;", __args);
				return global::Java.Lang.Object.GetObject<TeamUpdateModeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamUpdateModeEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum;", "")]
		public static unsafe TeamUpdateModeEnum[] Values ()
		{
			try {
				// Converts the Java array from values() into a managed TeamUpdateModeEnum array,
				// taking over the array's local reference.
				return (TeamUpdateModeEnum[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (TeamUpdateModeEnum));
			} finally {
			}
		}

	}
}
