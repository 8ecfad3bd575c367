/*
 * Abstract unit of work that Java runs through execute(Object[]). The native entry point converts
 * the Java argument array to managed wrappers and calls the Execute override. It then turns the
 * override's result into a new Java array and copies the argument array back, so any changes the
 * override made to its elements reach the Java caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Common.Framework.Infra {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.framework.infra']/class[@name='Task']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/framework/infra/Task", DoNotGenerateAcw=true)]
	public abstract class Task : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/framework/infra/Task", typeof (Task));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_execute_arrayLjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetExecute_arrayLjava_lang_Object_Handler ()
		{
			if (cb_execute_arrayLjava_lang_Object_ == null)
				cb_execute_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Execute_arrayLjava_lang_Object_);
			return cb_execute_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Example: Java passes a two-element array [a, b]; if Execute sets p0[1] to c, CopyArray
		/// writes c into index 1 of the Java array before the method returns. A null Java array
		/// arrives as a null p0, and the copy-back is skipped.
		/// </summary>
		static IntPtr n_Execute_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			IntPtr __ret = JNIEnv.NewArray (__this.Execute (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method returns Object[], so the override must return a managed array that
		/// NewArray can convert into a new Java array.
		/// </summary>
		[Register ("execute", "([Ljava/lang/Object;)[Ljava/lang/Object;", "GetExecute_arrayLjava_lang_Object_Handler")]
		protected abstract global::Java.Lang.Object[] Execute (global::Java.Lang.Object[] p0);
	}
}
