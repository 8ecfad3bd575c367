/*
 * Managed peer for the Java class org.apache.lucene.util.automaton.CompiledAutomaton, declaring no
 * methods of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Util.Automaton {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.util.automaton']/class[@name='CompiledAutomaton']"
	[global::Android.Runtime.Register ("org/apache/lucene/util/automaton/CompiledAutomaton", DoNotGenerateAcw=true)]
	public class CompiledAutomaton : global::Java.Lang.Object {
		/// <summary>
		/// JNI class lookup shared by every instance. ThresholdClass and ThresholdType both read
		/// it, so the runtime can tell this exact type apart from a managed subclass.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/util/automaton/CompiledAutomaton", typeof (CompiledAutomaton));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CompiledAutomaton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
