/*
 * Wraps a Java object of the abstract AbstractExpandableItem class as a concrete managed peer, so
 * that its Level can be read by calling the Java getLevel method through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Zenvalor.Nim.Uikit.Common.UI.Recyclerview.Entity {
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/ui/recyclerview/entity/AbstractExpandableItem", DoNotGenerateAcw=true)]
	internal class AbstractExpandableItemInvoker : AbstractExpandableItem, global::Com.Zenvalor.Nim.Uikit.Common.UI.Recyclerview.Entity.IExpandable {
		/// <summary>
		/// Holds the JNI member lookups for the Java class, and both overrides below return it or
		/// its managed type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/ui/recyclerview/entity/AbstractExpandableItem", typeof (AbstractExpandableItemInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle, and transfer says how its reference is owned.
		/// </summary>
		public AbstractExpandableItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

#pragma warning disable 0169
		public override unsafe int Level {
			[Register ("getLevel", "()I", "GetGetLevelHandler")]
			get {
				const string __id = "getLevel.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}
#pragma warning restore 0169
	}
}
