/*
 * Wraps an existing Java object of the registered Task class so managed code can call its execute
 * method through JNI. Execute turns the managed array into a Java array, invokes the method by its
 * signature, converts the returned array back, and copies any Java-side changes into the caller's
 * array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Common.Framework.Infra {

	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/framework/infra/Task", DoNotGenerateAcw=true)]
	internal class TaskInvoker : global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task {

		/// <summary>
		/// Adopts the given JNI handle, with transfer deciding how ownership of the reference is
		/// taken.
		/// </summary>
		public TaskInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/framework/infra/Task", typeof (TaskInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("execute", "([Ljava/lang/Object;)[Ljava/lang/Object;", "GetExecute_arrayLjava_lang_Object_Handler")]
		unsafe protected override global::Java.Lang.Object[] Execute (global::Java.Lang.Object[] p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The returned local reference is handed to GetArray, which takes it over via
				// TransferLocalRef.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("execute.([Ljava/lang/Object;)[Ljava/lang/Object;", this, __args);
				return (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				// Writes made by Java into the temporary array reach p0 before that array's local
				// reference is deleted; both steps are skipped when p0 is null.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

	}
}
