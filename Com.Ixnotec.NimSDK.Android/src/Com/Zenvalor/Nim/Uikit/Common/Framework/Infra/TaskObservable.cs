/*
 * Wraps a Java subclass of java.util.Observable that also implements ITaskObserver, so task
 * progress and result notifications can pass in both directions between Java and C#. A C# call to
 * OnTaskProgress or OnTaskResult copies the object array into a new Java array and invokes the
 * Java method. It then copies the array back, so changes the Java code made are visible to the
 * caller. Java calls into an overriding C# subclass enter through n_OnTaskProgress or
 * n_OnTaskResult. These rebuild a managed array, call the virtual method, and copy its contents
 * back into the Java array.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Zenvalor.Nim.Uikit.Common.Framework.Infra
{
    [Register("com/zenvalor/nim/uikit/common/framework/infra/TaskObservable", DoNotGenerateAcw = true)]
    public class TaskObservable : Observable, ITaskObserver, IJavaObject, IDisposable, IJavaPeerable
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/zenvalor/nim/uikit/common/framework/infra/TaskObservable", typeof(TaskObservable));

        /// <summary>
        /// Native callback delegates, built on first request by the handler methods named in the
        /// Register attributes and reused for every later callback.
        /// </summary>
        private static Delegate cb_onTaskProgress;
        private static Delegate cb_onTaskResult;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected TaskObservable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe TaskObservable() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        private static Delegate GetOnTaskProgress_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_arrayLjava_lang_Object_Handler()
        {
            if (cb_onTaskProgress == null)
                cb_onTaskProgress = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnTaskProgress));
            return cb_onTaskProgress;
        }

        private static void n_OnTaskProgress(IntPtr jnienv, IntPtr native__this, IntPtr native_task, IntPtr native__params)
        {
            // Both lookups use DoNotTransfer, so the incoming references stay owned by the Java
            // caller.
            TaskObservable self = Java.Lang.Object.GetObject<TaskObservable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Task task = Java.Lang.Object.GetObject<Task>(native_task, JniHandleOwnership.DoNotTransfer);
            // The Java array is read into a new managed array. A null Java array yields null, and
            // then the copy-back below is skipped.
            Java.Lang.Object[] arrayObjects = (Java.Lang.Object[])JNIEnv.GetArray(native__params, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
            self.OnTaskProgress(task, arrayObjects);
            // Writes elements the override replaced back into the Java array. For example, an
            // override that sets arrayObjects[0] leaves that value in the caller's Java array.
            if (arrayObjects != null)
                JNIEnv.CopyArray<Java.Lang.Object>(arrayObjects, native__params);
        }

        [Register("onTaskProgress", "(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;[Ljava/lang/Object;)V", "GetOnTaskProgress_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_arrayLjava_lang_Object_Handler")]
        public virtual unsafe void OnTaskProgress(Task task, Java.Lang.Object[] arrayObjects)
        {
            // NewArray builds a Java array from the managed elements and returns a local reference
            // to it.
            IntPtr nativeArray = JNIEnv.NewArray<Java.Lang.Object>(arrayObjects);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(task == null ? IntPtr.Zero : task.Handle);
                args[1] = new JniArgumentValue(nativeArray);
                // The method is chosen for this object's type, so a Java-side override of
                // onTaskProgress is honored.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onTaskProgress.(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;[Ljava/lang/Object;)V", this, args);
            }
            finally
            {
                // Runs even when the Java call throws. Elements are copied back and the local
                // array reference is deleted only when arrayObjects is non-null.
                if (arrayObjects != null)
                {
                    JNIEnv.CopyArray<Java.Lang.Object>(nativeArray, arrayObjects);
                    JNIEnv.DeleteLocalRef(nativeArray);
                }
            }
        }

        private static Delegate GetOnTaskResult_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_arrayLjava_lang_Object_Handler()
        {
            if (cb_onTaskResult == null)
                cb_onTaskResult = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnTaskResult));
            return cb_onTaskResult;
        }

        private static void n_OnTaskResult(IntPtr jnienv, IntPtr native__this, IntPtr native_task, IntPtr native_results)
        {
            // Follows the same marshalling as n_OnTaskProgress, applied to the results array of
            // onTaskResult.
            TaskObservable self = Java.Lang.Object.GetObject<TaskObservable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Task task = Java.Lang.Object.GetObject<Task>(native_task, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object[] arrayObjects = (Java.Lang.Object[])JNIEnv.GetArray(native_results, JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
            self.OnTaskResult(task, arrayObjects);
            if (arrayObjects != null)
                JNIEnv.CopyArray<Java.Lang.Object>(arrayObjects, native_results);
        }

        [Register("onTaskResult", "(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;[Ljava/lang/Object;)V", "GetOnTaskResult_Lcom_zenvalor_nim_uikit_common_framework_infra_Task_arrayLjava_lang_Object_Handler")]
        public virtual unsafe void OnTaskResult(Task task, Java.Lang.Object[] arrayObjects)
        {
            // Mirrors OnTaskProgress: the results make a round trip through a temporary Java
            // array, so changes made by the Java method show up in arrayObjects.
            IntPtr nativeArray = JNIEnv.NewArray<Java.Lang.Object>(arrayObjects);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(task == null ? IntPtr.Zero : task.Handle);
                args[1] = new JniArgumentValue(nativeArray);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onTaskResult.(Lcom/zenvalor/nim/uikit/common/framework/infra/Task;[Ljava/lang/Object;)V", this, args);
            }
            finally
            {
                // As in OnTaskProgress, this is skipped for null input.
                if (arrayObjects != null)
                {
                    JNIEnv.CopyArray<Java.Lang.Object>(nativeArray, arrayObjects);
                    JNIEnv.DeleteLocalRef(nativeArray);
                }
            }
        }
    }
}
