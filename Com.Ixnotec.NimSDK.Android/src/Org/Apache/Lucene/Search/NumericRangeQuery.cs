/*
 * Wraps a sealed Java numeric range query and exposes its long-range factory, equality, hash code,
 * term enumeration and text form. Managed code cannot create one directly, because the only
 * constructor here is internal and wraps an existing handle. Instances therefore come from
 * NewLongRange or from wrapping objects that Java returns. Each instance member calls the Java
 * implementation nonvirtually. The Java type parameter T, bounded by java.lang.Number, does not
 * appear in the managed type, so the class is not generic.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search
{

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='NumericRangeQuery']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/NumericRangeQuery", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Number"})]
	public sealed partial class NumericRangeQuery : global::Org.Apache.Lucene.Search.MultiTermQuery
	{
		// Member table for this Java class, which hides the MultiTermQuery table.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/NumericRangeQuery", typeof (NumericRangeQuery));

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

		// Internal only, so code outside this assembly gets instances through NewLongRange or from
		// Java results.
		internal NumericRangeQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='NumericRangeQuery']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object p0)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed to Java equals as a null reference, and the Java
				// method makes the comparison.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='NumericRangeQuery']/method[@name='getTermsEnum' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.Terms'] and parameter[2][@type='org.apache.lucene.util.AttributeSource']]"
		[global::Android.Runtime.Register ("getTermsEnum", "(Lorg/apache/lucene/index/Terms;Lorg/apache/lucene/util/AttributeSource;)Lorg/apache/lucene/index/TermsEnum;", "")]
		protected sealed override unsafe global::Org.Apache.Lucene.Index.TermsEnum GetTermsEnum (global::Org.Apache.Lucene.Index.Terms p0, global::Org.Apache.Lucene.Util.AttributeSource p1)
		{
			const string __id = "getTermsEnum.(Lorg/apache/lucene/index/Terms;Lorg/apache/lucene/util/AttributeSource;)Lorg/apache/lucene/index/TermsEnum;";

			try {
				// One slot is filled for each Java parameter, and a null Terms or AttributeSource
				// is sent as a Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls this class's Java getTermsEnum directly and wraps the returned
				// enumeration, taking ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.TermsEnum> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='NumericRangeQuery']/method[@name='hashCode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";

			try {

				// Like Equals above, the hash comes from the Java method, so the two follow the
				// same Java definitions.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='NumericRangeQuery']/method[@name='newLongRange' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("newLongRange", "(Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;ZZ)Lorg/apache/lucene/search/NumericRangeQuery;", "")]
		public static unsafe global::Org.Apache.Lucene.Search.NumericRangeQuery NewLongRange (string p0, global::Java.Lang.Long p1, global::Java.Lang.Long p2, bool p3, bool p4)
		{
			// The field name becomes a Java string local reference, which the finally block
			// releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				// The bounds are boxed Java Long objects, and a null bound is passed as a Java
				// null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The descriptor ZZ means p3 and p4 are sent as two Java booleans, in that order.
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// A static call on the Java class, so no instance is involved. The returned query
				// is wrapped, and the wrapper takes ownership of its local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newLongRange.(Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Long;ZZ)Lorg/apache/lucene/search/NumericRangeQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.NumericRangeQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='NumericRangeQuery']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public sealed override unsafe string ToString (string p0)
		{
			const string __id = "toString.(Ljava/lang/String;)Ljava/lang/String;";

			// Creates a Java string from p0; it is released in the finally block even if the call
			// fails.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Converts the returned Java string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
