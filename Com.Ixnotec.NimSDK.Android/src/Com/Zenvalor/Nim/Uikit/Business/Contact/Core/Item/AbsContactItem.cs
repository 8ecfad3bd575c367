/*
 * Abstract wrapper for the Java AbsContactItem class with no bound methods, so managed code sees
 * instances only as Java objects of this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Item {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.item']/class[@name='AbsContactItem']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/business/contact/core/item/AbsContactItem", DoNotGenerateAcw=true)]
	public abstract class AbsContactItem : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/business/contact/core/item/AbsContactItem", typeof (AbsContactItem));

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
		/// DoNotGenerateAcw on the class means no Java class is emitted for it, so this
		/// constructor, given an existing reference and an ownership mode, is how instances reach
		/// managed code.
		/// </summary>
		protected AbsContactItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
