/*
 * Wraps a Java attribute object that holds one float, the maximum non-competitive boost, so
 * managed code can read and write it and use the attribute's Clear and CopyTo operations. Each
 * member here forwards to the Java object through the cached JNI member table in _members. The
 * calls are nonvirtual because the class is sealed, so no managed override exists that would need
 * a Java call routed back. An instance either wraps a handle it is given or creates its own Java
 * object in the parameterless constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search
{

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MaxNonCompetitiveBoostAttributeImpl']"
	[global::Android.Runtime.Register("org/apache/lucene/search/MaxNonCompetitiveBoostAttributeImpl", DoNotGenerateAcw = true)]
	public sealed partial class MaxNonCompetitiveBoostAttributeImpl : global::Org.Apache.Lucene.Util.AttributeImpl
	{
		/// <summary>
		/// Resolves and caches the Java class and its method IDs, keyed by name and JNI signature.
		/// The new modifier hides the base class table, so lookups made by this class go to this
		/// Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/MaxNonCompetitiveBoostAttributeImpl", typeof (MaxNonCompetitiveBoostAttributeImpl));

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
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the reference or leaves it with the caller.
		/// </summary>
		internal MaxNonCompetitiveBoostAttributeImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{

		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MaxNonCompetitiveBoostAttributeImpl']/constructor[@name='MaxNonCompetitiveBoostAttributeImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MaxNonCompetitiveBoostAttributeImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this object and is
			// activating its managed peer, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {

				// StartCreateInstance creates the Java object for the runtime type. SetHandle then
				// takes over its local reference, and FinishCreateInstance completes construction.
				// The handle must be set before the finish step runs.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		public unsafe float MaxNonCompetitiveBoost {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MaxNonCompetitiveBoostAttributeImpl']/method[@name='getMaxNonCompetitiveBoost' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxNonCompetitiveBoost", "()F", "")]
			get {
				// The JNI descriptor ()F means no arguments and a Java float result, which maps
				// directly to the C# float.
				const string __id = "getMaxNonCompetitiveBoost.()F";

				try {

					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MaxNonCompetitiveBoostAttributeImpl']/method[@name='setMaxNonCompetitiveBoost' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setMaxNonCompetitiveBoost", "(F)V", "")]
			set {
				const string __id = "setMaxNonCompetitiveBoost.(F)V";

				try {
					// A single stack-allocated argument slot carries the float and lives only for
					// this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MaxNonCompetitiveBoostAttributeImpl']/method[@name='clear' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clear", "()V", "")]
		public sealed override unsafe void Clear ()
		{
			const string __id = "clear.()V";

			try {

				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='MaxNonCompetitiveBoostAttributeImpl']/method[@name='copyTo' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.util.AttributeImpl']]"
		[global::Android.Runtime.Register ("copyTo", "(Lorg/apache/lucene/util/AttributeImpl;)V", "")]
		public sealed override unsafe void CopyTo (global::Org.Apache.Lucene.Util.AttributeImpl p0)
		{
			const string __id = "copyTo.(Lorg/apache/lucene/util/AttributeImpl;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null target is sent to Java as a null reference; otherwise the wrapper's
				// handle is passed. The copy is done by the Java method on the Java objects.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
