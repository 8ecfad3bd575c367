/*
 * Exposes the Java class DefaultRecentCustomization as a RecentCustomization subclass that adds
 * nothing beyond binding plumbing. The static _members field ties the managed and Java types
 * together. The class_ref, JniPeerMembers, ThresholdClass and ThresholdType overrides all read
 * from _members, so calls and type checks are answered for this class and not RecentCustomization.
 * Instances come from wrapping an existing Java handle or from the no-argument constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Zenvalor.Nim.Uikit.Impl.Customization
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.customization']/class[@name='DefaultRecentCustomization']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/impl/customization/DefaultRecentCustomization", DoNotGenerateAcw=true)]
	public class DefaultRecentCustomization : global::Com.Zenvalor.Nim.Uikit.Api.Model.Recent.RecentCustomization {

		/// <summary>
		/// Uses new to hide the parent's class handle with this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class, so the binding layer treats it, not
		/// its parent, as the Java class and managed type to match.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DefaultRecentCustomization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.customization']/class[@name='DefaultRecentCustomization']/constructor[@name='DefaultRecentCustomization' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultRecentCustomization ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists, so creating another would orphan
			// it.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the runtime type, which may be a
			// managed subclass.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Ownership of the returned local reference moves into this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor only after the handle is set.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/impl/customization/DefaultRecentCustomization", typeof (DefaultRecentCustomization));
	}
}
