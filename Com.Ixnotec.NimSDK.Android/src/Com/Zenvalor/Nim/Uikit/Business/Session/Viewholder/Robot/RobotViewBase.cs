/*
 * Lets a managed subclass implement the Java RobotViewBase. Java calls to getResLayout, onInflate,
 * onBindContentView and onParentMeasured each enter through a static n_ method, which finds the
 * managed peer and forwards to the matching abstract member. Each Register attribute names a
 * static Get…Handler that builds that entry point's delegate once and caches it in a cb_ field.
 * The class holds no instance state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Business.Session.Viewholder.Robot {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.session.viewholder.robot']/class[@name='RobotViewBase']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/business/session/viewholder/robot/RobotViewBase", DoNotGenerateAcw=true)]
	public abstract class RobotViewBase : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/business/session/viewholder/robot/RobotViewBase", typeof (RobotViewBase));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RobotViewBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Null until Java first binds getResLayout; after that, every lookup reuses this one
		/// delegate.
		/// </summary>
		static Delegate cb_getResLayout;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the name in the Register attribute on ResLayout. CreateDelegate
		/// wraps n_GetResLayout so that a managed exception goes to the runtime's handler instead
		/// of unwinding across JNI.
		/// </summary>
		static Delegate GetGetResLayoutHandler ()
		{
			if (cb_getResLayout == null)
				cb_getResLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResLayout);
			return cb_getResLayout;
		}

		/// <summary>
		/// DoNotTransfer means the lookup only borrows native__this; JNI still owns that reference
		/// for the length of the call.
		/// </summary>
		static int n_GetResLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenvalor.Nim.Uikit.Business.Session.Viewholder.Robot.RobotViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Business.Session.Viewholder.Robot.RobotViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResLayout;
		}
#pragma warning restore 0169

		/// <summary>
		/// Whatever int the subclass returns goes back to Java unchanged.
		/// </summary>
		protected abstract int ResLayout {
			[Register ("getResLayout", "()I", "GetGetResLayoutHandler")] get;
		}

		static Delegate cb_onBindContentView;
#pragma warning disable 0169
		static Delegate GetOnBindContentViewHandler ()
		{
			if (cb_onBindContentView == null)
				cb_onBindContentView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBindContentView);
			return cb_onBindContentView;
		}

		/// <summary>
		/// Uses the same peer lookup as n_GetResLayout, then makes a plain call; being void, it
		/// hands nothing back to Java.
		/// </summary>
		static void n_OnBindContentView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenvalor.Nim.Uikit.Business.Session.Viewholder.Robot.RobotViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Business.Session.Viewholder.Robot.RobotViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBindContentView ();
		}
#pragma warning restore 0169

		[Register ("onBindContentView", "()V", "GetOnBindContentViewHandler")]
		protected abstract void OnBindContentView ();

		static Delegate cb_onInflate;
#pragma warning disable 0169
		static Delegate GetOnInflateHandler ()
		{
			if (cb_onInflate == null)
				cb_onInflate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInflate);
			return cb_onInflate;
		}

		static void n_OnInflate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenvalor.Nim.Uikit.Business.Session.Viewholder.Robot.RobotViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Business.Session.Viewholder.Robot.RobotViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInflate ();
		}
#pragma warning restore 0169

		[Register ("onInflate", "()V", "GetOnInflateHandler")]
		protected abstract void OnInflate ();

		/// <summary>
		/// Each Java method has its own cache, so each entry point's delegate is built
		/// independently of the others.
		/// </summary>
		static Delegate cb_onParentMeasured_II;
#pragma warning disable 0169
		static Delegate GetOnParentMeasured_IIHandler ()
		{
			if (cb_onParentMeasured_II == null)
				cb_onParentMeasured_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnParentMeasured_II);
			return cb_onParentMeasured_II;
		}

		/// <summary>
		/// A JNI int maps straight to a C# int, so p0 and p1 need no conversion before reaching
		/// OnParentMeasured.
		/// </summary>
		static void n_OnParentMeasured_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Zenvalor.Nim.Uikit.Business.Session.Viewholder.Robot.RobotViewBase __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Business.Session.Viewholder.Robot.RobotViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnParentMeasured (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Public, unlike the other three abstract members, so code outside subclasses can call it
		/// too.
		/// </summary>
		[Register ("onParentMeasured", "(II)V", "GetOnParentMeasured_IIHandler")]
		public abstract void OnParentMeasured (int p0, int p1);
	}
}
