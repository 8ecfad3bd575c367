/*
 * Binds the Java class DefaultTeamSessionCustomization to C# as a SessionCustomization subclass,
 * with the same shape as the peer-to-peer session variant. All of the handle and type members
 * return values from the static _members table, which names the Java class. The binding runtime
 * therefore treats this class, not SessionCustomization, as the Java type behind each instance. A
 * new object comes from the parameterless constructor, and an existing Java object can be wrapped
 * through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Zenvalor.Nim.Uikit.Impl.Customization
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.customization']/class[@name='DefaultTeamSessionCustomization']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/impl/customization/DefaultTeamSessionCustomization", DoNotGenerateAcw=true)]
	public class DefaultTeamSessionCustomization : global::Com.Zenvalor.Nim.Uikit.Api.Model.Session.SessionCustomization {

		/// <summary>
		/// Gives this type its own JNI class handle in place of the inherited one.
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
		/// Used to wrap a Java object that already exists, without calling a Java constructor.
		/// </summary>
		protected DefaultTeamSessionCustomization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.customization']/class[@name='DefaultTeamSessionCustomization']/constructor[@name='DefaultTeamSessionCustomization' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultTeamSessionCustomization ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, so one managed instance never
			// gets two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// The Java type chosen comes from GetType(), so a subclass is built as its own type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper own the reference from the create call.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Shared by every member above and built once for the type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/impl/customization/DefaultTeamSessionCustomization", typeof (DefaultTeamSessionCustomization));
	}
}
