/*
 * Exposes a Java class's static team helpers to managed code by forwarding each call through JNI.
 * A typical call turns managed arguments into JNI handles and packs them into a stack-allocated
 * JniArgumentValue array. It then invokes the Java static method through the shared _members
 * table, keyed by a "name.signature" string, and wraps any returned reference as a managed object
 * or string. Local references created here for string and list arguments are freed in finally
 * blocks, so they are released even when the Java call throws. The TeamMemberComparator property
 * reads and writes a Java static field through the same table, and _members is the only managed
 * state the members share.
 */
using Com.Zenvalor.Nimlib.Sdk.Team.Constant;
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Business.Team.Helper
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android build not to emit a Java callable wrapper for this type,
    /// because the registered Java class already exists and this type only mirrors it.
    /// </summary>
    [Register("com/zenvalor/nim/uikit/business/team/helper/TeamHelper", DoNotGenerateAcw = true)]
    public class TeamHelper : Java.Lang.Object
    {
        /// <summary>
        /// Shared by every member below; it holds the Java class reference and resolves field and
        /// method IDs from the "name.signature" strings. A typo in one of those strings only fails
        /// when that member is first used.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/zenvalor/nim/uikit/business/team/helper/TeamHelper", typeof(TeamHelper));

        /// <summary>
        /// Mirrors a Java static field, so a value set here is seen by any Java code reading that
        /// field, and the reverse.
        /// </summary>
        [Register("teamMemberComparator")]
        public static Java.Util.IComparator TeamMemberComparator
        {
            // GetObjectValue yields a local reference, and TransferLocalRef gives it to the
            // wrapper, which releases it once the managed peer is obtained.
            get
            {
                return Java.Lang.Object.GetObject<Java.Util.IComparator>(_members.StaticFields.GetObjectValue("teamMemberComparator.Ljava/util/Comparator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A fresh local reference to the Java peer of value, so the field can be set from
                // a raw handle.
                IntPtr intPtr = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // Only the handle is passed to SetValue, so the reference type is left as
                    // Invalid rather than claiming ownership of it.
                    _members.StaticFields.SetValue("teamMemberComparator.Ljava/util/Comparator;", new JniObjectReference(intPtr, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    // Once SetValue returns, the field holds the object on the Java side, so the
                    // temporary local reference is dropped. Skipping this would pile up local
                    // references when the setter is called in a loop.
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        /// <summary>
        /// Raw handle of the Java class held by _members, for callers that need the class itself
        /// rather than an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Lets the Java.Lang.Object base use this class's field and method table for its own JNI
        /// calls.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the base type which Java class and managed type
        /// this binding stops at, so subclasses can be told apart from the bound class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java instance that already exists. The transfer value says
        /// whether this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected TeamHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance through its no-argument constructor and binds it to this
        /// managed object.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe TeamHelper() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the peer was already created, for example by a subclass
            // constructor or by the runtime, so creating a second Java object is skipped.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Passing GetType() rather than the fixed class lets a managed subclass get an
            // instance of its own Java type.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is bound before FinishCreateInstance runs the Java constructor, so any
            // callback into managed code during construction finds this peer.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Calls the Java static method with no arguments and wraps the returned java.util.List as
        /// IList&lt;string&gt;. TransferLocalRef hands the returned local reference to the wrapper.
        /// </summary>
        [Register("createAuthenMenuStrings", "()Ljava/util/List;", "")]
        public static unsafe IList<string> CreateAuthenMenuStrings()
        {
            return JavaList<string>.FromJniHandle(_members.StaticMethods.InvokeObjectMethod("createAuthenMenuStrings.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same path as CreateAuthenMenuStrings, differing only in the Java method invoked.
        /// </summary>
        [Register("createInviteMenuStrings", "()Ljava/util/List;", "")]
        public static unsafe IList<string> CreateInviteMenuStrings()
        {
            return JavaList<string>.FromJniHandle(_members.StaticMethods.InvokeObjectMethod("createInviteMenuStrings.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same path as CreateAuthenMenuStrings, differing only in the Java method invoked.
        /// </summary>
        [Register("createNotifyMenuStrings", "()Ljava/util/List;", "")]
        public static unsafe IList<string> CreateNotifyMenuStrings()
        {
            return JavaList<string>.FromJniHandle(_members.StaticMethods.InvokeObjectMethod("createNotifyMenuStrings.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same path as CreateAuthenMenuStrings, differing only in the Java method invoked.
        /// </summary>
        [Register("createTeamInfoUpdateMenuStrings", "()Ljava/util/List;", "")]
        public static unsafe IList<string> CreateTeamInfoUpdateMenuStrings()
        {
            return JavaList<string>.FromJniHandle(_members.StaticMethods.InvokeObjectMethod("createTeamInfoUpdateMenuStrings.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same path as CreateAuthenMenuStrings, differing only in the Java method invoked.
        /// </summary>
        [Register("createTeamInviteeAuthenMenuStrings", "()Ljava/util/List;", "")]
        public static unsafe IList<string> CreateTeamInviteeAuthenMenuStrings()
        {
            return JavaList<string>.FromJniHandle(_members.StaticMethods.InvokeObjectMethod("createTeamInviteeAuthenMenuStrings.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Maps a name to a Java enum constant. The matching is done entirely by the Java method.
        /// </summary>
        [Register("getBeInvitedModeEnum", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamBeInviteModeEnum;", "")]
        public static unsafe TeamBeInviteModeEnum GetBeInvitedModeEnum(string name)
        {
            // Creates a Java string local reference for name. It is released in the finally block
            // whether the call returns or throws.
            IntPtr intPtr = JNIEnv.NewString(name);
            try
            {
                // A one-slot argument buffer on the stack. It lives only for this call and needs
                // no heap allocation or pinning.
                JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[1];
                *intPtr2 = new JniArgumentValue(intPtr);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getBeInvitedModeEnum.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamBeInviteModeEnum;", intPtr2);
                // Wraps the returned enum constant as its managed peer and consumes the local
                // reference.
                return Java.Lang.Object.GetObject<Com.Zenvalor.Nimlib.Sdk.Team.Constant.TeamBeInviteModeEnum>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
            }
        }

        /// <summary>
        /// Passes the enum's handle, or a zero handle when type is null, and returns the Java int
        /// as-is. There is no returned reference to free, so there is no try/finally.
        /// </summary>
        [Register("getBeInvitedModeString", "(Lcom/zenvalor/nimlib/sdk/team/constant/TeamBeInviteModeEnum;)I", "")]
        public static unsafe int GetBeInvitedModeString(Com.Zenvalor.Nimlib.Sdk.Team.Constant.TeamBeInviteModeEnum type)
        {
            JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
            *intPtr = new JniArgumentValue((type is null) ? IntPtr.Zero : ((Java.Lang.Object) type).Handle);
            return _members.StaticMethods.InvokeInt32Method("getBeInvitedModeString.(Lcom/zenvalor/nimlib/sdk/team/constant/TeamBeInviteModeEnum;)I", intPtr);
        }

        /// <summary>
        /// Both strings become Java local references. Their order in the argument buffer, tid first
        /// and account second, must match the (String, String) signature.
        /// </summary>
        [Register("getDisplayNameWithoutMe", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetDisplayNameWithoutMe(string tid, string account)
        {
            IntPtr intPtr = JNIEnv.NewString(tid);
            IntPtr intPtr2 = JNIEnv.NewString(account);
            try
            {
                JniArgumentValue* intPtr3 = stackalloc JniArgumentValue[2];
                *intPtr3 = new JniArgumentValue(intPtr);
                intPtr3[1] = new JniArgumentValue(intPtr2);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getDisplayNameWithoutMe.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", intPtr3);
                // GetString copies the Java result into a managed string and releases the local
                // reference; a null Java result comes back as null.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both argument strings are freed here. The result reference was already consumed
                // by GetString.
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
            }
        }

        /// <summary>
        /// Same shape as GetBeInvitedModeString, but takes an update-mode enum and invokes a
        /// different Java method.
        /// </summary>
        [Register("getInfoUpdateModeString", "(Lcom/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum;)I", "")]
        public static unsafe int GetInfoUpdateModeString(Com.Zenvalor.Nimlib.Sdk.Team.Constant.TeamUpdateModeEnum type)
        {
            JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
            *intPtr = new JniArgumentValue((type is null) ? IntPtr.Zero : ((Java.Lang.Object)type).Handle);
            return _members.StaticMethods.InvokeInt32Method("getInfoUpdateModeString.(Lcom/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum;)I", intPtr);
        }

        /// <summary>
        /// Same path as GetBeInvitedModeEnum, returning the invite-mode enum chosen by the Java
        /// method for name.
        /// </summary>
        [Register("getInviteModeEnum", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamInviteModeEnum;", "")]
        public static unsafe TeamInviteModeEnum GetInviteModeEnum(string name)
        {
            IntPtr intPtr = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[1];
                *intPtr2 = new JniArgumentValue(intPtr);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getInviteModeEnum.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamInviteModeEnum;", intPtr2);
                return Java.Lang.Object.GetObject<TeamInviteModeEnum>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
            }
        }

        /// <summary>
        /// Passes the invite-mode enum's handle, zero for null, and returns the Java int directly.
        /// </summary>
        [Register("getInviteModeString", "(Lcom/zenvalor/nimlib/sdk/team/constant/TeamInviteModeEnum;)I", "")]
        public static unsafe int GetInviteModeString(Com.Zenvalor.Nimlib.Sdk.Team.Constant.TeamInviteModeEnum type)
        {
            JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
            *intPtr = new JniArgumentValue((type is null) ? IntPtr.Zero : ((Java.Lang.Object)type).Handle);
            return _members.StaticMethods.InvokeInt32Method("getInviteModeString.(Lcom/zenvalor/nimlib/sdk/team/constant/TeamInviteModeEnum;)I", intPtr);
        }

        /// <summary>
        /// Same path as GetBeInvitedModeEnum, returning the notify-type enum that the Java side
        /// resolves from name.
        /// </summary>
        [Register("getNotifyType", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamMessageNotifyTypeEnum;", "")]
        public static unsafe Com.Zenvalor.Nimlib.Sdk.Team.Constant.TeamMessageNotifyTypeEnum GetNotifyType(string name)
        {
            IntPtr intPtr = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[1];
                *intPtr2 = new JniArgumentValue(intPtr);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getNotifyType.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamMessageNotifyTypeEnum;", intPtr2);
                return Java.Lang.Object.GetObject<Com.Zenvalor.Nimlib.Sdk.Team.Constant.TeamMessageNotifyTypeEnum>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
            }
        }

        /// <summary>
        /// Same two-string path as GetDisplayNameWithoutMe, invoking a different Java method.
        /// </summary>
        [Register("getSuperDisplayNameWithoutMe", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetSuperDisplayNameWithoutMe(string tid, string account)
        {
            IntPtr intPtr = JNIEnv.NewString(tid);
            IntPtr intPtr2 = JNIEnv.NewString(account);
            try
            {
                JniArgumentValue* intPtr3 = stackalloc JniArgumentValue[2];
                *intPtr3 = new JniArgumentValue(intPtr);
                intPtr3[1] = new JniArgumentValue(intPtr2);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getSuperDisplayNameWithoutMe.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", intPtr3);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
            }
        }

        /// <summary>
        /// Same two-string path as GetDisplayNameWithoutMe. The tid and account order is fixed by
        /// the Java signature.
        /// </summary>
        [Register("getSuperTeamMemberDisplayName", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetSuperTeamMemberDisplayName(string tid, string account)
        {
            IntPtr intPtr = JNIEnv.NewString(tid);
            IntPtr intPtr2 = JNIEnv.NewString(account);
            try
            {
                JniArgumentValue* intPtr3 = stackalloc JniArgumentValue[2];
                *intPtr3 = new JniArgumentValue(intPtr);
                intPtr3[1] = new JniArgumentValue(intPtr2);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getSuperTeamMemberDisplayName.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", intPtr3);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
            }
        }

        /// <summary>
        /// Same two-string path as GetDisplayNameWithoutMe, returning the Java string result
        /// converted to managed.
        /// </summary>
        [Register("getSuperTeamNick", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetSuperTeamNick(string tid, string account)
        {
            IntPtr intPtr = JNIEnv.NewString(tid);
            IntPtr intPtr2 = JNIEnv.NewString(account);
            try
            {
                JniArgumentValue* intPtr3 = stackalloc JniArgumentValue[2];
                *intPtr3 = new JniArgumentValue(intPtr);
                intPtr3[1] = new JniArgumentValue(intPtr2);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getSuperTeamNick.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", intPtr3);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
            }
        }

        /// <summary>
        /// Same two-string path as GetDisplayNameWithoutMe, invoking a different Java method.
        /// </summary>
        [Register("getTeamMemberDisplayName", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetTeamMemberDisplayName(string tid, string account)
        {
            IntPtr intPtr = JNIEnv.NewString(tid);
            IntPtr intPtr2 = JNIEnv.NewString(account);
            try
            {
                JniArgumentValue* intPtr3 = stackalloc JniArgumentValue[2];
                *intPtr3 = new JniArgumentValue(intPtr);
                intPtr3[1] = new JniArgumentValue(intPtr2);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getTeamMemberDisplayName.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", intPtr3);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
            }
        }

        /// <summary>
        /// Same two-string path as GetDisplayNameWithoutMe, invoking a different Java method.
        /// </summary>
        [Register("getTeamMemberDisplayNameYou", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetTeamMemberDisplayNameYou(string tid, string account)
        {
            IntPtr intPtr = JNIEnv.NewString(tid);
            IntPtr intPtr2 = JNIEnv.NewString(account);
            try
            {
                JniArgumentValue* intPtr3 = stackalloc JniArgumentValue[2];
                *intPtr3 = new JniArgumentValue(intPtr);
                intPtr3[1] = new JniArgumentValue(intPtr2);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getTeamMemberDisplayNameYou.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", intPtr3);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
            }
        }

        /// <summary>
        /// Single-string variant of the display-name calls. One local reference is created for
        /// teamId and freed in finally.
        /// </summary>
        [Register("getTeamName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetTeamName(string teamId)
        {
            IntPtr intPtr = JNIEnv.NewString(teamId);
            try
            {
                JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[1];
                *intPtr2 = new JniArgumentValue(intPtr);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getTeamName.(Ljava/lang/String;)Ljava/lang/String;", intPtr2);
                // The Java string result is converted to a managed string, and its local reference
                // is released by the same call.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
            }
        }

        /// <summary>
        /// Same two-string path as GetDisplayNameWithoutMe, invoking a different Java method.
        /// </summary>
        [Register("getTeamNick", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetTeamNick(string tid, string account)
        {
            IntPtr intPtr = JNIEnv.NewString(tid);
            IntPtr intPtr2 = JNIEnv.NewString(account);
            try
            {
                JniArgumentValue* intPtr3 = stackalloc JniArgumentValue[2];
                *intPtr3 = new JniArgumentValue(intPtr);
                intPtr3[1] = new JniArgumentValue(intPtr2);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getTeamNick.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", intPtr3);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
                JNIEnv.DeleteLocalRef(intPtr2);
            }
        }

        /// <summary>
        /// Same path as GetBeInvitedModeEnum, returning the update-mode enum that the Java side
        /// maps from name.
        /// </summary>
        [Register("getUpdateModeEnum", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum;", "")]
        public static unsafe TeamUpdateModeEnum GetUpdateModeEnum(string name)
        {
            IntPtr intPtr = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[1];
                *intPtr2 = new JniArgumentValue(intPtr);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getUpdateModeEnum.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/TeamUpdateModeEnum;", intPtr2);
                return Java.Lang.Object.GetObject<TeamUpdateModeEnum>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
            }
        }

        /// <summary>
        /// Passes the verify-type enum's handle, zero for null, and returns the Java int directly.
        /// </summary>
        [Register("getVerifyString", "(Lcom/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum;)I", "")]
        public static unsafe int GetVerifyString(Com.Zenvalor.Nimlib.Sdk.Team.Constant.VerifyTypeEnum type)
        {
            JniArgumentValue* intPtr = stackalloc JniArgumentValue[1];
            *intPtr = new JniArgumentValue((type is null) ? IntPtr.Zero : 
                ((Java.Lang.Object)type).Handle);
            return _members.StaticMethods.InvokeInt32Method("getVerifyString.(Lcom/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum;)I", intPtr);
        }

        /// <summary>
        /// Same path as GetBeInvitedModeEnum, returning the verify-type enum that the Java side
        /// maps from name.
        /// </summary>
        [Register("getVerifyTypeEnum", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum;", "")]
        public static unsafe VerifyTypeEnum GetVerifyTypeEnum(string name)
        {
            IntPtr intPtr = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[1];
                *intPtr2 = new JniArgumentValue(intPtr);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getVerifyTypeEnum.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/team/constant/VerifyTypeEnum;", intPtr2);
                return Java.Lang.Object.GetObject<VerifyTypeEnum>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(intPtr);
            }
        }

        /// <summary>
        /// Hands a list of account strings and an Android Context to the Java method, and returns
        /// nothing.
        /// </summary>
        [Register("onMemberTeamNumOverrun", "(Ljava/util/List;Landroid/content/Context;)V", "")]
        public static unsafe void OnMemberTeamNumOverrun(IList<string> failedAccounts, Android.Content.Context context)
        {
            // Converts the managed list into a local JNI reference to a java.util.List so it can
            // be passed as the first argument.
            IntPtr intPtr = JavaList<string>.ToLocalJniHandle(failedAccounts);
            try
            {
                JniArgumentValue* intPtr2 = stackalloc JniArgumentValue[2];
                *intPtr2 = new JniArgumentValue(intPtr);
                // The context goes in as its existing peer handle, or zero when null. That handle
                // stays owned by the managed wrapper and is not released here.
                intPtr2[1] = new JniArgumentValue((context is null) ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                // A void call, so there is no result to wrap or release.
                _members.StaticMethods.InvokeVoidMethod("onMemberTeamNumOverrun.(Ljava/util/List;Landroid/content/Context;)V", intPtr2);
            }
            finally
            {
                // Only the list reference made by ToLocalJniHandle is deleted. Deleting the
                // context handle would invalidate the caller's Context wrapper.
                JNIEnv.DeleteLocalRef(intPtr);
            }
        }
    }
}
