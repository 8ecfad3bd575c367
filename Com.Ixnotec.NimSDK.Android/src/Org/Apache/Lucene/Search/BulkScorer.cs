/*
 * Abstract peer with a single abstract method, cost, returning a Java long; managed subclasses
 * implement it, and Java reaches them through a cached delegate and the n_Cost callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='BulkScorer']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/BulkScorer", DoNotGenerateAcw=true)]
	public abstract class BulkScorer : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table for this Java class, used by the overrides below to report its JNI
		/// type and managed type to the base object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/BulkScorer", typeof (BulkScorer));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BulkScorer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate cache for cost, filled on the first connector call.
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
		/// The long result crosses JNI as a primitive, so no handle conversion or reference cleanup
		/// is needed; only the instance handle is wrapped, without taking ownership.
		/// </summary>
		static long n_Cost (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.BulkScorer __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.BulkScorer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cost ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()J" means no arguments and a Java long result, which maps directly to C# long.
		/// </summary>
		[Register ("cost", "()J", "GetCostHandler")]
		public abstract long Cost ();
	}
}
