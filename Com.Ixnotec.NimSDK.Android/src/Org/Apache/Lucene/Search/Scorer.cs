/*
 * Abstract peer that adds score, freq and asTwoPhaseIterator to DocIdSetIterator. score and freq
 * are abstract, and Java reaches managed overrides of them through cached delegates and n_
 * callbacks. asTwoPhaseIterator is virtual: by default it calls the Java implementation, and a
 * managed override is reached from Java the same way as the other two. The class declares its own
 * peer-member table, so its lookups resolve against this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Scorer']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/Scorer", DoNotGenerateAcw=true)]
	public abstract class Scorer : global::Org.Apache.Lucene.Search.DocIdSetIterator {
		/// <summary>
		/// Hides DocIdSetIterator's table of the same name; JniPeerMembers returns this one for
		/// Scorer instances.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/Scorer", typeof (Scorer));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Scorer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cache for asTwoPhaseIterator.
		/// </summary>
		static Delegate cb_asTwoPhaseIterator;
#pragma warning disable 0169
		static Delegate GetAsTwoPhaseIteratorHandler ()
		{
			if (cb_asTwoPhaseIterator == null)
				cb_asTwoPhaseIterator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsTwoPhaseIterator);
			return cb_asTwoPhaseIterator;
		}

		/// <summary>
		/// Returns the override's result as a fresh local reference, and a null result becomes a
		/// Java null.
		/// </summary>
		static IntPtr n_AsTwoPhaseIterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.Scorer __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Scorer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsTwoPhaseIterator ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual rather than abstract: a subclass that does not override it gets the Java
		/// implementation.
		/// </summary>
		[Register ("asTwoPhaseIterator", "()Lorg/apache/lucene/search/TwoPhaseIterator;", "GetAsTwoPhaseIteratorHandler")]
		public virtual unsafe global::Org.Apache.Lucene.Search.TwoPhaseIterator AsTwoPhaseIterator ()
		{
			const string __id = "asTwoPhaseIterator.()Lorg/apache/lucene/search/TwoPhaseIterator;";
			// A null argument pointer is passed because the Java method takes no parameters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Takes over the returned local reference; a zero handle yields a null managed result.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TwoPhaseIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for freq.
		/// </summary>
		static Delegate cb_freq;
#pragma warning disable 0169
		static Delegate GetFreqHandler ()
		{
			if (cb_freq == null)
				cb_freq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Freq);
			return cb_freq;
		}

		/// <summary>
		/// The int result is returned as-is across JNI.
		/// </summary>
		static int n_Freq (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.Scorer __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Scorer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Freq ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()I": no arguments and an int result.
		/// </summary>
		[Register ("freq", "()I", "GetFreqHandler")]
		public abstract int Freq ();

		/// <summary>
		/// Delegate cache for score.
		/// </summary>
		static Delegate cb_score;
#pragma warning disable 0169
		static Delegate GetScoreHandler ()
		{
			if (cb_score == null)
				cb_score = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Score);
			return cb_score;
		}

		/// <summary>
		/// The float result crosses JNI as a primitive, so no conversion or cleanup is needed.
		/// </summary>
		static float n_Score (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.Scorer __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Scorer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Score ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()F": no arguments and a Java float result, which maps to C# float.
		/// </summary>
		[Register ("score", "()F", "GetScoreHandler")]
		public abstract float Score ();
	}
}
