/*
 * Exposes one boolean setting, whose value lives on the Java side, as a static managed property.
 * Reading calls the static Java getter and writing calls the static setter, both found by name and
 * signature through the shared _members table. Nothing is cached in managed code, so every read
 * and every write crosses into Java.
 */
using System;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Business.Preference
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.preference']/class[@name='UserPreferences']"
    [global::Android.Runtime.Register("com/zenvalor/nim/uikit/business/preference/UserPreferences", DoNotGenerateAcw=true)]
    public class UserPreferences : global::Java.Lang.Object
    {

        /// <summary>
        /// Static, so it can be used without creating an instance; the get and set halves map to
        /// two separate Java methods.
        /// </summary>
        public static unsafe bool EarPhoneModeEnable
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.preference']/class[@name='UserPreferences']/method[@name='isEarPhoneModeEnable' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isEarPhoneModeEnable", "()Z", "")]
            get {
                // The key is the method name, a dot, then the JNI signature; ()Z means no
                // arguments and a boolean result.
                const string __id = "isEarPhoneModeEnable.()Z";
                // null is passed because the getter takes no arguments.
                bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.preference']/class[@name='UserPreferences']/method[@name='setEarPhoneModeEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setEarPhoneModeEnable", "(Z)V", "")]
            set {
                const string __id = "setEarPhoneModeEnable.(Z)V";
                // (Z)V takes one boolean and returns nothing, so the single slot holds the new
                // value.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            }
        }

        // This was generated off the JniType and the Managed Peer Type match

        internal static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/zenvalor/nim/uikit/business/preference/UserPreferences", typeof (UserPreferences));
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

        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether its reference is taken over.
        /// </summary>
        protected UserPreferences (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.preference']/class[@name='UserPreferences']/constructor[@name='UserPreferences' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe UserPreferences () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the Java object already exists, as when Java created it and is
            // activating this managed peer.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Start, attach the handle, then finish, in that order, so the Java object is bound to
            // this instance before construction completes.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

    }
}
