/*
 * Connects a Java callback interface for a recent-contacts list with managed code in both
 * directions. Managed classes implement IRecentContactsCallback, and the runtime routes Java calls
 * into them through the static Get...Handler methods named in each Register attribute. Those
 * handlers' n_ methods unwrap JNI handles and call the managed implementation. When Java hands
 * over an object that implements the interface but has no managed peer,
 * IRecentContactsCallbackInvoker wraps it. It forwards each interface call to Java, using method
 * IDs it looks up on first use and keeps per instance. Two of the five methods return strings; the
 * other three return nothing.
 */
using System;
using System.Text;
using Android.Runtime;
using Com.Zenvalor.Nimlib.Sdk.Msg.Model;
using Com.Zenvalor.Nimlib.Sdk.Msg.Attachment;

namespace Com.Zenvalor.Nim.Uikit.Business.Recent
{
    //
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/interface[@name='RecentContactsCallback']"
    [global::Android.Runtime.Register("com/zenvalor/nim/uikit/business/recent/RecentContactsCallback", "", "Com.Zenvalor.Nim.Uikit.Business.Recent.IRecentContactsCallbackInvoker")]
    public interface IRecentContactsCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/interface[@name='RecentContactsCallback']/method[@name='getDigestOfAttachment' and count(parameter)=2 and parameter[1][@type='com.zenvalor.nimlib.sdk.msg.model.RecentContact'] and parameter[2][@type='com.zenvalor.nimlib.sdk.msg.attachment.MsgAttachment']]"
        [global::Android.Runtime.Register("getDigestOfAttachment", "(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;Lcom/zenvalor/nimlib/sdk/msg/attachment/MsgAttachment;)Ljava/lang/String;", "GetGetDigestOfAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Lcom_zenvalor_nimlib_sdk_msg_attachment_MsgAttachment_Handler:Com.Zenvalor.Nim.Uikit.Business.Recent.IRecentContactsCallbackInvoker, NimSDK.Android")]
        string GetDigestOfAttachment(Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact p0, Com.Zenvalor.Nimlib.Sdk.Msg.Attachment.IMsgAttachment p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/interface[@name='RecentContactsCallback']/method[@name='getDigestOfTipMsg' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nimlib.sdk.msg.model.RecentContact']]"
        [global::Android.Runtime.Register("getDigestOfTipMsg", "(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;)Ljava/lang/String;", "GetGetDigestOfTipMsg_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Handler:Com.Zenvalor.Nim.Uikit.Business.Recent.IRecentContactsCallbackInvoker, NimSDK.Android")]
        string GetDigestOfTipMsg(Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/interface[@name='RecentContactsCallback']/method[@name='onItemClick' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nimlib.sdk.msg.model.RecentContact']]"
        [global::Android.Runtime.Register("onItemClick", "(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;)V", "GetOnItemClick_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Handler:Com.Zenvalor.Nim.Uikit.Business.Recent.IRecentContactsCallbackInvoker, NimSDK.Android")]
        void OnItemClick(Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/interface[@name='RecentContactsCallback']/method[@name='onRecentContactsLoaded' and count(parameter)=0]"
        [global::Android.Runtime.Register("onRecentContactsLoaded", "()V", "GetOnRecentContactsLoadedHandler:Com.Zenvalor.Nim.Uikit.Business.Recent.IRecentContactsCallbackInvoker, NimSDK.Android")]
        void OnRecentContactsLoaded();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.recent']/interface[@name='RecentContactsCallback']/method[@name='onUnreadCountChange' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("onUnreadCountChange", "(I)V", "GetOnUnreadCountChange_IHandler:Com.Zenvalor.Nim.Uikit.Business.Recent.IRecentContactsCallbackInvoker, NimSDK.Android")]
        void OnUnreadCountChange(int p0);

    }

    /// <summary>
    /// Wraps a Java object that implements the callback but was not created from managed code;
    /// DoNotGenerateAcw keeps the runtime from making a Java class for this wrapper.
    /// </summary>
    [global::Android.Runtime.Register("com/zenvalor/nim/uikit/business/recent/RecentContactsCallback", DoNotGenerateAcw = true)]
    internal class IRecentContactsCallbackInvoker : global::Java.Lang.Object, IRecentContactsCallback
    {
        /// <summary>
        /// Peer table keyed by the interface's Java name; through java_class_ref it supplies the
        /// class that Validate checks handles against.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/zenvalor/nim/uikit/business/recent/RecentContactsCallback", typeof(IRecentContactsCallbackInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Unlike the static java_class_ref, this returns the class of the wrapped object itself,
        /// kept in class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's own Java class, set in the constructor and
        /// released in Dispose; every method ID below is looked up on this class.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed object for a Java handle, reusing an existing peer when there is
        /// one; transfer says whether the handle's reference is taken over.
        /// </summary>
        public static IRecentContactsCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IRecentContactsCallback>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor takes the handle, so an object of the wrong Java type
        /// is refused before any wrapper is built.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            // The error names the object's real Java class, which helps trace where a wrong object
            // came from.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.zenvalor.nim.uikit.business.recent.RecentContactsCallback'.");
            return handle;
        }

        /// <summary>
        /// class_ref is a global reference that has to be deleted explicitly; zeroing it afterwards
        /// keeps a second Dispose from deleting it twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The handle passes through Validate first, so construction fails with
        /// InvalidCastException for an object that does not implement the interface.
        /// </summary>
        public IRecentContactsCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference, valid only during the current native call,
            // so a global copy is kept in class_ref and the local one is deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// One delegate shared by all instances and built on first request; holding it in a static
        /// field keeps it alive while Java may still call it.
        /// </summary>
        static Delegate cb_getDigestOfAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Lcom_zenvalor_nimlib_sdk_msg_attachment_MsgAttachment_;
        /// <summary>
        /// Method ID cached per instance because it is looked up on this object's own class; zero
        /// means it has not been looked up yet.
        /// </summary>
        IntPtr id_getDigestOfAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Lcom_zenvalor_nimlib_sdk_msg_attachment_MsgAttachment_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime calls this, by the name given in the Register attribute, when it sets up
        /// Java-to-managed calls; the delegate type lists the JNI env, this, two arguments and the
        /// returned reference.
        /// </summary>
        static Delegate GetGetDigestOfAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Lcom_zenvalor_nimlib_sdk_msg_attachment_MsgAttachment_Handler()
        {
            if (cb_getDigestOfAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Lcom_zenvalor_nimlib_sdk_msg_attachment_MsgAttachment_ == null)
                cb_getDigestOfAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Lcom_zenvalor_nimlib_sdk_msg_attachment_MsgAttachment_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_GetDigestOfAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Lcom_zenvalor_nimlib_sdk_msg_attachment_MsgAttachment_);
            return cb_getDigestOfAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Lcom_zenvalor_nimlib_sdk_msg_attachment_MsgAttachment_;
        }

        /// <summary>
        /// Entry point for Java calls into a managed implementation. Handles use DoNotTransfer
        /// because the references belong to the Java caller and must not be freed here.
        /// </summary>
        static IntPtr n_GetDigestOfAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Lcom_zenvalor_nimlib_sdk_msg_attachment_MsgAttachment_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IRecentContactsCallback __this = global::Java.Lang.Object.GetObject<IRecentContactsCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact p0 = global::Java.Lang.Object.GetObject<Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact>(native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Zenvalor.Nimlib.Sdk.Msg.Attachment.IMsgAttachment p1 = global::Java.Lang.Object.GetObject<Com.Zenvalor.Nimlib.Sdk.Msg.Attachment.IMsgAttachment>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The managed string result becomes a new Java string, whose local reference is
            // returned to the caller.
            string __ret = __this.GetDigestOfAttachment(p0, p1);
            return JNIEnv.NewString(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed-to-Java direction: looks up the method ID on first use, packs the two arguments
        /// and makes a virtual call on the wrapped object, so that object's own implementation
        /// runs.
        /// </summary>
        public unsafe string GetDigestOfAttachment(Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact p0, Com.Zenvalor.Nimlib.Sdk.Msg.Attachment.IMsgAttachment p1)
        {
            if (id_getDigestOfAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Lcom_zenvalor_nimlib_sdk_msg_attachment_MsgAttachment_ == IntPtr.Zero)
                id_getDigestOfAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Lcom_zenvalor_nimlib_sdk_msg_attachment_MsgAttachment_ = JNIEnv.GetMethodID(class_ref, "getDigestOfAttachment", "(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;Lcom/zenvalor/nimlib/sdk/msg/attachment/MsgAttachment;)Ljava/lang/String;");
            // JValue slots follow the Java signature order, contact first and attachment second;
            // null arguments pass as null references.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            // CallObjectMethod returns a local reference; GetString with TransferLocalRef converts
            // it and releases it.
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDigestOfAttachment_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Lcom_zenvalor_nimlib_sdk_msg_attachment_MsgAttachment_, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getDigestOfTipMsg_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_;
        IntPtr id_getDigestOfTipMsg_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_;
#pragma warning disable 0169
        /// <summary>
        /// Same set-up as the attachment handler, with one argument fewer in the delegate type.
        /// </summary>
        static Delegate GetGetDigestOfTipMsg_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Handler()
        {
            if (cb_getDigestOfTipMsg_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_ == null)
                cb_getDigestOfTipMsg_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetDigestOfTipMsg_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_);
            return cb_getDigestOfTipMsg_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_;
        }

        /// <summary>
        /// Unwraps this and the contact, calls the managed implementation and returns its string as
        /// a new Java string.
        /// </summary>
        static IntPtr n_GetDigestOfTipMsg_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IRecentContactsCallback __this = global::Java.Lang.Object.GetObject<IRecentContactsCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact p0 = global::Java.Lang.Object.GetObject<Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact>(native_p0, JniHandleOwnership.DoNotTransfer);
            string __ret = __this.GetDigestOfTipMsg(p0);
            return JNIEnv.NewString(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the tip-message digest method of the wrapped Java object, looking up its method ID
        /// the first time.
        /// </summary>
        public unsafe string GetDigestOfTipMsg(Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact p0)
        {
            if (id_getDigestOfTipMsg_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_ == IntPtr.Zero)
                id_getDigestOfTipMsg_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_ = JNIEnv.GetMethodID(class_ref, "getDigestOfTipMsg", "(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;)Ljava/lang/String;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDigestOfTipMsg_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_onItemClick_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_;
        IntPtr id_onItemClick_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_;
#pragma warning disable 0169
        static Delegate GetOnItemClick_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_Handler()
        {
            if (cb_onItemClick_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_ == null)
                cb_onItemClick_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnItemClick_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_);
            return cb_onItemClick_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_;
        }

        /// <summary>
        /// There is no result to convert, so the managed OnItemClick is simply called with the
        /// unwrapped contact.
        /// </summary>
        static void n_OnItemClick_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IRecentContactsCallback __this = global::Java.Lang.Object.GetObject<IRecentContactsCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact p0 = global::Java.Lang.Object.GetObject<Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnItemClick(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards a click to the Java object with a void virtual call; a null contact is passed
        /// as a null reference.
        /// </summary>
        public unsafe void OnItemClick(Com.Zenvalor.Nimlib.Sdk.Msg.Model.IRecentContact p0)
        {
            if (id_onItemClick_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_ == IntPtr.Zero)
                id_onItemClick_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_ = JNIEnv.GetMethodID(class_ref, "onItemClick", "(Lcom/zenvalor/nimlib/sdk/msg/model/RecentContact;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_onItemClick_Lcom_zenvalor_nimlib_sdk_msg_model_RecentContact_, __args);
        }

        static Delegate cb_onRecentContactsLoaded;
        IntPtr id_onRecentContactsLoaded;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for the no-argument method; Action&lt;IntPtr, IntPtr&gt; carries
        /// only the JNI env and this.
        /// </summary>
        static Delegate GetOnRecentContactsLoadedHandler()
        {
            if (cb_onRecentContactsLoaded == null)
                cb_onRecentContactsLoaded = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnRecentContactsLoaded);
            return cb_onRecentContactsLoaded;
        }

        static void n_OnRecentContactsLoaded(IntPtr jnienv, IntPtr native__this)
        {
            IRecentContactsCallback __this = global::Java.Lang.Object.GetObject<IRecentContactsCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnRecentContactsLoaded();
        }
#pragma warning restore 0169

        /// <summary>
        /// No arguments, so no argument array is built and CallVoidMethod gets only the handle and
        /// the method ID.
        /// </summary>
        public void OnRecentContactsLoaded()
        {
            if (id_onRecentContactsLoaded == IntPtr.Zero)
                id_onRecentContactsLoaded = JNIEnv.GetMethodID(class_ref, "onRecentContactsLoaded", "()V");
            JNIEnv.CallVoidMethod(Handle, id_onRecentContactsLoaded);
        }

        static Delegate cb_onUnreadCountChange_I;
        IntPtr id_onUnreadCountChange_I;
#pragma warning disable 0169
        static Delegate GetOnUnreadCountChange_IHandler()
        {
            if (cb_onUnreadCountChange_I == null)
                cb_onUnreadCountChange_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_OnUnreadCountChange_I);
            return cb_onUnreadCountChange_I;
        }

        /// <summary>
        /// The int arrives as a plain value, so only this needs unwrapping.
        /// </summary>
        static void n_OnUnreadCountChange_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            IRecentContactsCallback __this = global::Java.Lang.Object.GetObject<IRecentContactsCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnUnreadCountChange(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The count is passed as a JNI int in a one-slot JValue array; the signature (I)V must
        /// match the Java method or the ID lookup fails.
        /// </summary>
        public unsafe void OnUnreadCountChange(int p0)
        {
            if (id_onUnreadCountChange_I == IntPtr.Zero)
                id_onUnreadCountChange_I = JNIEnv.GetMethodID(class_ref, "onUnreadCountChange", "(I)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onUnreadCountChange_I, __args);
        }

    }
}
