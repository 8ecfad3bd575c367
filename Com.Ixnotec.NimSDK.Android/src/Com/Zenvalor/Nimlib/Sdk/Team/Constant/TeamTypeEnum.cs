/*
 * Presents the Java enum of team kinds as a sealed C# class whose constants and queries are
 * resolved over JNI. Each constant property reads a static field of the Java class. The int code,
 * the lookup by code, the lookup by name and the full list each call a Java method. Every call
 * goes through the _members descriptor, and returned local references are handed to managed
 * wrappers with TransferLocalRef.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Team.Constant
{
	/// <summary>
	/// <para>群类型 </para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamTypeEnum']"
	[Register ("com/zenvalor/nimlib/sdk/team/constant/TeamTypeEnum", DoNotGenerateAcw=true)]
	public sealed class TeamTypeEnum : Java.Lang.Enum {


		/// <summary>
		/// <para>高级群 </para>
		/// <para>[generated from constant field 'ADVANCED' value 'Advanced']</para>
		/// </summary>
		[Register ("Advanced")]
		public static TeamTypeEnum Advanced {
			get {
			  // A new JNI field read happens on each access; the result is wrapped and the local
			  // reference is passed to that wrapper.
			  return Java.Lang.Object.GetObject<TeamTypeEnum>(_members.StaticFields.GetObjectValue ("Advanced.Lcom/zenvalor/nimlib/sdk/team/constant/TeamTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>讨论组 </para>
		/// <para>[generated from constant field 'NORMAL' value 'Normal']</para>
		/// </summary>
		[Register ("Normal")]
		public static TeamTypeEnum Normal {
			get {
			  return Java.Lang.Object.GetObject<TeamTypeEnum>(_members.StaticFields.GetObjectValue ("Normal.Lcom/zenvalor/nimlib/sdk/team/constant/TeamTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class that backs this wrapper, read from the shared descriptor.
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
		/// Reports the bound Java class to the Java.Lang.Object base, paired with the managed type
		/// in ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this object now owns it.
		/// </summary>
		internal TeamTypeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties every member of this class to the Java class path given here; a mismatch would make
		/// every field and method lookup fail.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenvalor/nimlib/sdk/team/constant/TeamTypeEnum", typeof (TeamTypeEnum));

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamTypeEnum']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				// Calls the no-argument getValue on the Java side nonvirtually and returns its int
				// result.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamTypeEnum']/method[@name='typeOfValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("typeOfValue", "(I)Lcom/zenvalor/nimlib/sdk/team/constant/TeamTypeEnum;", "")]
		public static unsafe TeamTypeEnum TypeOfValue (int p0)
		{
			try {
				// One JniArgumentValue slot on the stack carries the int code into typeOfValue.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm =  _members.StaticMethods.InvokeObjectMethod ("typeOfValue.(I)Lcom/zenvalor/nimlib/sdk/team/constant/TeamTypeEnum;", __args);
				return global::Java.Lang.Object.GetObject<TeamTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamTypeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamTypeEnum;", "")]
		public static unsafe TeamTypeEnum ValueOf (string p0)
		{
			// The name becomes a Java string local reference, and the finally block below frees it
			// whether or not valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm =  _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamTypeEnum;", __args);
				return global::Java.Lang.Object.GetObject<TeamTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='TeamTypeEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenvalor/nimlib/sdk/team/constant/TeamTypeEnum;", "")]
		public static unsafe TeamTypeEnum[] Values ()
		{
			try {
				// Wraps each element of the Java array from values() as a TeamTypeEnum; the array
				// reference itself is handed over through TransferLocalRef.
				return (TeamTypeEnum[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zenvalor/nimlib/sdk/team/constant/TeamTypeEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (TeamTypeEnum));
			} finally {
			}
		}

	}
}
