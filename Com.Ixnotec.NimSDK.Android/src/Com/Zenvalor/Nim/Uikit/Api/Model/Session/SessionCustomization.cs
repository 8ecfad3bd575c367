/*
 * Typed managed handle on a Java SessionCustomization object. No Java methods are bound, so from
 * C# it is passed along rather than called.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Api.Model.Session {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.api.model.session']/class[@name='SessionCustomization']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/api/model/session/SessionCustomization", DoNotGenerateAcw=true)]
	public class SessionCustomization : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the JNI class name; if that name stops matching the Java class, lookups through
		/// these peer members fail.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/api/model/session/SessionCustomization", typeof (SessionCustomization));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SessionCustomization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
