/*
 * Wraps a Java object whose runtime class extends the abstract RobotViewBase but has no managed
 * counterpart of its own, so managed code can call its abstract members. Each override forwards
 * the call to Java through JNI. It looks up the Java method in the shared _members table by a
 * "name.signature" key and passes the arguments as a native array. The Java side's own
 * implementation does the work and supplies any result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Business.Session.Viewholder.Robot
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.session.viewholder.robot']/class[@name='RobotViewBase']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/business/session/viewholder/robot/RobotViewBase", DoNotGenerateAcw=true)]
	internal class RobotViewBaseInvoker : RobotViewBase {
		/// <summary>
		/// The handle is an existing JNI object reference, and transfer tells the base class
		/// whether this wrapper takes over that reference or copies it.
		/// </summary>
		public RobotViewBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Ties the Java class path to this managed type, and every method lookup below goes
		/// through this one shared table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/business/session/viewholder/robot/RobotViewBase", typeof (RobotViewBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is this invoker type.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.session.viewholder.robot']/class[@name='RobotViewBase']/method[@name='getResLayout' and count(parameter)=0]"
		protected override unsafe int ResLayout {
			[Register ("getResLayout", "()I", "GetGetResLayoutHandler")]
			get {
				const string __id = "getResLayout.()I";
				try {
					// An abstract invoke uses virtual dispatch, so the Java subclass's override
					// runs; "()I" means no arguments and an int result.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.session.viewholder.robot']/class[@name='RobotViewBase']/method[@name='onBindContentView' and count(parameter)=0]"
		[Register ("onBindContentView", "()V", "GetOnBindContentViewHandler")]
		protected override unsafe void OnBindContentView ()
		{
			const string __id = "onBindContentView.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.session.viewholder.robot']/class[@name='RobotViewBase']/method[@name='onInflate' and count(parameter)=0]"
		[Register ("onInflate", "()V", "GetOnInflateHandler")]
		protected override unsafe void OnInflate ()
		{
			const string __id = "onInflate.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.session.viewholder.robot']/class[@name='RobotViewBase']/method[@name='onParentMeasured' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onParentMeasured", "(II)V", "GetOnParentMeasured_IIHandler")]
		public override unsafe void OnParentMeasured (int p0, int p1)
		{
			const string __id = "onParentMeasured.(II)V";
			try {
				// The two ints are stored in the order the "(II)V" signature expects, in stack
				// memory that only lives until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
