/*
 * Exposes a Java helper class for online-state events and its nested Java enum to .NET. The static
 * methods take an Event and pass it to Java, which returns its online clients, its
 * OnlineStateEventValue, or whether it is an online-state event at all. The nested
 * OnlineStateEventValue wraps a Java enum. Its three constants are read from Java static fields on
 * each access. Ints and names map to constants through Java's own getOnlineStateEventValue and
 * valueOf. The outer and nested classes each keep their own _members table, so each resolves
 * fields and methods only on its own Java class.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Zenvalor.Nimlib.Sdk.Event.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']"
    [global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent", DoNotGenerateAcw=true)]
    public class NimOnlineStateEvent : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/field[@name='MODIFY_EVENT_CONFIG']"
        [Register ("MODIFY_EVENT_CONFIG")]
        public const int ModifyEventConfig = (int) 10001;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/field[@name='EVENT_TYPE']"
        [Register ("EVENT_TYPE")]
        public static int EventType {
            // Reads the Java static field EVENT_TYPE on every access through JNI, with no caching,
            // so the value always matches what the Java class holds.
            get {
                int __ret = _members.StaticFields.GetInt32Value ("EVENT_TYPE.I");
                return __ret;
            }
        }

        /// <summary>
        /// Returns the JNI handle of the outer Java class; the nested enum has its own separate
        /// class_ref.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Instance calls on this object resolve against this class's member table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Static fields and methods of the outer class are looked up through this table; the
        /// nested enum uses a different one.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent", typeof (NimOnlineStateEvent));

        /// <summary>
        /// Used by the runtime to wrap Java objects of this class that it gets back from Java
        /// calls.
        /// </summary>
        protected NimOnlineStateEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/constructor[@name='NimOnlineStateEvent' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NimOnlineStateEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the handle is already set, Java-side construction has attached this peer, and a
            // second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // Allocating first and constructing later lets the handle be registered before any
            // Java constructor code runs.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Registers the new Java object as this peer's handle, taking over the local
            // reference.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the no-argument Java constructor on the object allocated above.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/class[@name='OnlineStateEventValue']"
        [Register ("com/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent$OnlineStateEventValue", DoNotGenerateAcw=true)]
        public sealed class OnlineStateEventValue : global::Java.Lang.Enum
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/class[@name='OnlineStateEventValue']/field[@name='DisConnect']"
            [Register ("DisConnect")]
            public static global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue DisConnect {
                // Each read fetches the static field again, and GetObject returns the managed peer
                // for that Java enum constant. TransferLocalRef releases the fetched local
                // reference once the peer has it.
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue> (_members.StaticFields.GetObjectValue ("DisConnect.Lcom/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent$OnlineStateEventValue;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/class[@name='OnlineStateEventValue']/field[@name='Login']"
            [Register ("Login")]
            public static global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue Login {
                // Reads the Login constant the same way, through the nested class's own _members
                // table.
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue> (_members.StaticFields.GetObjectValue ("Login.Lcom/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent$OnlineStateEventValue;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/class[@name='OnlineStateEventValue']/field[@name='Logout']"
            [Register ("Logout")]
            public static global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue Logout {
                // Reads the Logout constant the same way as the other two.
                get {
                    return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue> (_members.StaticFields.GetObjectValue ("Logout.Lcom/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent$OnlineStateEventValue;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Returns the class handle of the nested enum class named with $ in the Java binary
            /// name.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, so only the runtime makes these wrappers; .NET code gets constants through
            /// the static properties or lookup methods, never by construction.
            /// </summary>
            internal OnlineStateEventValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/class[@name='OnlineStateEventValue']/method[@name='getValue' and count(parameter)=0]"
            public unsafe int Value {
                // The empty connector string means Java never calls back into .NET for this
                // getter.
                [Register ("getValue", "()I", "")]
                get {
                    const string __id = "getValue.()I";

                    // A nonvirtual call is enough here because this class is sealed, so no managed
                    // subclass can override Value.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                    return __rm;
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/class[@name='OnlineStateEventValue']/method[@name='getOnlineStateEventValue' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("getOnlineStateEventValue", "(I)Lcom/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent$OnlineStateEventValue;", "")]
            public static unsafe global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue GetOnlineStateEventValue (int p0)
            {
                // This int overload lives on the nested enum; the outer class has a same-named
                // overload that takes an Event.
                const string __id = "getOnlineStateEventValue.(I)Lcom/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent$OnlineStateEventValue;";

                // The single int argument goes through a stackalloc slot, as in the other
                // one-argument calls.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The Java method chooses the constant for p0; the result is wrapped as its
                // managed peer.
                return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/class[@name='OnlineStateEventValue']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent$OnlineStateEventValue;", "")]
            public static unsafe global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue ValueOf (string p0)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent$OnlineStateEventValue;";
                // NewString makes a Java string as a local reference; the finally block frees it
                // after the call, even if the call throws.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    // Standard Java Enum.valueOf matches the exact constant name and throws
                    // IllegalArgumentException when nothing matches.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/class[@name='OnlineStateEventValue']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent$OnlineStateEventValue;", "")]
            public static unsafe global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue[] Values ()
            {
                // "[" in the return signature marks a Java array of the enum type.
                const string __id = "values.()[Lcom/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent$OnlineStateEventValue;";

                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray builds a managed array with one wrapper per Java element and takes over
                // the returned array reference.
                return (global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue));
            }

            /// <summary>
            /// Static member of the nested class; it is initialized before any of the static
            /// accessors above can run, so its place at the end does not matter.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent$OnlineStateEventValue", typeof (OnlineStateEventValue));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/method[@name='getOnlineClients' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nimlib.sdk.event.model.Event']]"
        [Register ("getOnlineClients", "(Lcom/zenvalor/nimlib/sdk/event/model/Event;)Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> GetOnlineClients (global::Com.Zenvalor.Nimlib.Sdk.Event.Model.Event p0)
        {
            // The result is a list of boxed Java Integer objects, not C# ints, because
            // java.util.List can hold only objects.
            const string __id = "getOnlineClients.(Lcom/zenvalor/nimlib/sdk/event/model/Event;)Ljava/util/List;";

            var __args = stackalloc JniArgumentValue [1];
            // A null Event is sent as a JNI null reference. The Java method decides what happens
            // then, possibly throwing.
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // The returned list is wrapped in place and takes over the local reference from the
            // call.
            return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/method[@name='getOnlineStateEventValue' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nimlib.sdk.event.model.Event']]"
        [Register ("getOnlineStateEventValue", "(Lcom/zenvalor/nimlib/sdk/event/model/Event;)Lcom/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent$OnlineStateEventValue;", "")]
        public static unsafe global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue GetOnlineStateEventValue (global::Com.Zenvalor.Nimlib.Sdk.Event.Model.Event p0)
        {
            // The returned constant can be compared with DisConnect, Login or Logout on the nested
            // enum.
            const string __id = "getOnlineStateEventValue.(Lcom/zenvalor/nimlib/sdk/event/model/Event;)Lcom/zenvalor/nimlib/sdk/event/model/NimOnlineStateEvent$OnlineStateEventValue;";

            var __args = stackalloc JniArgumentValue [1];
            // The Event's own handle is passed, so the Java method reads the same object .NET
            // holds.
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // GetObject maps the returned Java constant to its managed peer.
            return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Event.Model.NimOnlineStateEvent.OnlineStateEventValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.event.model']/class[@name='NimOnlineStateEvent']/method[@name='isOnlineStateEvent' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nimlib.sdk.event.model.Event']]"
        [Register ("isOnlineStateEvent", "(Lcom/zenvalor/nimlib/sdk/event/model/Event;)Z", "")]
        public static unsafe bool IsOnlineStateEvent (global::Com.Zenvalor.Nimlib.Sdk.Event.Model.Event p0)
        {
            // Reports whether the given Event counts as an online-state event; "Z" marks the
            // boolean return.
            const string __id = "isOnlineStateEvent.(Lcom/zenvalor/nimlib/sdk/event/model/Event;)Z";

            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // A static boolean call on the outer Java class; nothing is allocated on the managed
            // side beyond the argument slot.
            var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            return __rm;
        }
    }
}
