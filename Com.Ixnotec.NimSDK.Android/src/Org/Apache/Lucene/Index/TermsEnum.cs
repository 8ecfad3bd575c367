/*
 * Binds the Java abstract class org/apache/lucene/index/TermsEnum so it can be both wrapped and
 * subclassed from managed code. Each bound Java method appears in three forms: an abstract managed
 * method, a static n_ callback, and a Get...Handler. The n_ callback finds the managed peer for
 * the Java this and forwards to that method; the handler getter lazily creates and caches a
 * delegate for the callback. The Register attribute on each abstract method ties the Java name and
 * signature to its handler getter, so Java calls reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Index {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='TermsEnum']"
	[global::Android.Runtime.Register ("org/apache/lucene/index/TermsEnum", DoNotGenerateAcw=true)]
	public abstract class TermsEnum : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/TermsEnum", typeof (TermsEnum));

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
		/// Protected, so only subclasses construct it; the handle is wrapped, and transfer decides
		/// who owns the reference.
		/// </summary>
		protected TermsEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_docFreq;
#pragma warning disable 0169
		/// <summary>
		/// The first call builds the delegate and later calls return the same cached object. The
		/// delegate type matches n_DocFreq: environment handle, this handle, int result.
		/// </summary>
		static Delegate GetDocFreqHandler ()
		{
			if (cb_docFreq == null)
				cb_docFreq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DocFreq);
			return cb_docFreq;
		}

		/// <summary>
		/// DoNotTransfer leaves the incoming this reference owned by the caller. The lookup finds
		/// the managed object backing that Java instance, and its DocFreq result returns to Java as
		/// the int of signature ()I.
		/// </summary>
		static int n_DocFreq (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Index.TermsEnum __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.TermsEnum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DocFreq ();
		}
#pragma warning restore 0169

		[Register ("docFreq", "()I", "GetDocFreqHandler")]
		public abstract int DocFreq ();

		static Delegate cb_ord;
#pragma warning disable 0169
		static Delegate GetOrdHandler ()
		{
			if (cb_ord == null)
				cb_ord = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Ord);
			return cb_ord;
		}

		static long n_Ord (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Index.TermsEnum __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.TermsEnum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ord ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()J means no arguments and a Java long result, which maps directly to a
		/// managed long.
		/// </summary>
		[Register ("ord", "()J", "GetOrdHandler")]
		public abstract long Ord ();

		static Delegate cb_postings_Lorg_apache_lucene_index_PostingsEnum_I;
#pragma warning disable 0169
		static Delegate GetPostings_Lorg_apache_lucene_index_PostingsEnum_IHandler ()
		{
			if (cb_postings_Lorg_apache_lucene_index_PostingsEnum_I == null)
				cb_postings_Lorg_apache_lucene_index_PostingsEnum_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Postings_Lorg_apache_lucene_index_PostingsEnum_I);
			return cb_postings_Lorg_apache_lucene_index_PostingsEnum_I;
		}

		/// <summary>
		/// The PostingsEnum argument is turned into a managed peer without taking ownership, and
		/// the int p1 arrives unconverted. The returned peer goes back to Java as a new local
		/// reference through ToLocalJniHandle.
		/// </summary>
		static IntPtr n_Postings_Lorg_apache_lucene_index_PostingsEnum_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Apache.Lucene.Index.TermsEnum __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.TermsEnum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Index.PostingsEnum p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.PostingsEnum> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Postings (p0, p1));
		}
#pragma warning restore 0169

		[Register ("postings", "(Lorg/apache/lucene/index/PostingsEnum;I)Lorg/apache/lucene/index/PostingsEnum;", "GetPostings_Lorg_apache_lucene_index_PostingsEnum_IHandler")]
		public abstract global::Org.Apache.Lucene.Index.PostingsEnum Postings (global::Org.Apache.Lucene.Index.PostingsEnum p0, int p1);

		static Delegate cb_seekExact_J;
#pragma warning disable 0169
		static Delegate GetSeekExact_JHandler ()
		{
			if (cb_seekExact_J == null)
				cb_seekExact_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SeekExact_J);
			return cb_seekExact_J;
		}

		static void n_SeekExact_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Apache.Lucene.Index.TermsEnum __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.TermsEnum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekExact (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (J)V takes one long and returns nothing, so n_SeekExact_J is wired as an
		/// Action rather than a Func.
		/// </summary>
		[Register ("seekExact", "(J)V", "GetSeekExact_JHandler")]
		public abstract void SeekExact (long p0);

		static Delegate cb_totalTermFreq;
#pragma warning disable 0169
		static Delegate GetTotalTermFreqHandler ()
		{
			if (cb_totalTermFreq == null)
				cb_totalTermFreq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_TotalTermFreq);
			return cb_totalTermFreq;
		}

		/// <summary>
		/// Follows the same path as n_Ord: no arguments beyond the environment and this handle, and
		/// a long result.
		/// </summary>
		static long n_TotalTermFreq (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Index.TermsEnum __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.TermsEnum> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalTermFreq ();
		}
#pragma warning restore 0169

		[Register ("totalTermFreq", "()J", "GetTotalTermFreqHandler")]
		public abstract long TotalTermFreq ();
	}
}
