/*
 * Abstract peer for a Java iterator with four abstract methods, advance, cost, docID and nextDoc,
 * each taking and returning only primitives. Every method has the same wiring: a static delegate
 * cache filled on first request by its connector, and an n_ callback that resolves the managed
 * instance from the JNI handle with DoNotTransfer. The callback returns the override's value
 * directly, with no reference marshalling. Scorer derives from this class and inherits all four
 * methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='DocIdSetIterator']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/DocIdSetIterator", DoNotGenerateAcw=true)]
	public abstract class DocIdSetIterator : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table for this Java class; subclasses such as Scorer declare their own,
		/// which hides this field.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/DocIdSetIterator", typeof (DocIdSetIterator));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DocIdSetIterator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cache for advance, built once by GetAdvance_IHandler.
		/// </summary>
		static Delegate cb_advance_I;
#pragma warning disable 0169
		static Delegate GetAdvance_IHandler ()
		{
			// The Func type follows the callback's signature: env, this, an int argument and an
			// int result.
			if (cb_advance_I == null)
				cb_advance_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Advance_I);
			return cb_advance_I;
		}

		/// <summary>
		/// p0 arrives as a plain int and the result is returned unchanged, so only the instance
		/// handle needs wrapping.
		/// </summary>
		static int n_Advance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Lucene.Search.DocIdSetIterator __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.DocIdSetIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Advance (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(I)I" means one Java int argument and a Java int result.
		/// </summary>
		[Register ("advance", "(I)I", "GetAdvance_IHandler")]
		public abstract int Advance (int p0);

		/// <summary>
		/// Delegate cache for cost, separate from the one in BulkScorer even though the Java
		/// signature is the same.
		/// </summary>
		static Delegate cb_cost;
#pragma warning disable 0169
		static Delegate GetCostHandler ()
		{
			if (cb_cost == null)
				cb_cost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Cost);
			return cb_cost;
		}

		/// <summary>
		/// Returns the override's long directly, because primitives need no reference management
		/// across JNI.
		/// </summary>
		static long n_Cost (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.DocIdSetIterator __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.DocIdSetIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cost ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()J": no arguments and a long result.
		/// </summary>
		[Register ("cost", "()J", "GetCostHandler")]
		public abstract long Cost ();

		/// <summary>
		/// Delegate cache for docID.
		/// </summary>
		static Delegate cb_docID;
#pragma warning disable 0169
		static Delegate GetDocIDHandler ()
		{
			if (cb_docID == null)
				cb_docID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DocID);
			return cb_docID;
		}

		/// <summary>
		/// Resolves the managed instance and returns its int result with no conversion.
		/// </summary>
		static int n_DocID (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.DocIdSetIterator __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.DocIdSetIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DocID ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()I": no arguments and an int result.
		/// </summary>
		[Register ("docID", "()I", "GetDocIDHandler")]
		public abstract int DocID ();

		/// <summary>
		/// Delegate cache for nextDoc.
		/// </summary>
		static Delegate cb_nextDoc;
#pragma warning disable 0169
		static Delegate GetNextDocHandler ()
		{
			if (cb_nextDoc == null)
				cb_nextDoc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_NextDoc);
			return cb_nextDoc;
		}

		/// <summary>
		/// Shaped like n_DocID; only the Java method each connector registers differs.
		/// </summary>
		static int n_NextDoc (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.DocIdSetIterator __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.DocIdSetIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextDoc ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Shares the "()I" signature with docID, so the Java name in Register is all that tells
		/// the two callbacks apart.
		/// </summary>
		[Register ("nextDoc", "()I", "GetNextDocHandler")]
		public abstract int NextDoc ();
	}
}
