/*
 * Wraps the abstract Java Weight and its nested DefaultBulkScorer so managed code can subclass
 * them or use Java instances of them. Managed subclasses must implement the abstract members
 * ValueForNormalization and Normalize. Java reaches those implementations through the native
 * callbacks built by the handlers named in their Register attributes, and WeightInvoker implements
 * them for plain Java objects by forwarding over JNI. Query is read through a nonvirtual Java
 * call, and the protected ParentQuery property reads and writes the Java field parentQuery
 * directly. DefaultBulkScorer wraps a Java object built from a Scorer and exposes its Java cost.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Apache.Lucene.Search {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Weight']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/Weight", DoNotGenerateAcw=true)]
	public abstract class Weight : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/Weight", typeof (Weight));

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

		protected Weight (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Protected constructor for managed subclasses; the Query goes to the Java constructor in
		/// the single argument slot.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/lucene/search/Query;)V", "")]
		protected unsafe Weight (global::Org.Apache.Lucene.Search.Query p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/lucene/search/Query;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/lucene/search/Query;)V", this, __args);
			} finally {
			}
		}

		public unsafe global::Org.Apache.Lucene.Search.Query Query {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Weight']/method[@name='getQuery' and count(parameter)=0]"
			[Register ("getQuery", "()Lorg/apache/lucene/search/Query;", "")]
			get {
				const string __id = "getQuery.()Lorg/apache/lucene/search/Query;";
				try {
					// Nonvirtual: this always runs Weight's own Java getQuery, never a subclass
					// override, and the property gives managed code no override hook.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getValueForNormalization;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getValueForNormalization callback once; the delegate is held in the static
		/// field so it stays alive after native registration.
		/// </summary>
		static Delegate GetGetValueForNormalizationHandler ()
		{
			if (cb_getValueForNormalization == null)
				cb_getValueForNormalization = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetValueForNormalization);
			return cb_getValueForNormalization;
		}

		static float n_GetValueForNormalization (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.Weight __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Weight> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the abstract property, so Java receives the value from the managed subclass's
			// getter.
			return __this.ValueForNormalization;
		}
#pragma warning restore 0169

		/// <summary>
		/// No managed body here: managed subclasses supply the value, and WeightInvoker fetches it
		/// from Java for objects created in Java.
		/// </summary>
		public abstract float ValueForNormalization {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Weight']/method[@name='getValueForNormalization' and count(parameter)=0]"
			[Register ("getValueForNormalization", "()F", "GetGetValueForNormalizationHandler")]
			get;
		}

		static Delegate cb_normalize_FF;
#pragma warning disable 0169
		static Delegate GetNormalize_FFHandler ()
		{
			if (cb_normalize_FF == null)
				cb_normalize_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_Normalize_FF);
			return cb_normalize_FF;
		}

		/// <summary>
		/// Both floats arrive in Java's argument order and are passed unchanged to the managed
		/// Normalize.
		/// </summary>
		static void n_Normalize_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Org.Apache.Lucene.Search.Weight __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Weight> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Normalize (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Weight']/method[@name='normalize' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("normalize", "(FF)V", "GetNormalize_FFHandler")]
		public abstract void Normalize (float p0, float p1);

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Weight']/field[@name='parentQuery']"
		[Register ("parentQuery")]
		protected global::Org.Apache.Lucene.Search.Query ParentQuery {
			get {
				const string __id = "parentQuery.Lorg/apache/lucene/search/Query;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The ! only affects compile-time nullable analysis; it does not check the value.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "parentQuery.Lorg/apache/lucene/search/Query;";
				// Converts the managed Query into a local reference, which is released in finally
				// once the Java field holds the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Weight.DefaultBulkScorer']"
		[global::Android.Runtime.Register ("org/apache/lucene/search/Weight$DefaultBulkScorer", DoNotGenerateAcw=true)]
		protected internal class DefaultBulkScorer : global::Org.Apache.Lucene.Search.BulkScorer {
			/// <summary>
			/// Hides the member table inherited from the BulkScorer peer, so IDs resolve against
			/// Weight$DefaultBulkScorer.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/Weight$DefaultBulkScorer", typeof (DefaultBulkScorer));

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

			protected DefaultBulkScorer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Public constructor that builds a Java DefaultBulkScorer around the given Scorer.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lorg/apache/lucene/search/Scorer;)V", "")]
			public unsafe DefaultBulkScorer (global::Org.Apache.Lucene.Search.Scorer p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/lucene/search/Scorer;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/lucene/search/Scorer;)V", this, __args);
				} finally {
				}
			}

			static Delegate cb_cost;
#pragma warning disable 0169
			/// <summary>
			/// Callback for cost, built once, which lets Java call a managed override of Cost.
			/// </summary>
			static Delegate GetCostHandler ()
			{
				if (cb_cost == null)
					cb_cost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Cost);
				return cb_cost;
			}

			static long n_Cost (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Lucene.Search.Weight.DefaultBulkScorer __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Weight.DefaultBulkScorer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Cost ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='Weight.DefaultBulkScorer']/method[@name='cost' and count(parameter)=0]"
			[Register ("cost", "()J", "GetCostHandler")]
			public override unsafe long Cost ()
			{
				const string __id = "cost.()J";
				try {
					// The Java long comes back as Int64. The call is virtual for a plain wrapper
					// and nonvirtual on DefaultBulkScorer's Java method for a managed subclass, so
					// base.Cost() reaches Java.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
	}

	/// <summary>
	/// Concrete Weight for Java objects whose class has no managed binding; both abstract members
	/// forward to Java.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/lucene/search/Weight", DoNotGenerateAcw=true)]
	internal class WeightInvoker : Weight {

		public WeightInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/Weight", typeof (WeightInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe float ValueForNormalization {
			[Register ("getValueForNormalization", "()F", "GetGetValueForNormalizationHandler")]
			get {
				const string __id = "getValueForNormalization.()F";
				try {
					// Single is the JNI float type, and abstract dispatch is virtual, so the Java
					// object's own getValueForNormalization runs.
					var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("normalize", "(FF)V", "GetNormalize_FFHandler")]
		public override unsafe void Normalize (float p0, float p1)
		{
			const string __id = "normalize.(FF)V";
			try {
				// Two float slots in the signature order (FF).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Void result; the call lands in whatever normalize the Java object's class
				// provides.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
