/*
 * Lets C# code create a TaskManagerRegistry through its Java no-argument constructor and call its
 * two static Java methods, register and waitAll. Each call packs its arguments into a
 * stack-allocated JNI argument array, with IntPtr.Zero for a null object. It then dispatches
 * through _members by the JNI name and signature string.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;


namespace Com.Zenvalor.Nim.Uikit.Common.Framework.Infra
{
    [Register("com/zenvalor/nim/uikit/common/framework/infra/TaskManagerRegistry", DoNotGenerateAcw = true)]
    public class TaskManagerRegistry : Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/zenvalor/nim/uikit/common/framework/infra/TaskManagerRegistry", typeof(TaskManagerRegistry));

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

        protected TaskManagerRegistry(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe TaskManagerRegistry() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached to this wrapper, so no
            // second instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance creates the Java object for this runtime type. Its local
            // reference is handed to SetHandle before FinishCreateInstance runs the "()V"
            // constructor.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("register", "(Lcom/zenvalor/nim/uikit/common/framework/infra/TaskManager;)V", "")]
        public static unsafe void Register(TaskManager manager)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null manager reaches Java as null.
            args[0] = new JniArgumentValue(manager == null ? IntPtr.Zero : manager.Handle);
            _members.StaticMethods.InvokeVoidMethod("register.(Lcom/zenvalor/nim/uikit/common/framework/infra/TaskManager;)V", args);
        }

        [Register("waitAll", "(Landroid/content/Context;Ljava/lang/Runnable;II)V", "")]
        public static unsafe void WaitAll(Context context, IRunnable done, int max, int interval)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(done == null ? IntPtr.Zero : done.Handle);
            // max and interval go to Java as plain ints with no range check here; the Java method
            // alone decides what they mean.
            args[2] = new JniArgumentValue(max);
            args[3] = new JniArgumentValue(interval);
            _members.StaticMethods.InvokeVoidMethod("waitAll.(Landroid/content/Context;Ljava/lang/Runnable;II)V", args);
        }
    }
}
