/*
 * Binds the Java Lucene TermQuery class and its nested TermWeight to .NET through JNI, so managed
 * code can drive Java instances and Java can call back into managed code. Each class holds a
 * static peer-members table keyed by its JNI class name, and every property and method goes
 * through it. Methods are looked up by a name-plus-signature string. TermQuery's toString(String)
 * can also be called from Java: a delegate, built once, wraps a static callback that finds the
 * managed object and calls its ToString override. TermWeight's members call their Java methods
 * nonvirtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search
{
    [global::Android.Runtime.Register("org/apache/lucene/search/TermQuery", DoNotGenerateAcw = true)]
    public class TermQuery : global::Org.Apache.Lucene.Search.Query
    {
        /// <summary>
        /// Gives the JNI handle of the Java class that _members resolved from the registered name;
        /// ThresholdClass below returns the same handle.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes over
        /// ownership of that handle.
        /// </summary>
        protected TermQuery(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Every property and call in TermQuery reads this table, so it must be built before any of
        /// them runs; static initialization guarantees that.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/lucene/search/TermQuery", typeof(TermQuery));

        /// <summary>
        /// Stays null until the handler below first runs, then holds the one delegate that is
        /// reused for every later request.
        /// </summary>
        static global::System.Delegate? cb_toString_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// This is the handler named in the Register attribute on ToString(string?), which lets
        /// Java calls on toString(String) reach managed code.
        /// </summary>
        static global::System.Delegate GetToString_Ljava_lang_String_Handler()
        {
            if (cb_toString_Ljava_lang_String_ == null)
                cb_toString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ToString_Ljava_lang_String_);
            return cb_toString_Ljava_lang_String_;
        }

        /// <summary>
        /// Resolves native__this to its managed TermQuery without taking over the reference, and
        /// turns the Java string into a .NET string. Because ToString is virtual, a managed
        /// subclass override runs. The result goes back to Java as a new Java string.
        /// </summary>
        static IntPtr n_ToString_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Apache.Lucene.Search.TermQuery __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TermQuery>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.String p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewString(__this.ToString(p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TermQuery']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler")]
        public override unsafe string ToString(string? p0)
        {
            // The Java copy of p0 is a local reference; the finally block deletes it even if the
            // Java call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // The call is virtual on the Java side, so a Java subclass's toString(String) is
                // the one that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("toString.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // TransferLocalRef lets the conversion release the returned local reference once
                // the .NET string is made.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("org/apache/lucene/search/TermQuery$TermWeight", DoNotGenerateAcw = true)]
        public sealed class TermWeight : global::Org.Apache.Lucene.Search.Weight
        {
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java TermWeight reference without creating a new Java object.
            /// </summary>
            internal TermWeight(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TermQuery.TermWeight']/constructor[@name='TermQuery.TermWeight' and count(parameter)=4 and parameter[1][@type='org.apache.lucene.search.TermQuery'] and parameter[2][@type='org.apache.lucene.search.IndexSearcher'] and parameter[3][@type='boolean'] and parameter[4][@type='org.apache.lucene.index.TermContext']]"
            [global::Android.Runtime.Register(".ctor", "(Lorg/apache/lucene/search/TermQuery;Lorg/apache/lucene/search/IndexSearcher;ZLorg/apache/lucene/index/TermContext;)V", "")]
            public unsafe TermWeight(global::Org.Apache.Lucene.Search.TermQuery __self, global::Org.Apache.Lucene.Search.IndexSearcher p0, bool p1, global::Org.Apache.Lucene.Index.TermContext p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The JNI signature lists the parameters as TermQuery, IndexSearcher, boolean (Z)
                // and TermContext, with a void return. The outer TermQuery instance (__self) comes
                // first.
                const string __id = "(L" + "org/apache/lucene/search/TermQuery" + ";Lorg/apache/lucene/search/IndexSearcher;ZLorg/apache/lucene/index/TermContext;)V";
                // A nonzero handle means this object is already bound to a Java instance, so no
                // second one is created.
                if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                    return;
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // A null managed argument is passed as IntPtr.Zero, which Java receives as null.
                __args[0] = new JniArgumentValue(__self == null ? IntPtr.Zero : __self.Handle);
                __args[1] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[2] = new JniArgumentValue(p1);
                __args[3] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                // The Java object is created for the runtime type of this. SetHandle then takes
                // ownership of the returned local reference, and only after that does
                // FinishCreateInstance receive this with its handle in place.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }

            public override unsafe float ValueForNormalization
            {
                // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TermQuery.TermWeight']/method[@name='getValueForNormalization' and count(parameter)=0]"
                [Register("getValueForNormalization", "()F", "")]
                get
                {
                    // Calls the Java getter nonvirtually with no arguments (null) and returns its
                    // float unchanged.
                    return _members.InstanceMethods.InvokeNonvirtualSingleMethod("getValueForNormalization.()F", this, null);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TermQuery.TermWeight']/method[@name='normalize' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
            [Register("normalize", "(FF)V", "")]
            public sealed override unsafe void Normalize(float p0, float p1)
            {
                // The two floats are packed in Java parameter order into a stack array that is
                // only valid during this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("normalize.(FF)V", this, __args);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TermQuery.TermWeight']/method[@name='toString' and count(parameter)=0]"
            [Register("toString", "()Ljava/lang/String;", "")]
            public sealed override unsafe string ToString()
            {
                // Calls Java toString() nonvirtually and converts the result, releasing the
                // returned local reference.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("toString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            /// <summary>
            /// Uses the JNI name of the nested class, with '$' separating outer and inner, and
            /// backs every TermWeight member above.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("org/apache/lucene/search/TermQuery$TermWeight", typeof (global::Org.Apache.Lucene.Search.TermQuery.TermWeight));

        }

    }
}
