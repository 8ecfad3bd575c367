/*
 * Managed wrapper for a Java TextQuery object; it binds no query methods, only the class lookup
 * and reference handling that every wrapper here shares.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Query {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.query']/class[@name='TextQuery']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/business/contact/core/query/TextQuery", DoNotGenerateAcw=true)]
	public class TextQuery : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/business/contact/core/query/TextQuery", typeof (TextQuery));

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
		/// transfer tells the base class whether to adopt the incoming JNI reference or leave it
		/// with the code that passed it.
		/// </summary>
		protected TextQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
