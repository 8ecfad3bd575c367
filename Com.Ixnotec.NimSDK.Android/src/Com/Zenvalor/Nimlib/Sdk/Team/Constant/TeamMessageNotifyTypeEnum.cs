/*
 * Wraps the Java enum of team message notification modes as a sealed C# class whose members read
 * Java state through JNI each time. The static properties fetch the enum's static fields, Value
 * reads an instance's int code, and TypeOfValue, ValueOf and Values call the Java static methods.
 * All of them use the one _members descriptor for this class path. Returned Java objects pass
 * through GetObject or GetArray with TransferLocalRef, so each local reference ends up owned by a
 * managed wrapper.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Team.Constant
{
	/// <summary>
	/// <para>群消息提醒方式 </para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamMessageNotifyTypeEnum']"
	[Register ("com/zenvalor/nimlib/sdk/team/constant/TeamMessageNotifyTypeEnum", DoNotGenerateAcw=true)]
	public sealed class TeamMessageNotifyTypeEnum : Java.Lang.Enum {


		/// <summary>
		/// <para>所有人都提醒 </para>
		/// <para>[generated from constant field 'ALL' value 'All']</para>
		/// </summary>
		[Register ("All")]
		public static TeamMessageNotifyTypeEnum All {
			get {
			  // Each access repeats the JNI field read and wraps the returned reference, so the
			  // notify-mode constant is not stored on the C# side.
			  return Java.Lang.Object.GetObject<TeamMessageNotifyTypeEnum>(_members.StaticFields.GetObjectValue ("All.Lcom/zenvalor/nimlib/sdk/team/constant/TeamMessageNotifyTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>群主和管理员提醒 </para>
		/// <para>[generated from constant field 'MANAGER' value 'Manager']</para>
		/// </summary>
		[Register ("Manager")]
		public static TeamMessageNotifyTypeEnum Manager {
			get {
			  return Java.Lang.Object.GetObject<TeamMessageNotifyTypeEnum>(_members.StaticFields.GetObjectValue ("Manager.Lcom/zenvalor/nimlib/sdk/team/constant/TeamMessageNotifyTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>所有人都不提醒 </para>
		/// <para>[generated from constant field 'MUTE' value 'Mute']</para>
		/// </summary>
		[Register ("Mute")]
		public static TeamMessageNotifyTypeEnum Mute {
			get {
			  return Java.Lang.Object.GetObject<TeamMessageNotifyTypeEnum>(_members.StaticFields.GetObjectValue ("Mute.Lcom/zenvalor/nimlib/sdk/team/constant/TeamMessageNotifyTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same class handle the descriptor resolved, exposed for internal binding code.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared descriptor so the base Java.Lang.Object dispatches its JNI calls
		/// against this Java class.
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
		/// Only binding code can call this, typically GetObject when it wraps a returned Java
		/// reference.
		/// </summary>
		internal TeamMessageNotifyTypeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static readonly, so it is built during type initialisation, before any constant or
		/// method of this class can run.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenvalor/nimlib/sdk/team/constant/TeamMessageNotifyTypeEnum", typeof (TeamMessageNotifyTypeEnum));

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamMessageNotifyTypeEnum']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				// Asks the Java object for its int code through getValue; the call is nonvirtual,
				// so it targets this class's getValue.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamMessageNotifyTypeEnum']/method[@name='typeOfValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("typeOfValue", "(I)Lcom/zenvalor/nimlib/sdk/team/constant/TeamMessageNotifyTypeEnum;", "")]
		public static unsafe TeamMessageNotifyTypeEnum TypeOfValue (int p0)
		{
			try {
				// Single stack-allocated argument slot, filled with p0 before the static
				// typeOfValue call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm =  _members.StaticMethods.InvokeObjectMethod ("typeOfValue.(I)Lcom/zenvalor/nimlib/sdk/team/constant/TeamMessageNotifyTypeEnum;", __args);
				// Wraps whatever typeOfValue returned and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<TeamMessageNotifyTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamMessageNotifyTypeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamMessageNotifyTypeEnum;", "")]
		public static unsafe TeamMessageNotifyTypeEnum ValueOf (string p0)
		{
			// The Java string made here exists only for the valueOf call, and the finally block
			// always deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm =  _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamMessageNotifyTypeEnum;", __args);
				return global::Java.Lang.Object.GetObject<TeamMessageNotifyTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamMessageNotifyTypeEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenvalor/nimlib/sdk/team/constant/TeamMessageNotifyTypeEnum;", "")]
		public static unsafe TeamMessageNotifyTypeEnum[] Values ()
		{
			try {
				// Calls the static values() method, then converts the Java array into a managed
				// array of wrappers.
				return (TeamMessageNotifyTypeEnum[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zenvalor/nimlib/sdk/team/constant/TeamMessageNotifyTypeEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (TeamMessageNotifyTypeEnum));
			} finally {
			}
		}

	}
}
