/*
 * Exposes the Java class org.apache.lucene.search.FilterScorer to .NET as an abstract managed
 * peer. Every member forwards across JNI to the Java object through the shared _members table, so
 * no scoring logic runs in C#. Advance, AsTwoPhaseIterator, DocID and NextDoc are sealed and
 * invoked non-virtually, so they always run FilterScorer's own Java code. Cost, Freq and Score are
 * invoked virtually, and each has a lazily built static callback named in its Register attribute,
 * so a Java-side call can land in a C# override. FilterScorerInvoker is a concrete subclass that
 * can wrap a Java instance when no more specific managed type applies.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Org.Apache.Lucene.Search
{
    [global::Android.Runtime.RegisterAttribute("org/apache/lucene/search/FilterScorer", DoNotGenerateAcw = true)]
    public abstract class FilterScorer : global::Org.Apache.Lucene.Search.Scorer
    {
        /// <summary>
        /// Binds this managed type to the Java class name. Every field access and method call below
        /// resolves its JNI ID through this table, and the class and type properties read from it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/apache/lucene/search/FilterScorer", typeof(FilterScorer));

        /// <summary>
        /// `new` hides Scorer's class_ref, so code on this type gets the FilterScorer Java class
        /// handle rather than the base class handle.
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
        /// ThresholdClass and ThresholdType report this level's Java class and managed type to the
        /// Java.Lang.Object base. Each subclass overrides them so that its own table is used.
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

        [global::Android.Runtime.Register("in")]
        protected global::Org.Apache.Lucene.Search.Scorer In
        {
            get
            {
                // Reads the Java field `in` on every access, and nothing is cached in C#. The
                // local reference returned by GetObjectValue is handed over with TransferLocalRef,
                // so GetObject takes ownership and no separate delete is needed here.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Scorer>(_members.InstanceFields.GetObjectValue("in.Lorg/apache/lucene/search/Scorer;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                // A null value becomes a zero handle, which stores Java null. The temporary local
                // reference is deleted in finally even if SetValue throws. The Java field keeps
                // its own reference, so that delete does not clear the field.
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("in.Lorg/apache/lucene/search/Scorer;", this, new JniObjectReference(local_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
        /// over javaReference or only borrows it.
        /// </summary>
        protected FilterScorer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FilterScorer']/constructor[@name='FilterScorer' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.search.Scorer']]"
        [global::Android.Runtime.Register(".ctor", "(Lorg/apache/lucene/search/Scorer;)V", "")]
        public unsafe FilterScorer(global::Org.Apache.Lucene.Search.Scorer p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists and is bound to this peer, so
            // creating it again would produce a second, orphaned Java instance.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null p0 is passed as a zero handle, which the Java constructor receives as null.
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // The order is required. StartCreateInstance allocates for the runtime type, which may
            // be a C# subclass. SetHandle binds that object to this wrapper before
            // FinishCreateInstance runs the Java constructor, so any callback made during
            // construction finds this peer.
            var __r = _members.InstanceMethods.StartCreateInstance("(Lorg/apache/lucene/search/Scorer;)V", ((object)this).GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lorg/apache/lucene/search/Scorer;)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FilterScorer']/method[@name='advance' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("advance", "(I)I", "")]
        public sealed override unsafe int Advance(int p0)
        {
            const string __id = "advance.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The call is non-virtual, so FilterScorer's Java advance runs even for a Java
            // subclass, which matches the sealed override on the C# side.
            return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FilterScorer']/method[@name='asTwoPhaseIterator' and count(parameter)=0]"
        [global::Android.Runtime.Register("asTwoPhaseIterator", "()Lorg/apache/lucene/search/TwoPhaseIterator;", "")]
        public sealed override unsafe global::Org.Apache.Lucene.Search.TwoPhaseIterator AsTwoPhaseIterator()
        {
            const string __id = "asTwoPhaseIterator.()Lorg/apache/lucene/search/TwoPhaseIterator;";
            // Takes no arguments, so null is passed as the argument pointer. GetObject takes
            // ownership of the returned local reference.
            return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TwoPhaseIterator>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback delegate, built on the first GetCostHandler request and reused after
        /// that. The Register attribute on Cost names that handler.
        /// </summary>
        static Delegate cb_cost;
#pragma warning disable 0169
        static Delegate GetCostHandler()
        {
            if (cb_cost == null)
                cb_cost = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_Cost);
            return cb_cost;
        }

        static long n_Cost(IntPtr jnienv, IntPtr native__this)
        {
            // Java enters here. native__this is only borrowed (DoNotTransfer), and the call to
            // Cost dispatches to a C# override when one exists.
            return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.FilterScorer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cost();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FilterScorer']/method[@name='cost' and count(parameter)=0]"
        [global::Android.Runtime.Register("cost", "()J", "GetCostHandler")]
        public override unsafe long Cost()
        {
            const string __id = "cost.()J";
            // The call is virtual, so an override in a Java subclass runs. A C# subclass that
            // overrides Cost reaches this Java path only through base.Cost().
            return _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FilterScorer']/method[@name='docID' and count(parameter)=0]"
        [global::Android.Runtime.Register("docID", "()I", "")]
        public sealed override unsafe int DocID()
        {
            const string __id = "docID.()I";
            return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
        }

        static Delegate cb_freq;
#pragma warning disable 0169
        static Delegate GetFreqHandler()
        {
            if (cb_freq == null)
                cb_freq = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_Freq);
            return cb_freq;
        }

        static int n_Freq(IntPtr jnienv, IntPtr native__this)
        {
            // Java's entry point for freq. It follows the same borrow-then-dispatch pattern as
            // n_Cost.
            return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.FilterScorer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Freq();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FilterScorer']/method[@name='freq' and count(parameter)=0]"
        [global::Android.Runtime.Register("freq", "()I", "GetFreqHandler")]
        public override unsafe int Freq()
        {
            const string __id = "freq.()I";
            // A virtual JNI call whose result comes back as a Java int.
            return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FilterScorer']/method[@name='nextDoc' and count(parameter)=0]"
        [global::Android.Runtime.Register("nextDoc", "()I", "")]
        public sealed override unsafe int NextDoc()
        {
            const string __id = "nextDoc.()I";
            return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
        }

        static Delegate cb_score;
#pragma warning disable 0169
        static Delegate GetScoreHandler()
        {
            if (cb_score == null)
                cb_score = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_Score);
            return cb_score;
        }

        static float n_Score(IntPtr jnienv, IntPtr native__this)
        {
            // Java's entry point for score. It resolves the managed peer without taking its
            // reference and returns the float from Score.
            return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.FilterScorer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Score();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='FilterScorer']/method[@name='score' and count(parameter)=0]"
        [global::Android.Runtime.Register("score", "()F", "GetScoreHandler")]
        public override unsafe float Score()
        {
            const string __id = "score.()F";
            // InvokeVirtualSingleMethod matches the Java float return type, which the signature
            // marks as F.
            return _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
        }
    }

    /// <summary>
    /// A concrete peer for the abstract class, with no members of its own beyond the type tables.
    /// It lets a Java FilterScorer subclass be represented in C#.
    /// </summary>
    [global::Android.Runtime.Register("org/apache/lucene/search/FilterScorer", DoNotGenerateAcw = true)]
    internal class FilterScorerInvoker : FilterScorer
    {
        /// <summary>
        /// Keyed to typeof(FilterScorerInvoker) so that ThresholdType reports the invoker and not
        /// the abstract base.
        /// </summary>
        internal new static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/apache/lucene/search/FilterScorer", typeof(FilterScorerInvoker));

        public FilterScorerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

    }
}
