/*
 * Wraps a Java request object so .NET code can read and set four values: an int event type, a long
 * expiry, a list of publisher strings and a sync-current-value flag. Each property accessor
 * forwards to the matching Java getter or setter through the shared _members table, which looks up
 * methods by a name-plus-JNI-signature string. Calls can also come from Java into the static n_
 * methods. The runtime obtains those through the connector methods named in each Register
 * attribute; each n_ method finds the managed peer and re-enters the property, so a .NET override
 * runs. The peer needs a live Java handle, set in the constructor, before any property is used.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Zenvalor.Nimlib.Sdk.Event.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='EventSubscribeRequest']"
    [global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/event/model/EventSubscribeRequest", DoNotGenerateAcw=true)]
    public class EventSubscribeRequest : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI handle of the Java class, resolved once by _members when the class is
        /// first used.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base object this type's member table, so instance calls are resolved against
        /// the Java class registered here and not against a base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The base object uses ThresholdClass and ThresholdType to decide whether a call was made
        /// on exactly this type or on a managed subclass of it.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Every JNI lookup in this class depends on this table, and it must name the same Java
        /// class as the Register attribute above. The method-id strings passed to it follow the
        /// "name.signature" form, for example "getExpiry.()J".
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nimlib/sdk/event/model/EventSubscribeRequest", typeof (EventSubscribeRequest));

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists, such as one
        /// returned from a Java call; the transfer argument says whether this wrapper takes over
        /// the incoming reference.
        /// </summary>
        protected EventSubscribeRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='EventSubscribeRequest']/constructor[@name='EventSubscribeRequest' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe EventSubscribeRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle can already be set here when construction started on the Java side and
            // the runtime is attaching this managed peer; creating a second Java object would then
            // orphan the first.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the runtime type from GetType(), so a managed subclass
            // gets its own Java peer class, but does not run a Java constructor yet.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The peer handle must be stored before the Java constructor runs, because that
            // constructor may call back into overridden members that need this object already
            // mapped. TransferLocalRef turns the local reference into one this object owns.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor "()V" on the object allocated above.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='EventSubscribeRequest']/method[@name='getEventType' and count(parameter)=0]"
        public virtual unsafe int EventType {
            // The third Register argument names the connector that supplies n_GetEventType when a
            // managed subclass overrides this property and Java needs to call it.
            [Register ("getEventType", "()I", "GetGetEventTypeHandler")]
            get {
                const string __id = "getEventType.()I";

                // A virtual JNI call on a plain instance of this class, so any Java subclass
                // implementation of getEventType takes effect.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
            [Register ("setEventType", "(I)V", "GetSetEventType_IHandler")]
            set {
                const string __id = "setEventType.(I)V";

                // One JniArgumentValue slot on the stack holds the single int argument, so no
                // managed array is allocated per call.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        #pragma warning disable 0169
        /// <summary>
        /// Caches the getter callback delegate so that it is built at most once, the first time its
        /// connector is called.
        /// </summary>
        static Delegate cb_getEventType;
        #pragma warning restore 0169

        /// <summary>
        /// Entry point for Java calling getEventType on an object backed by a managed subclass. It
        /// fetches the managed peer and reads the property, which dispatches to the override.
        /// </summary>
        static int n_GetEventType (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference to this belongs to the calling JNI
            // frame; the lookup must not take ownership of it or release it.
            global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EventType;
        }

        static Delegate GetGetEventTypeHandler ()
        {
            // The JNINativeWrapper wrapper catches a managed exception inside the callback, so it
            // does not unwind through native Java frames.
            if (cb_getEventType == null)
                cb_getEventType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEventType);
            return cb_getEventType;
        }

        #pragma warning disable 0169
        static Delegate cb_setEventType_I;
        #pragma warning restore 0169

        /// <summary>
        /// Setter counterpart of n_GetEventType: Java passes the new int as p0, and it goes to the
        /// managed property.
        /// </summary>
        static void n_SetEventType_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EventType = p0;
        }

        static Delegate GetSetEventType_IHandler ()
        {
            if (cb_setEventType_I == null)
                cb_setEventType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEventType_I);
            return cb_setEventType_I;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='EventSubscribeRequest']/method[@name='getExpiry' and count(parameter)=0]"
        public virtual unsafe long Expiry {
            [Register ("getExpiry", "()J", "GetGetExpiryHandler")]
            get {
                const string __id = "getExpiry.()J";

                // "J" in the signature is the JNI code for a Java long, which matches the 64-bit
                // C# long returned here.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }
            // Goes through the same single-slot stackalloc path as the EventType setter, with a
            // 64-bit argument.
            [Register ("setExpiry", "(J)V", "GetSetExpiry_JHandler")]
            set {
                const string __id = "setExpiry.(J)V";

                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        #pragma warning disable 0169
        static Delegate cb_getExpiry;
        #pragma warning restore 0169

        /// <summary>
        /// Lets Java reach an overriding Expiry getter in a managed subclass; the long goes back to
        /// Java unchanged.
        /// </summary>
        static long n_GetExpiry (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Expiry;
        }

        static Delegate GetGetExpiryHandler ()
        {
            if (cb_getExpiry == null)
                cb_getExpiry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetExpiry);
            return cb_getExpiry;
        }

        #pragma warning disable 0169
        static Delegate cb_setExpiry_J;
        #pragma warning restore 0169

        static void n_SetExpiry_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Expiry = p0;
        }

        static Delegate GetSetExpiry_JHandler ()
        {
            if (cb_setExpiry_J == null)
                cb_setExpiry_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetExpiry_J);
            return cb_setExpiry_J;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='EventSubscribeRequest']/method[@name='getPublishers' and count(parameter)=0]"
        public virtual unsafe global::System.Collections.Generic.IList<string> Publishers {
            // Unlike the value properties, this one crosses an object reference: a java.util.List
            // in both directions.
            [Register ("getPublishers", "()Ljava/util/List;", "GetGetPublishersHandler")]
            get {
                const string __id = "getPublishers.()Ljava/util/List;";

                // The Java method returns a local reference to its list object.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets the wrapper take over the local reference from the call
                // above. The wrapper reads through to the Java list rather than copying it, so
                // later changes on either side can show through.
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setPublishers", "(Ljava/util/List;)V", "GetSetPublishers_Ljava_util_List_Handler")]
            set {
                const string __id = "setPublishers.(Ljava/util/List;)V";
                // Makes a Java list object from the managed list and gets a local reference to it;
                // that reference has to be freed below.
                IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
                // The try/finally frees the local reference even when the Java setter throws.
                // Local references are limited per JNI frame, so repeated calls without this would
                // exhaust them.
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        #pragma warning disable 0169
        static Delegate cb_getPublishers;
        #pragma warning restore 0169

        /// <summary>
        /// Gives the list of a managed subclass back to Java as a new local reference; the JNI
        /// frame frees it when control returns to Java.
        /// </summary>
        static IntPtr n_GetPublishers (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Publishers);
        }

        static Delegate GetGetPublishersHandler ()
        {
            if (cb_getPublishers == null)
                cb_getPublishers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublishers);
            return cb_getPublishers;
        }

        #pragma warning disable 0169
        static Delegate cb_setPublishers_Ljava_util_List_;
        #pragma warning restore 0169

        /// <summary>
        /// Java passes its list as native_p0. That reference is owned by the Java caller, so it is
        /// wrapped with DoNotTransfer and never deleted here.
        /// </summary>
        static void n_SetPublishers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Publishers = p0;
        }

        static Delegate GetSetPublishers_Ljava_util_List_Handler ()
        {
            if (cb_setPublishers_Ljava_util_List_ == null)
                cb_setPublishers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPublishers_Ljava_util_List_);
            return cb_setPublishers_Ljava_util_List_;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='EventSubscribeRequest']/method[@name='isSyncCurrentValue' and count(parameter)=0]"
        public virtual unsafe bool SyncCurrentValue {
            // Java's boolean getter is named isSyncCurrentValue, not getSyncCurrentValue, and "Z"
            // is the JNI code for boolean.
            [Register ("isSyncCurrentValue", "()Z", "GetIsSyncCurrentValueHandler")]
            get {
                const string __id = "isSyncCurrentValue.()Z";

                // Runs a virtual boolean call on the Java object; JNI's jboolean becomes a C#
                // bool.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [Register ("setSyncCurrentValue", "(Z)V", "GetSetSyncCurrentValue_ZHandler")]
            set {
                const string __id = "setSyncCurrentValue.(Z)V";

                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
        #pragma warning disable 0169
        /// <summary>
        /// Each of the eight callbacks in this class has its own cached delegate, and the cached
        /// delegates stay alive for the life of the process.
        /// </summary>
        static Delegate cb_isSyncCurrentValue;
        #pragma warning restore 0169

        /// <summary>
        /// Java-to-managed entry for the boolean getter, built like the other n_ methods: it
        /// resolves the peer without owning it, then reads the property.
        /// </summary>
        static bool n_IsSyncCurrentValue (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SyncCurrentValue;
        }

        /// <summary>
        /// The Func type must match the n_ method's parameters exactly (environment, object, return
        /// type), or delegate creation fails.
        /// </summary>
        static Delegate GetIsSyncCurrentValueHandler ()
        {
            if (cb_isSyncCurrentValue == null)
                cb_isSyncCurrentValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSyncCurrentValue);
            return cb_isSyncCurrentValue;
        }

        #pragma warning disable 0169
        static Delegate cb_setSyncCurrentValue_Z;
        #pragma warning restore 0169

        static void n_SetSyncCurrentValue_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.EventSubscribeRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SyncCurrentValue = p0;
        }

        static Delegate GetSetSyncCurrentValue_ZHandler ()
        {
            if (cb_setSyncCurrentValue_Z == null)
                cb_setSyncCurrentValue_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSyncCurrentValue_Z);
            return cb_setSyncCurrentValue_Z;
        }

    }
}
