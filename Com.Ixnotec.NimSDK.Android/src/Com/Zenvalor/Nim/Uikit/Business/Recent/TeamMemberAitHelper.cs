/*
 * Forwards seven static calls to a Java helper class. They take messages, recent contacts, a
 * string-keyed map, a set of messages, a string or a SpannableString, and return nothing, a
 * boolean or a string. Each call goes through the shared _members table, keyed by method name and
 * JNI signature. Managed collections and strings are first turned into Java objects, and their
 * local references are deleted in a finally block, so none is left behind even when the Java call
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Android.Text;
using Com.Zenvalor.Nimlib.Sdk.Msg.Attachment;
using Com.Zenvalor.Nimlib.Sdk.Msg.Model;
using Com.Zenvalor.Nimlib.Sdk.Team.Model;
using Java.Interop;
using Java.Lang;

namespace Com.Zenvalor.Nim.Uikit.Business.Recent
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/class[@name='TeamMemberAitHelper']"
    [global::Android.Runtime.Register("com/zenvalor/nim/uikit/business/recent/TeamMemberAitHelper", DoNotGenerateAcw=true)]
    public class TeamMemberAitHelper : global::Java.Lang.Object
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/class[@name='TeamMemberAitHelper']/method[@name='buildAitExtensionByMessage' and count(parameter)=2 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='com.zenvalor.nimlib.sdk.msg.model.IMMessage']]"
        [global::Android.Runtime.Register("buildAitExtensionByMessage", "(Ljava/util/Map;Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;)V", "")]
        public static unsafe void BuildAitExtensionByMessage(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> extention, global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage message)
        {
            // Gets a local reference to a Java Map built from the managed dictionary; it has to be
            // deleted after the call, which the finally block does.
            IntPtr native_extention = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extention);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_extention);
                __args [1] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
                // The verbatim key joins method name and JNI signature; Map and IMMessage appear
                // in it by their Java class names.
                _members.StaticMethods.InvokeVoidMethod (@"buildAitExtensionByMessage.(Ljava/util/Map;Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;)V", __args);
            } finally {
                // Runs even if the Java call throws, so the Map reference is never left in the
                // local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_extention);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/class[@name='TeamMemberAitHelper']/method[@name='clearRecentContactAited' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nimlib.sdk.msg.model.RecentContact']]"
        [global::Android.Runtime.Register("clearRecentContactAited", "(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;)V", "")]
        public static unsafe void ClearRecentContactAited(global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact recentContact)
        {
            // A null contact becomes a null Java reference; the call returns nothing.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((recentContact == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recentContact).Handle);
            _members.StaticMethods.InvokeVoidMethod (@"clearRecentContactAited.(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;)V", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/class[@name='TeamMemberAitHelper']/method[@name='getAitAlertString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getAitAlertString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetAitAlertString(string content)
        {
            // Creates a Java string from the managed one; this method owns that reference until
            // the finally block deletes it.
            IntPtr native_content = JNIEnv.NewString (content);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_content);
                // The result is a local reference to a Java string, which GetString converts and
                // releases.
                global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (@"getAitAlertString.(Ljava/lang/String;)Ljava/lang/String;", __args);
                return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes only the argument string; the result reference was already released by
                // GetString.
                JNIEnv.DeleteLocalRef (native_content);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/class[@name='TeamMemberAitHelper']/method[@name='hasAitExtension' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nimlib.sdk.msg.model.RecentContact']]"
        [global::Android.Runtime.Register("hasAitExtension", "(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;)Z", "")]
        public static unsafe bool HasAitExtension(global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact recentContact)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((recentContact == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recentContact).Handle);
            // A boolean result needs no conversion and no reference cleanup.
            bool __result = _members.StaticMethods.InvokeBooleanMethod ("hasAitExtension.(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;)Z", __args);
            return __result;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/class[@name='TeamMemberAitHelper']/method[@name='isAitMessage' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nimlib.sdk.msg.model.IMMessage']]"
        [global::Android.Runtime.Register("isAitMessage", "(Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;)Z", "")]
        public static unsafe bool IsAitMessage(global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage message)
        {
            // Same pattern as HasAitExtension, with a message argument and the IMMessage
            // signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
            bool __result = _members.StaticMethods.InvokeBooleanMethod ("isAitMessage.(Lcom/zenvalor/nimlib/sdk/msg/model/IMMessage;)Z", __args);
            return __result;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/class[@name='TeamMemberAitHelper']/method[@name='replaceAitForeground' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.text.SpannableString']]"
        [global::Android.Runtime.Register("replaceAitForeground", "(Ljava/lang/String;Landroid/text/SpannableString;)V", "")]
        public static unsafe void ReplaceAitForeground(string value, global::Android.Text.SpannableString mSpannableString)
        {
            // Only the string argument is a new reference; the SpannableString already has its own
            // handle and is passed as is, so only native_value is deleted below.
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_value);
                // The SpannableString is passed by its handle, so the Java method works on the
                // very object the caller holds, and any change it makes is seen through
                // mSpannableString.
                __args [1] = new JniArgumentValue ((mSpannableString == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mSpannableString).Handle);
                _members.StaticMethods.InvokeVoidMethod (@"replaceAitForeground.(Ljava/lang/String;Landroid/text/SpannableString;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/class[@name='TeamMemberAitHelper']/method[@name='setRecentContactAited' and count(parameter)=2 and parameter[1][@type='com.zenvalor.nimlib.sdk.msg.model.RecentContact'] and parameter[2][@type='java.util.Set&lt;com.zenvalor.nimlib.sdk.msg.model.IMMessage&gt;']]"
        [global::Android.Runtime.Register("setRecentContactAited", "(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;Ljava/util/Set;)V", "")]
        public static unsafe void SetRecentContactAited(global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact recentContact, global::System.Collections.Generic.ICollection<global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage> messages)
        {
            // The managed collection is turned into a Java Set local reference, matching the Set
            // in the Java signature even though the parameter type is ICollection.
            IntPtr native_messages = global::Android.Runtime.JavaSet<global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage>.ToLocalJniHandle (messages);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((recentContact == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recentContact).Handle);
                __args [1] = new JniArgumentValue (native_messages);
                _members.StaticMethods.InvokeVoidMethod (@"setRecentContactAited.(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;Ljava/util/Set;)V", __args);
            } finally {
                // Deleted in finally, so the Set reference is released whether or not the call
                // succeeds.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messages);
            }
        }

        // This was generated off the JniType and the Managed Peer Type match

        internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/zenvalor/nim/uikit/business/recent/TeamMemberAitHelper", typeof (TeamMemberAitHelper));
        /// <summary>
        /// Java class handle, served from the _members cache.
        /// </summary>
        internal static global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Tells the runtime which Java class and managed type this wrapper stands for, so calls on
        /// a subclass can be told apart from calls on this type.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether its reference is taken over.
        /// </summary>
        protected TeamMemberAitHelper (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/class[@name='TeamMemberAitHelper']/constructor[@name='TeamMemberAitHelper' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe TeamMemberAitHelper () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the Java object already exists, as when Java created it and is
            // activating this managed peer.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Start, attach the handle with SetHandle, then finish, in that order, so the Java
            // object is bound to this instance before construction completes.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

    }
}
