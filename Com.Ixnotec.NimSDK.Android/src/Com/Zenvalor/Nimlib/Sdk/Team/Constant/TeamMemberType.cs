/*
 * Exposes a Java enum of team member roles to C# as a sealed wrapper class. Each constant, the int
 * code and the lookups by code, by name or for the full list are forwarded across JNI, so no enum
 * data is held in managed memory. Every member goes through the shared _members descriptor, which
 * finds the Java class and its fields and methods by their JNI signatures. Java results come back
 * as local references, and TransferLocalRef hands each one to the returned wrapper, so callers get
 * ordinary managed objects.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Team.Constant
{
	/// <summary>
	/// <para>群内的人员类型 </para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamMemberType']"
	[Register ("com/zenvalor/nimlib/sdk/team/constant/TeamMemberType", DoNotGenerateAcw=true)]
	public sealed class TeamMemberType : Java.Lang.Enum {


		/// <summary>
		/// <para>待申请成功的用户类型 </para>
		/// <para>[generated from constant field 'APPLY' value 'Apply']</para>
		/// </summary>
		[Register ("Apply")]
		public static TeamMemberType Apply {
			get {
			  // Reads the static field by name and type signature on every access. Nothing is
			  // cached in managed code, so each read crosses JNI and wraps a fresh local
			  // reference.
			  return Java.Lang.Object.GetObject<TeamMemberType>(_members.StaticFields.GetObjectValue ("Apply.Lcom/zenvalor/nimlib/sdk/team/constant/TeamMemberType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>管理员/群主 </para>
		/// <para>[generated from constant field 'MANAGER' value 'Manager']</para>
		/// </summary>
		[Register ("Manager")]
		public static TeamMemberType Manager {
			get {
			  return Java.Lang.Object.GetObject<TeamMemberType>(_members.StaticFields.GetObjectValue ("Manager.Lcom/zenvalor/nimlib/sdk/team/constant/TeamMemberType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>普通用户 </para>
		/// <para>[generated from constant field 'NORMAL' value 'Normal']</para>
		/// </summary>
		[Register ("Normal")]
		public static TeamMemberType Normal {
			get {
			  return Java.Lang.Object.GetObject<TeamMemberType>(_members.StaticFields.GetObjectValue ("Normal.Lcom/zenvalor/nimlib/sdk/team/constant/TeamMemberType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>创建者（群主）, 不可更改群主类型 </para>
		/// <para>[generated from constant field 'OWNER' value 'Owner']</para>
		/// </summary>
		[Register ("Owner")]
		public static TeamMemberType Owner {
			get {
			  return Java.Lang.Object.GetObject<TeamMemberType>(_members.StaticFields.GetObjectValue ("Owner.Lcom/zenvalor/nimlib/sdk/team/constant/TeamMemberType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the bound Java class, taken from the same descriptor that the other
		/// members use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper is bound to; ThresholdType
		/// below gives the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs when an existing Java reference is wrapped, as GetObject does for each constant it
		/// returns; transfer says whether the wrapper takes over that reference.
		/// </summary>
		internal TeamMemberType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once for the type and shared by every property and method here. The class path
		/// must match the Java class exactly, or no field or method lookup can resolve.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenvalor/nimlib/sdk/team/constant/TeamMemberType", typeof (TeamMemberType));

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamMemberType']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				// Calls getValue, whose "()I" signature takes no arguments and returns a Java int,
				// nonvirtually on this instance's Java object.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamMemberType']/method[@name='typeOfValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("typeOfValue", "(I)Lcom/zenvalor/nimlib/sdk/team/constant/TeamMemberType;", "")]
		public static unsafe TeamMemberType TypeOfValue (int p0)
		{
			try {
				// Holds the single int argument on the stack for the JNI call; the buffer lasts
				// only until the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm =  _members.StaticMethods.InvokeObjectMethod ("typeOfValue.(I)Lcom/zenvalor/nimlib/sdk/team/constant/TeamMemberType;", __args);
				return global::Java.Lang.Object.GetObject<TeamMemberType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamMemberType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamMemberType;", "")]
		public static unsafe TeamMemberType ValueOf (string p0)
		{
			// Turns the managed string into a Java string local reference. The finally block
			// deletes it whether the call returns or throws, so the reference does not outlive the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm =  _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamMemberType;", __args);
				return global::Java.Lang.Object.GetObject<TeamMemberType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamMemberType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenvalor/nimlib/sdk/team/constant/TeamMemberType;", "")]
		public static unsafe TeamMemberType[] Values ()
		{
			try {
				// values() returns a Java array. GetArray wraps each element as a TeamMemberType
				// and, through TransferLocalRef, takes over the array reference.
				return (TeamMemberType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zenvalor/nimlib/sdk/team/constant/TeamMemberType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (TeamMemberType));
			} finally {
			}
		}

	}
}
