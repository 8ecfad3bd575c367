/*
 * Managed peer for the Java WrapTaskRegistry class, which implements ITaskRegistry and is built
 * around another ITaskRegistry given to its constructor. Each of its six methods follows one
 * pattern. A public virtual wrapper converts its arguments to JNI values and invokes the Java
 * method. A static n_ method, reached through a delegate built on first use, carries calls from
 * Java back into managed code when a managed subclass overrides that method. Tasks cross the
 * boundary as Java object handles, keys as Java strings, and the result of QueryAll as a wrapped
 * Java Collection.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Zenvalor.Nim.Uikit.Common.Framework.Infra {
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/framework/infra/WrapTaskRegistry", DoNotGenerateAcw=true)]
	public class WrapTaskRegistry : global::Java.Lang.Object, global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskRegistry {

		/// <summary>
		/// Method table for the WrapTaskRegistry Java class. Subclasses such as TraceTaskRegistry
		/// hide it with their own.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/framework/infra/WrapTaskRegistry", typeof (WrapTaskRegistry));
	
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object uses the class handle and managed type returned by ThresholdClass and
		/// ThresholdType to tell an instance of this exact type from one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. Subclasses also chain here with a
		/// zero handle so that they can create their own Java object.
		/// </summary>
		protected WrapTaskRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		[global::Android.Runtime.Register (".ctor", "(Lcom/zenvalor/nim/uikit/common/framework/infra/TaskRegistry;)V", "")]
		public unsafe WrapTaskRegistry (global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.ITaskRegistry? wrap)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/zenvalor/nim/uikit/common/framework/infra/TaskRegistry;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null wrap is passed as Java null; a non-null wrap must be a Java.Lang.Object, or
			// the cast throws.
			__args [0] = new JniArgumentValue ((wrap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrap).Handle);
			// The handle is taken over with TransferLocalRef before FinishCreateInstance, so the
			// peer is registered while the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	
		/// <summary>
		/// Cached delegate for Java calls to count; GetCountHandler is the getter named in the
		/// Register attribute on Count.
		/// </summary>
		static Delegate cb_count;
		static Delegate GetCountHandler ()
		{
			if (cb_count == null)
				cb_count = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Count);
			return cb_count;
		}
	
		/// <summary>
		/// Finds the managed peer for the Java object, without taking ownership, and calls the
		/// virtual Count, so a subclass override decides the value Java sees.
		/// </summary>
		static int n_Count (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.WrapTaskRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.WrapTaskRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Count ();
		}
	
		[global::Android.Runtime.Register ("count", "()I", "GetCountHandler")]
		public virtual unsafe int Count ()
		{
			const string __id = "count.()I";
			// Null is passed as the argument array because count takes no parameters, and the int
			// comes back from Java unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
	
		static Delegate cb_query_Ljava_lang_String_;
		static Delegate GetQuery_Ljava_lang_String_Handler ()
		{
			if (cb_query_Ljava_lang_String_ == null)
				cb_query_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Query_Ljava_lang_String_);
			return cb_query_Ljava_lang_String_;
		}
	
		/// <summary>
		/// Entry point from Java for query. The key is copied into a managed string without taking
		/// ownership of the Java string reference, and the Task that is returned goes back to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_Query_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.WrapTaskRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.WrapTaskRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Query (key));
		}
	
		[global::Android.Runtime.Register ("query", "(Ljava/lang/String;)Lcom/zenvalor/nim/uikit/common/framework/infra/Task;", "GetQuery_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? Query (string? key)
		{
			// Creates a local reference to a new Java string. The finally block deletes it even
			// when the Java call throws, so repeated queries do not build up local references.
			var native_key = JNIEnv.NewString (key);
			try {
				const string __id = "query.(Ljava/lang/String;)Lcom/zenvalor/nim/uikit/common/framework/infra/Task;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper own the returned reference; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}
	
		/// <summary>
		/// Cached delegate for Java calls to queryAll.
		/// </summary>
		static Delegate cb_queryAll;
		static Delegate GetQueryAllHandler ()
		{
			if (cb_queryAll == null)
				cb_queryAll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_QueryAll);
			return cb_queryAll;
		}
	
		static IntPtr n_QueryAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.WrapTaskRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.WrapTaskRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed collection from QueryAll, possibly a subclass's own, is converted to a
			// Java Collection of Task before returning to Java.
			return global::Android.Runtime.JavaCollection<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task>.ToLocalJniHandle (__this.QueryAll ());
		}
	
		[global::Android.Runtime.Register ("queryAll", "()Ljava/util/Collection;", "GetQueryAllHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task>? QueryAll ()
		{
			const string __id = "queryAll.()Ljava/util/Collection;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Java Collection is wrapped as an ICollection of Task, and TransferLocalRef gives
			// the wrapper ownership of the reference.
			return global::Android.Runtime.JavaCollection<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Cached delegate for Java calls to register.
		/// </summary>
		static Delegate cb_register_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_;
		static Delegate GetRegister_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_Handler ()
		{
			if (cb_register_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ == null)
				cb_register_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Register_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_);
			return cb_register_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_;
		}
	
		/// <summary>
		/// Entry point from Java for register. Both the peer and the task are looked up without
		/// taking ownership, and the Task returned by the managed Register goes back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Register_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task)
		{
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.WrapTaskRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.WrapTaskRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? task = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task> (native_task, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Register (task));
		}
	
		[global::Android.Runtime.Register ("register", "(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;)Lcom/zenvalor/nim/uikit/common/framework/infra/Task;", "GetRegister_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_Handler")]
		public virtual unsafe global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? Register (global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? task)
		{
			const string __id = "register.(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;)Lcom/zenvalor/nim/uikit/common/framework/infra/Task;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null task is sent to Java as null; a non-null task must be a Java.Lang.Object, or
			// the cast throws.
			__args [0] = new JniArgumentValue ((task == null) ? IntPtr.Zero : ((global::Java.Lang.Object) task).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Returns the Task that the Java register call gives back, wrapped with ownership of
			// its local reference, or null if Java returns null.
			return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Cached delegate for Java calls to registered.
		/// </summary>
		static Delegate cb_registered_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_;
		static Delegate GetRegistered_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_Handler ()
		{
			if (cb_registered_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ == null)
				cb_registered_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Registered_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_);
			return cb_registered_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_;
		}
	
		/// <summary>
		/// The bool from the managed Registered is returned to Java directly, with no handle
		/// conversion.
		/// </summary>
		static bool n_Registered_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task)
		{
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.WrapTaskRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.WrapTaskRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? task = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task> (native_task, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Registered (task);
			return __ret;
		}
	
		[global::Android.Runtime.Register ("registered", "(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;)Z", "GetRegistered_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_Handler")]
		public virtual unsafe bool Registered (global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? task)
		{
			const string __id = "registered.(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((task == null) ? IntPtr.Zero : ((global::Java.Lang.Object) task).Handle);
			// The Java boolean comes back as a managed bool, so no reference needs releasing.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}
	
		/// <summary>
		/// Cached delegate for Java calls to unregister.
		/// </summary>
		static Delegate cb_unregister_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_;
		static Delegate GetUnregister_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_Handler ()
		{
			if (cb_unregister_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ == null)
				cb_unregister_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Unregister_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_);
			return cb_unregister_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_;
		}
	
		/// <summary>
		/// Entry point from Java for unregister. It dispatches to the virtual Unregister and
		/// returns its Task result to Java as a new local reference.
		/// </summary>
		static IntPtr n_Unregister_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_ (IntPtr jnienv, IntPtr native__this, IntPtr native_task)
		{
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.WrapTaskRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.WrapTaskRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? task = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task> (native_task, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Unregister (task));
		}
	
		[global::Android.Runtime.Register ("unregister", "(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;)Lcom/zenvalor/nim/uikit/common/framework/infra/Task;", "GetUnregister_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_Handler")]
		public virtual unsafe global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? Unregister (global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task? task)
		{
			const string __id = "unregister.(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;)Lcom/zenvalor/nim/uikit/common/framework/infra/Task;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null task is passed as Java null; a non-null task must be a Java.Lang.Object, or
			// the cast throws.
			__args [0] = new JniArgumentValue ((task == null) ? IntPtr.Zero : ((global::Java.Lang.Object) task).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the Task that Java returns and takes ownership of its local reference; a null
			// result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Framework.Infra.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	
	}
}
