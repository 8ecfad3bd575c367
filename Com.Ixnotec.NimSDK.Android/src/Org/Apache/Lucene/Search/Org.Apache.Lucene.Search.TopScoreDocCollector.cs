/*
 * Wraps the abstract Java TopScoreDocCollector and its nested abstract ScorerLeafCollector, so
 * managed code can get collectors from the Java factory methods and call or override their
 * methods. Calls go both ways: a managed call to NeedsScores or SetScorer is forwarded through
 * JNI, and the handler named in each Register attribute builds a native callback so Java can reach
 * a managed override. Because both classes are abstract, the internal Invoker subclasses,
 * registered under the same Java names, give the runtime concrete types for wrapping Java
 * instances whose own class has no managed binding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TopScoreDocCollector']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/TopScoreDocCollector", DoNotGenerateAcw=true)]
	public abstract class TopScoreDocCollector : global::Org.Apache.Lucene.Search.TopDocsCollector {
		/// <summary>
		/// Caches the Java class and method IDs for this class; every JNI call below resolves its
		/// id string through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/TopScoreDocCollector", typeof (TopScoreDocCollector));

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

		protected TopScoreDocCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TopScoreDocCollector']/method[@name='create' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("create", "(I)Lorg/apache/lucene/search/TopScoreDocCollector;", "")]
		public static unsafe global::Org.Apache.Lucene.Search.TopScoreDocCollector? Create (int p0)
		{
			// The id is the Java method name, a dot, then its JNI signature: one int argument,
			// returning a TopScoreDocCollector.
			const string __id = "create.(I)Lorg/apache/lucene/search/TopScoreDocCollector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// over releasing it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TopScoreDocCollector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TopScoreDocCollector']/method[@name='create' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.apache.lucene.search.ScoreDoc']]"
		[Register ("create", "(ILorg/apache/lucene/search/ScoreDoc;)Lorg/apache/lucene/search/TopScoreDocCollector;", "")]
		public static unsafe global::Org.Apache.Lucene.Search.TopScoreDocCollector? Create (int p0, global::Org.Apache.Lucene.Search.ScoreDoc? p1)
		{
			const string __id = "create.(ILorg/apache/lucene/search/ScoreDoc;)Lorg/apache/lucene/search/TopScoreDocCollector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TopScoreDocCollector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Kept in a static field so the delegate is built once and stays reachable for as long as
		/// native code may call through it.
		/// </summary>
		static Delegate cb_needsScores;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on NeedsScores, and called when a managed subclass that
		/// overrides NeedsScores is registered with Java. CreateDelegate wraps n_NeedsScores so
		/// that managed exceptions are marshalled instead of escaping into native code.
		/// </summary>
		static Delegate GetNeedsScoresHandler ()
		{
			if (cb_needsScores == null)
				cb_needsScores = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedsScores);
			return cb_needsScores;
		}

		/// <summary>
		/// Java entry point. DoNotTransfer is used because the JNI caller owns native__this, and
		/// the call goes through the managed virtual so that an override runs.
		/// </summary>
		static bool n_NeedsScores (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.TopScoreDocCollector __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TopScoreDocCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NeedsScores ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TopScoreDocCollector']/method[@name='needsScores' and count(parameter)=0]"
		[Register ("needsScores", "()Z", "GetNeedsScoresHandler")]
		public virtual unsafe bool NeedsScores ()
		{
			const string __id = "needsScores.()Z";
			try {
				// For an instance of this binding type, Java dispatches virtually. For a managed
				// subclass, the Java implementation is called nonvirtually, so base.NeedsScores()
				// inside an override reaches Java instead of looping back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TopScoreDocCollector.ScorerLeafCollector']"
		[global::Android.Runtime.Register ("org/apache/lucene/search/TopScoreDocCollector$ScorerLeafCollector", DoNotGenerateAcw=true)]
		public abstract class ScorerLeafCollector : global::Java.Lang.Object {
			/// <summary>
			/// The nested class is addressed by its JNI name with `$` and keeps its own table, so
			/// its IDs stay separate from the outer class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/TopScoreDocCollector$ScorerLeafCollector", typeof (ScorerLeafCollector));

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

			protected ScorerLeafCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_setScorer_Lorg_apache_lucene_search_Scorer_;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy handler pattern as for NeedsScores, here for setScorer with one object
			/// argument.
			/// </summary>
			static Delegate GetSetScorer_Lorg_apache_lucene_search_Scorer_Handler ()
			{
				if (cb_setScorer_Lorg_apache_lucene_search_Scorer_ == null)
					cb_setScorer_Lorg_apache_lucene_search_Scorer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScorer_Lorg_apache_lucene_search_Scorer_);
				return cb_setScorer_Lorg_apache_lucene_search_Scorer_;
			}

			static void n_SetScorer_Lorg_apache_lucene_search_Scorer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Apache.Lucene.Search.TopScoreDocCollector.ScorerLeafCollector __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TopScoreDocCollector.ScorerLeafCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Scorer reference also belongs to the JNI caller, so it is wrapped without
				// transfer.
				global::Org.Apache.Lucene.Search.Scorer p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Scorer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.SetScorer (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TopScoreDocCollector.ScorerLeafCollector']/method[@name='setScorer' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.search.Scorer']]"
			[Register ("setScorer", "(Lorg/apache/lucene/search/Scorer;)V", "GetSetScorer_Lorg_apache_lucene_search_Scorer_Handler")]
			public virtual unsafe void SetScorer (global::Org.Apache.Lucene.Search.Scorer? p0)
			{
				const string __id = "setScorer.(Lorg/apache/lucene/search/Scorer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// A concrete subclass with no new behaviour, registered under the nested Java class name,
		/// so that a Java ScorerLeafCollector of an unbound subclass can still be wrapped and
		/// called.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/lucene/search/TopScoreDocCollector$ScorerLeafCollector", DoNotGenerateAcw=true)]
		internal class ScorerLeafCollectorInvoker : ScorerLeafCollector {

			public ScorerLeafCollectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Hides the base table with one whose managed peer type is this invoker, which
			/// ThresholdType then reports.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/TopScoreDocCollector$ScorerLeafCollector", typeof (ScorerLeafCollectorInvoker));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
	}

	/// <summary>
	/// A concrete subclass for the abstract TopScoreDocCollector. Create can return a Java object
	/// whose class has no binding of its own, and this type lets the runtime wrap it.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/lucene/search/TopScoreDocCollector", DoNotGenerateAcw=true)]
	internal class TopScoreDocCollectorInvoker : TopScoreDocCollector {

		public TopScoreDocCollectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/TopScoreDocCollector", typeof (TopScoreDocCollectorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
