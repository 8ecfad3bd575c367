/*
 * Declares the managed type for a Java prefix query built on AutomatonQuery. This declaration adds
 * only the JNI plumbing and a protected constructor that wraps an existing Java object. It has no
 * public constructor, so instances come from wrapping handles, and query members are inherited
 * from AutomatonQuery.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search
{

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='PrefixQuery']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/PrefixQuery", DoNotGenerateAcw = true)]
	public partial class PrefixQuery : global::Org.Apache.Lucene.Search.AutomatonQuery
	{
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/PrefixQuery", typeof (PrefixQuery));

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

		protected PrefixQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
