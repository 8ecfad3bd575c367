/*
 * Maps the Java enum of join-verification policies onto a sealed C# class whose data stays in
 * Java. The constant properties read the Java static fields, Value returns the instance's int
 * code, and the three static methods call typeOfValue, valueOf and values. Each call resolves its
 * target through the shared _members descriptor by JNI name and signature. Returned objects are
 * wrapped with TransferLocalRef, so the wrapper becomes the owner of each local reference.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nimlib.Sdk.Team.Constant
{
	/// <summary>
	/// <para>入群验证方式 </para>
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='VerifyTypeEnum']"
	[Register ("com/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum", DoNotGenerateAcw=true)]
	public sealed class VerifyTypeEnum : Java.Lang.Enum {


		/// <summary>
		/// <para>需要验证通过才能加入 </para>
		/// <para>[generated from constant field 'APPLY' value 'Apply']</para>
		/// </summary>
		[Register ("Apply")]
		public static VerifyTypeEnum Apply {
			get {
			  // Looks up the static field by name and signature on each access instead of caching
			  // it, then wraps the reference it gets back.
			  return Java.Lang.Object.GetObject<VerifyTypeEnum>(_members.StaticFields.GetObjectValue ("Apply.Lcom/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>不需要验证就能加入 </para>
		/// <para>[generated from constant field 'FREE' value 'Free']</para>
		/// </summary>
		[Register ("Free")]
		public static VerifyTypeEnum Free {
			get {
			  return Java.Lang.Object.GetObject<VerifyTypeEnum>(_members.StaticFields.GetObjectValue ("Free.Lcom/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>拒绝任何人加入 </para>
		/// <para>[generated from constant field 'PRIVATE' value 'Private']</para>
		/// </summary>
		[Register ("Private")]
		public static VerifyTypeEnum Private {
			get {
			  return Java.Lang.Object.GetObject<VerifyTypeEnum>(_members.StaticFields.GetObjectValue ("Private.Lcom/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle for this binding, read from the descriptor rather than looked up
		/// again.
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
		/// Tells the Java.Lang.Object base which Java class this wrapper stops at; ThresholdType
		/// gives the managed side.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by GetObject to wrap a Java reference it has received; ownership follows the
		/// transfer argument.
		/// </summary>
		internal VerifyTypeEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once, when the type is initialised. Every property and method resolves its JNI
		/// target through this instance.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum", typeof (VerifyTypeEnum));

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='VerifyTypeEnum']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				// Nonvirtual call to the Java getValue, which returns the policy's int code.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='VerifyTypeEnum']/method[@name='typeOfValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("typeOfValue", "(I)Lcom/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum;", "")]
		public static unsafe VerifyTypeEnum TypeOfValue (int p0)
		{
			try {
				// Stack buffer with room for exactly the one int that typeOfValue takes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm =  _members.StaticMethods.InvokeObjectMethod ("typeOfValue.(I)Lcom/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum;", __args);
				return global::Java.Lang.Object.GetObject<VerifyTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='VerifyTypeEnum']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum;", "")]
		public static unsafe VerifyTypeEnum ValueOf (string p0)
		{
			// The local Java string exists only while valueOf runs; the finally block deletes it
			// on both return and throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm =  _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum;", __args);
				return global::Java.Lang.Object.GetObject<VerifyTypeEnum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.constant']/class[@name='VerifyTypeEnum']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum;", "")]
		public static unsafe VerifyTypeEnum[] Values ()
		{
			try {
				// Each element of the array from values() becomes a VerifyTypeEnum wrapper, and
				// the Java array reference is handed over by TransferLocalRef.
				return (VerifyTypeEnum[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (VerifyTypeEnum));
			} finally {
			}
		}

	}
}
