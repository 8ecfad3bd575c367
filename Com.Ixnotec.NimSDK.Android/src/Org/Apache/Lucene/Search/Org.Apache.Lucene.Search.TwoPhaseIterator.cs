/*
 * Wraps the abstract Java TwoPhaseIterator so managed code can subclass it or use Java instances
 * of it. Approximation and Matches can be overridden in managed code: the handlers named in their
 * Register attributes build native callbacks that carry Java calls into the managed members, while
 * managed calls go to Java through the static member table. The static AsDocIdSetIterator and
 * AsTwoPhaseIterator call Java static methods that convert between a TwoPhaseIterator and a
 * DocIdSetIterator, and they wrap the result. TwoPhaseIteratorInvoker supplies a concrete Matches
 * for Java instances whose class has no managed binding.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Apache.Lucene.Search {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TwoPhaseIterator']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/TwoPhaseIterator", DoNotGenerateAcw=true)]
	public abstract class TwoPhaseIterator : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/TwoPhaseIterator", typeof (TwoPhaseIterator));

		internal static new IntPtr class_ref {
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

		protected TwoPhaseIterator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Protected because the class is abstract. A managed subclass passes the DocIdSetIterator
		/// to the Java constructor, and GetType() makes Java build the subclass's own Java type.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/lucene/search/DocIdSetIterator;)V", "")]
		protected unsafe TwoPhaseIterator (global::Org.Apache.Lucene.Search.DocIdSetIterator p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/lucene/search/DocIdSetIterator;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/lucene/search/DocIdSetIterator;)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_approximation;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for approximation once and keeps it in cb_approximation so native
		/// code can keep calling it.
		/// </summary>
		static Delegate GetApproximationHandler ()
		{
			if (cb_approximation == null)
				cb_approximation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Approximation);
			return cb_approximation;
		}

		static IntPtr n_Approximation (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.TwoPhaseIterator __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TwoPhaseIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local reference for Java, and the JNI caller
			// receives and owns that reference.
			return JNIEnv.ToLocalJniHandle (__this.Approximation ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TwoPhaseIterator']/method[@name='approximation' and count(parameter)=0]"
		[Register ("approximation", "()Lorg/apache/lucene/search/DocIdSetIterator;", "GetApproximationHandler")]
		public virtual unsafe global::Org.Apache.Lucene.Search.DocIdSetIterator? Approximation ()
		{
			const string __id = "approximation.()Lorg/apache/lucene/search/DocIdSetIterator;";
			try {
				// Dispatch depends on the peer. It is virtual for a plain wrapper and nonvirtual
				// on the Java TwoPhaseIterator for a managed subclass, so a base call from an
				// override does not re-enter the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.DocIdSetIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TwoPhaseIterator']/method[@name='asDocIdSetIterator' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.search.TwoPhaseIterator']]"
		[Register ("asDocIdSetIterator", "(Lorg/apache/lucene/search/TwoPhaseIterator;)Lorg/apache/lucene/search/DocIdSetIterator;", "")]
		public static unsafe global::Org.Apache.Lucene.Search.DocIdSetIterator? AsDocIdSetIterator (global::Org.Apache.Lucene.Search.TwoPhaseIterator p0)
		{
			const string __id = "asDocIdSetIterator.(Lorg/apache/lucene/search/TwoPhaseIterator;)Lorg/apache/lucene/search/DocIdSetIterator;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Static call on the Java class with no instance; the JNI signature takes a
				// TwoPhaseIterator and returns a DocIdSetIterator.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.DocIdSetIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TwoPhaseIterator']/method[@name='asTwoPhaseIterator' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.search.DocIdSetIterator']]"
		[Register ("asTwoPhaseIterator", "(Lorg/apache/lucene/search/DocIdSetIterator;)Lorg/apache/lucene/search/TwoPhaseIterator;", "")]
		public static unsafe global::Org.Apache.Lucene.Search.TwoPhaseIterator? AsTwoPhaseIterator (global::Org.Apache.Lucene.Search.DocIdSetIterator? p0)
		{
			const string __id = "asTwoPhaseIterator.(Lorg/apache/lucene/search/DocIdSetIterator;)Lorg/apache/lucene/search/TwoPhaseIterator;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The reverse conversion. The returned Java object is wrapped as a
				// TwoPhaseIterator, using the invoker type if its Java class has no binding of its
				// own.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TwoPhaseIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_matches;
#pragma warning disable 0169
		static Delegate GetMatchesHandler ()
		{
			if (cb_matches == null)
				cb_matches = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Matches);
			return cb_matches;
		}

		/// <summary>
		/// Called by Java for a managed subclass's matches; it routes to that subclass's required
		/// Matches override.
		/// </summary>
		static bool n_Matches (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.TwoPhaseIterator __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TwoPhaseIterator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Matches ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TwoPhaseIterator']/method[@name='matches' and count(parameter)=0]"
		[Register ("matches", "()Z", "GetMatchesHandler")]
		public abstract bool Matches ();
	}

	/// <summary>
	/// Registered under the same Java name and used only to wrap Java objects, so its Matches
	/// forwards to Java.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/lucene/search/TwoPhaseIterator", DoNotGenerateAcw=true)]
	internal class TwoPhaseIteratorInvoker : TwoPhaseIterator {

		public TwoPhaseIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Member table typed to the invoker, so ThresholdType resolves to TwoPhaseIteratorInvoker.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/TwoPhaseIterator", typeof (TwoPhaseIteratorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("matches", "()Z", "GetMatchesHandler")]
		public override unsafe bool Matches ()
		{
			const string __id = "matches.()Z";
			try {
				// Abstract invocation dispatches virtually, so the implementation in the Java
				// object's own class runs.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}
}
