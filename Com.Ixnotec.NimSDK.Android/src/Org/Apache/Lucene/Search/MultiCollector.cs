/*
 * Exposes the Java needsScores method on a wrapped collector and lets a managed subclass override
 * it so that Java calls reach the override. Calls from managed code go into Java through
 * InvokeVirtualBooleanMethod. Calls from Java enter through n_NeedsScores, which the runtime finds
 * through the handler name given in the Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search
{

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MultiCollector']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/MultiCollector", DoNotGenerateAcw=true)]
	public partial class MultiCollector : global::Java.Lang.Object
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/MultiCollector", typeof (MultiCollector));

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

		protected MultiCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		private static Delegate cb_needsScores;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on first request and keeps it in cb_needsScores, so later
		/// requests return the same delegate.
		/// </summary>
		static Delegate GetNeedsScoresHandler ()
		{
			if (cb_needsScores == null)
				cb_needsScores = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedsScores);
			return cb_needsScores;
		}

		static bool n_NeedsScores (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind the Java this pointer. DoNotTransfer is used because
			// that reference belongs to the JNI caller.
			global::Org.Apache.Lucene.Search.MultiCollector __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.MultiCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedsScores ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MultiCollector']/method[@name='needsScores' and count(parameter)=0]"
		[global::Android.Runtime.Register ("needsScores", "()Z", "GetNeedsScoresHandler")]
		public virtual unsafe bool NeedsScores ()
		{
			const string __id = "needsScores.()Z";

			try {

				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

	}
}
