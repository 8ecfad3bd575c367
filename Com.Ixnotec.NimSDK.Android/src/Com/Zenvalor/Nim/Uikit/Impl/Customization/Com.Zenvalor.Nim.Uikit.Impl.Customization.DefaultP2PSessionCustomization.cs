/*
 * Makes the Java class com/zenvalor/nim/uikit/impl/customization/DefaultP2PSessionCustomization
 * usable from C# as a SessionCustomization subclass that adds no members of its own. The static
 * _members table links this managed type to that Java class. The class_ref, JniPeerMembers and
 * Threshold overrides all read from _members, so lookups resolve against this class and not its
 * parent. An instance either wraps an existing Java reference or, through the parameterless
 * constructor, asks Java to create a new object.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Zenvalor.Nim.Uikit.Impl.Customization
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.customization']/class[@name='DefaultP2PSessionCustomization']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/impl/customization/DefaultP2PSessionCustomization", DoNotGenerateAcw=true)]
	public class DefaultP2PSessionCustomization : global::Com.Zenvalor.Nim.Uikit.Api.Model.Session.SessionCustomization {

		/// <summary>
		/// Hides the parent's class_ref so callers get this class's own JNI class handle.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected DefaultP2PSessionCustomization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.customization']/class[@name='DefaultP2PSessionCustomization']/constructor[@name='DefaultP2PSessionCustomization' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultP2PSessionCustomization ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, for example when Java itself created this
			// instance, return so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own Java type instead of this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new local reference before FinishCreateInstance, which needs this instance
			// to already have a peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The class name here must match the one in the Register attribute above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/impl/customization/DefaultP2PSessionCustomization", typeof (DefaultP2PSessionCustomization));
	}
}
