/*
 * Abstract base for expandable list items. It declares IExpandable and supplies the Java side of
 * getLevel, which Java calls through n_GetLevel to read the managed subclass's Level. The delegate
 * for that entry point is created on first request and cached in cb_getLevel, and the JNI class
 * lookup is shared through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Common.UI.Recyclerview.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.ui.recyclerview.entity']/class[@name='AbstractExpandableItem']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/ui/recyclerview/entity/AbstractExpandableItem", DoNotGenerateAcw=true)]
	public abstract class AbstractExpandableItem : global::Java.Lang.Object, global::Com.Zenvalor.Nim.Uikit.Common.UI.Recyclerview.Entity.IExpandable {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/ui/recyclerview/entity/AbstractExpandableItem", typeof (AbstractExpandableItem));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AbstractExpandableItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getLevel;
#pragma warning disable 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevel);
			return cb_getLevel;
		}

		/// <summary>
		/// DoNotTransfer leaves the JNI reference to native__this owned by the caller; the peer it
		/// finds is the managed subclass instance.
		/// </summary>
		static int n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenvalor.Nim.Uikit.Common.UI.Recyclerview.Entity.AbstractExpandableItem __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.UI.Recyclerview.Entity.AbstractExpandableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Level;
		}
#pragma warning restore 0169

		/// <summary>
		/// Satisfies IExpandable.Level; the int a subclass returns here is exactly what Java's
		/// getLevel sees.
		/// </summary>
		public abstract int Level {
			[Register ("getLevel", "()I", "GetGetLevelHandler")] get;
		}
	}
}
