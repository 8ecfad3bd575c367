/*
 * Wraps the Java class org.apache.lucene.search.FuzzyTermsEnum, a TermsEnum subclass, as a managed
 * peer whose fields and methods are all reached through JNI via the _members table. The protected
 * properties read and write Java instance fields on every access and keep no C# copy, so a change
 * made on either side is seen at once by the other. DocFreq, Ord, Postings, SeekExact, SetEnum and
 * TotalTermFreq are invoked virtually. Each has a lazily built static callback, so calls made from
 * Java can land in C# overrides. The only constructor shown takes an existing JNI reference. The
 * nested LevenshteinAutomataAttributeImpl wraps an attribute class whose methods are sealed and
 * invoked non-virtually.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Org.Apache.Lucene.Search
{
    [global::Android.Runtime.Register("org/apache/lucene/search/FuzzyTermsEnum", DoNotGenerateAcw = true)]
    public class FuzzyTermsEnum : global::Org.Apache.Lucene.Index.TermsEnum
    {
        /// <summary>
        /// The lookup table for the Java class. Every field and method ID below is resolved through
        /// it, by name and JNI signature.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/apache/lucene/search/FuzzyTermsEnum", typeof(FuzzyTermsEnum));

        /// <summary>
        /// Hides TermsEnum's class_ref so that this type reports the FuzzyTermsEnum class handle.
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

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this level stands for. Subclasses override them with their own tables.
        /// </summary>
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

        [global::Android.Runtime.Register("maxEdits")]
        protected int MaxEdits
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("maxEdits.I", this);
            }

            set
            {
                // Writes straight into the Java object. Java code reading maxEdits afterwards sees
                // this value, because no C# copy is kept.
                _members.InstanceFields.SetValue("maxEdits.I", this, value);
            }
        }

        [global::Android.Runtime.Register("minSimilarity")]
        protected float MinSimilarity
        {
            get
            {
                // F in the key marks a Java float field, so the single-precision getter is used.
                // Another accessor type would not match the field.
                return _members.InstanceFields.GetSingleValue("minSimilarity.F", this);
            }

            set
            {
                // Stores the float directly in the Java field. No check or conversion is applied
                // here.
                _members.InstanceFields.SetValue("minSimilarity.F", this, value);
            }
        }

        [global::Android.Runtime.Register("realPrefixLength")]
        protected int RealPrefixLength
        {
            get
            {
                // Like MaxEdits, an int field read fresh on every access, so values set from Java
                // are seen at once.
                return _members.InstanceFields.GetInt32Value("realPrefixLength.I", this);
            }

            set
            {
                _members.InstanceFields.SetValue("realPrefixLength.I", this, value);
            }
        }

        [global::Android.Runtime.Register("scale_factor")]
        protected float ScaleFactor
        {
            get
            {
                // The Java field name keeps its underscore form, scale_factor, in the key because
                // the lookup is by the exact Java name. Only the C# property is renamed.
                return _members.InstanceFields.GetSingleValue("scale_factor.F", this);
            }

            set
            {
                // Writes the Java float field directly.
                _members.InstanceFields.SetValue("scale_factor.F", this, value);
            }
        }

        [global::Android.Runtime.Register("termLength")]
        protected int TermLength
        {
            get
            {
                // An int field read through JNI on each call.
                return _members.InstanceFields.GetInt32Value("termLength.I", this);
            }

            set
            {
                // Writes the Java int field directly.
                _members.InstanceFields.SetValue("termLength.I", this, value);
            }
        }

        [global::Android.Runtime.Register("termText")]
        protected IList<int> TermText
        {
            get
            {
                // The field's JNI type is [I, a Java int array. The local reference from
                // GetObjectValue is passed with TransferLocalRef, so JavaArray takes ownership of
                // it.
                return global::Android.Runtime.JavaArray<int>.FromJniHandle(_members.InstanceFields.GetObjectValue("termText.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                // Gets a local JNI reference for the list as a Java int array, where null gives a
                // zero handle. That reference is deleted in finally, so it is released even if
                // SetValue throws.
                IntPtr local_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("termText.[I", this, new JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        [global::Android.Runtime.Register("terms")]
        protected global::Org.Apache.Lucene.Index.Terms Terms
        {
            get
            {
                // Returns a managed peer for the Java Terms stored in the field, taking ownership
                // of the local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.Terms>(_members.InstanceFields.GetObjectValue("terms.Lorg/apache/lucene/index/Terms;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                // A null value stores Java null. The local reference is deleted after the store,
                // while the field keeps its own reference.
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("terms.Lorg/apache/lucene/index/Terms;", this, new JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        /// <summary>
        /// Used to wrap an existing Java FuzzyTermsEnum or a subclass of it. transfer decides
        /// whether the given reference is taken over.
        /// </summary>
        protected FuzzyTermsEnum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Built once by GetDocFreqHandler on first request and reused after that. The Register
        /// attribute on DocFreq names that handler.
        /// </summary>
        static Delegate cb_docFreq;
#pragma warning disable 0169
        static Delegate GetDocFreqHandler()
        {
            if (cb_docFreq == null)
                cb_docFreq = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_DocFreq);
            return cb_docFreq;
        }

        static int n_DocFreq(IntPtr jnienv, IntPtr native__this)
        {
            // Java's entry point for docFreq. native__this is only borrowed, and DocFreq runs on
            // the resolved peer, so a C# override is used when present.
            return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.FuzzyTermsEnum>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DocFreq();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FuzzyTermsEnum']/method[@name='docFreq' and count(parameter)=0]"
        [global::Android.Runtime.Register("docFreq", "()I", "GetDocFreqHandler")]
        public override unsafe int DocFreq()
        {
            const string __id = "docFreq.()I";
            // A virtual call, so a Java subclass's docFreq runs. A C# override replaces this path
            // unless it calls base.
            return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
        }

        static Delegate cb_ord;
#pragma warning disable 0169
        static Delegate GetOrdHandler()
        {
            // Same lazy pattern, with a delegate type whose last parameter is the long return
            // value.
            if (cb_ord == null)
                cb_ord = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_Ord);
            return cb_ord;
        }

        static long n_Ord(IntPtr jnienv, IntPtr native__this)
        {
            // Java's entry point for ord. It returns the 64-bit value from Ord unchanged.
            return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.FuzzyTermsEnum>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ord();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FuzzyTermsEnum']/method[@name='ord' and count(parameter)=0]"
        [global::Android.Runtime.Register("ord", "()J", "GetOrdHandler")]
        public override unsafe long Ord()
        {
            const string __id = "ord.()J";
            // The result comes back as a Java long, J in the signature.
            return _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
        }

        static Delegate cb_postings_Lorg_apache_lucene_index_PostingsEnum_I;
#pragma warning disable 0169
        static Delegate GetPostings_Lorg_apache_lucene_index_PostingsEnum_IHandler()
        {
            // The delegate type lists the env, this and both arguments, with IntPtr last as the
            // returned object reference.
            if (cb_postings_Lorg_apache_lucene_index_PostingsEnum_I == null)
                cb_postings_Lorg_apache_lucene_index_PostingsEnum_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>)n_Postings_Lorg_apache_lucene_index_PostingsEnum_I);
            return cb_postings_Lorg_apache_lucene_index_PostingsEnum_I;
        }

        static IntPtr n_Postings_Lorg_apache_lucene_index_PostingsEnum_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            // Both references from Java are borrowed (DoNotTransfer), so this callback releases
            // neither of them.
            global::Org.Apache.Lucene.Search.FuzzyTermsEnum __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.FuzzyTermsEnum>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Lucene.Index.PostingsEnum p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.PostingsEnum>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a new local reference, which becomes the return
            // value Java receives.
            return JNIEnv.ToLocalJniHandle(__this.Postings(p0, p1));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FuzzyTermsEnum']/method[@name='postings' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.PostingsEnum'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("postings", "(Lorg/apache/lucene/index/PostingsEnum;I)Lorg/apache/lucene/index/PostingsEnum;", "GetPostings_Lorg_apache_lucene_index_PostingsEnum_IHandler")]
        public override unsafe global::Org.Apache.Lucene.Index.PostingsEnum Postings(global::Org.Apache.Lucene.Index.PostingsEnum p0, int p1)
        {
            const string __id = "postings.(Lorg/apache/lucene/index/PostingsEnum;I)Lorg/apache/lucene/index/PostingsEnum;";

            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            // p0 is sent as its handle, or as zero for null. p1 is passed as a plain int.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JniArgumentValue(p1);
            // The returned local reference is owned by the new PostingsEnum peer through
            // TransferLocalRef.
            return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.PostingsEnum>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_seekExact_J;
#pragma warning disable 0169
        static Delegate GetSeekExact_JHandler()
        {
            // Action rather than Func because seekExact returns void.
            if (cb_seekExact_J == null)
                cb_seekExact_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_SeekExact_J);
            return cb_seekExact_J;
        }

        static void n_SeekExact_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            // Java's entry point for seekExact(long). It forwards the long to SeekExact on the
            // borrowed peer.
            global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.FuzzyTermsEnum>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SeekExact(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FuzzyTermsEnum']/method[@name='seekExact' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("seekExact", "(J)V", "GetSeekExact_JHandler")]
        public override unsafe void SeekExact(long p0)
        {
            const string __id = "seekExact.(J)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The long argument needs no conversion. It is sent as a JNI jlong.
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_setEnum_Lorg_apache_lucene_index_TermsEnum_;
#pragma warning disable 0169
        static Delegate GetSetEnum_Lorg_apache_lucene_index_TermsEnum_Handler()
        {
            // Callback for setEnum, created once and cached in the static field.
            if (cb_setEnum_Lorg_apache_lucene_index_TermsEnum_ == null)
                cb_setEnum_Lorg_apache_lucene_index_TermsEnum_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetEnum_Lorg_apache_lucene_index_TermsEnum_);
            return cb_setEnum_Lorg_apache_lucene_index_TermsEnum_;
        }

        static void n_SetEnum_Lorg_apache_lucene_index_TermsEnum_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Apache.Lucene.Search.FuzzyTermsEnum __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.FuzzyTermsEnum>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The TermsEnum passed from Java is borrowed, so this wrapper does not own its
            // reference.
            global::Org.Apache.Lucene.Index.TermsEnum p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.TermsEnum>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetEnum(p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FuzzyTermsEnum']/method[@name='setEnum' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.index.TermsEnum']]"
        [global::Android.Runtime.Register("setEnum", "(Lorg/apache/lucene/index/TermsEnum;)V", "GetSetEnum_Lorg_apache_lucene_index_TermsEnum_Handler")]
        protected virtual unsafe void SetEnum(global::Org.Apache.Lucene.Index.TermsEnum p0)
        {
            const string __id = "setEnum.(Lorg/apache/lucene/index/TermsEnum;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Null p0 becomes a zero handle, so Java receives null.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate cb_totalTermFreq;
#pragma warning disable 0169
        static Delegate GetTotalTermFreqHandler()
        {
            if (cb_totalTermFreq == null)
                cb_totalTermFreq = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_TotalTermFreq);
            // Cached the same way as the other handlers.
            return cb_totalTermFreq;
        }

        static long n_TotalTermFreq(IntPtr jnienv, IntPtr native__this)
        {
            // Java's entry point for totalTermFreq. It returns the long from the managed peer.
            return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.FuzzyTermsEnum>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TotalTermFreq();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FuzzyTermsEnum']/method[@name='totalTermFreq' and count(parameter)=0]"
        [global::Android.Runtime.Register("totalTermFreq", "()J", "GetTotalTermFreqHandler")]
        public override unsafe long TotalTermFreq()
        {
            const string __id = "totalTermFreq.()J";
            // A virtual Java call returning a long.
            return _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
        }

        /// <summary>
        /// Wraps the Java nested class whose JNI name joins outer and inner with `$`. It is sealed,
        /// so C# code cannot derive from it, and none of its methods have callbacks.
        /// </summary>
        [global::Android.Runtime.Register("org/apache/lucene/search/FuzzyTermsEnum$LevenshteinAutomataAttributeImpl", DoNotGenerateAcw = true)]
        public sealed class LevenshteinAutomataAttributeImpl : global::Org.Apache.Lucene.Util.AttributeImpl
        {
            /// <summary>
            /// This table belongs to the nested class, and `new` hides the one inherited from
            /// AttributeImpl.
            /// </summary>
            internal new static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/apache/lucene/search/FuzzyTermsEnum$LevenshteinAutomataAttributeImpl", typeof(LevenshteinAutomataAttributeImpl));

            /// <summary>
            /// Hides the base class_ref so that the nested Java class handle is returned.
            /// </summary>
            internal new static IntPtr class_ref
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

            /// <summary>
            /// ThresholdClass and ThresholdType report the nested class and its managed type.
            /// </summary>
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
            /// Internal, so only this assembly can wrap an existing reference as this type.
            /// </summary>
            internal LevenshteinAutomataAttributeImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FuzzyTermsEnum']/constructor[@name='FuzzyTermsEnum.LevenshteinAutomataAttributeImpl' and count(parameter)=0]"
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe LevenshteinAutomataAttributeImpl() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a handle is already bound, so the Java object is never
                // allocated twice.
                if (Handle != IntPtr.Zero)
                    return;

                // The constructor takes no arguments, so null is passed. The handle is bound
                // before FinishCreateInstance runs the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FuzzyTermsEnum.LevenshteinAutomataAttributeImpl']/method[@name='automata' and count(parameter)=0]"
            [global::Android.Runtime.Register("automata", "()Ljava/util/List;", "")]
            public unsafe IList<global::Org.Apache.Lucene.Util.Automaton.CompiledAutomaton> Automata()
            {
                const string __id = "automata.()Ljava/util/List;";
                // Invoked non-virtually. The returned java.util.List is wrapped as JavaList of
                // CompiledAutomaton, which takes ownership of the local reference.
                return global::Android.Runtime.JavaList<global::Org.Apache.Lucene.Util.Automaton.CompiledAutomaton>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FuzzyTermsEnum.LevenshteinAutomataAttributeImpl']/method[@name='clear' and count(parameter)=0]"
            [global::Android.Runtime.Register("clear", "()V", "")]
            public sealed override unsafe void Clear()
            {
                const string __id = "clear.()V";
                // Always runs this class's Java clear, because the call is non-virtual and the
                // override is sealed.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FuzzyTermsEnum.LevenshteinAutomataAttributeImpl']/method[@name='copyTo' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.util.AttributeImpl']]"
            [global::Android.Runtime.Register("copyTo", "(Lorg/apache/lucene/util/AttributeImpl;)V", "")]
            public sealed override unsafe void CopyTo(global::Org.Apache.Lucene.Util.AttributeImpl p0)
            {
                const string __id = "copyTo.(Lorg/apache/lucene/util/AttributeImpl;)V";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Null p0 is passed as a zero handle. How Java handles that target is up to
                // copyTo.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FuzzyTermsEnum.LevenshteinAutomataAttributeImpl']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
            [global::Android.Runtime.Register("equals", "(Ljava/lang/Object;)Z", "")]
            public sealed override unsafe bool Equals(global::Java.Lang.Object p0)
            {
                const string __id = "equals.(Ljava/lang/Object;)Z";

                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // This overloads Equals for a Java.Lang.Object argument, and equality is decided
                // by the Java equals method.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, __args);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FuzzyTermsEnum.LevenshteinAutomataAttributeImpl']/method[@name='hashCode' and count(parameter)=0]"
            [global::Android.Runtime.Register("hashCode", "()I", "")]
            public sealed override unsafe int GetHashCode()
            {
                const string __id = "hashCode.()I";
                // Maps to Java hashCode, so hashing stays consistent with the Java equals used
                // just above.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            }
        }

    }
}
