/*
 * Exposes the Java TopFieldDocs to .NET as a subclass of the TopDocs peer. It adds read and write
 * access to the Java `fields` array of SortField, and a constructor that takes an int, a ScoreDoc
 * array, a SortField array and a float. Managed arrays never reach Java directly: each call
 * converts them into new Java arrays. The constructor then copies the Java contents back into the
 * caller's arrays once Java is done.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Org.Apache.Lucene.Search {

	
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TopFieldDocs']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/TopFieldDocs", DoNotGenerateAcw=true)]
	public class TopFieldDocs : global::Org.Apache.Lucene.Search.TopDocs {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='TopFieldDocs']/field[@name='fields']"
		[Register ("fields")]
		public global::System.Collections.Generic.IList<global::Org.Apache.Lucene.Search.SortField> Fields {
			get {
				// The field id joins the Java field name and its JNI descriptor, where `[L...;`
				// means an array of SortField.
				const string __id = "fields.[Lorg/apache/lucene/search/SortField;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JavaArray<global::Org.Apache.Lucene.Search.SortField>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "fields.[Lorg/apache/lucene/search/SortField;";
				// The Java array made here is a local reference. The finally block deletes it even
				// if SetValue throws, because the field keeps its own reference and leaked local
				// references would pile up in the JNI local reference table.
				IntPtr native_value = JavaArray<global::Org.Apache.Lucene.Search.SortField>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/TopFieldDocs", typeof (TopFieldDocs));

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

		protected TopFieldDocs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(I[Lorg/apache/lucene/search/ScoreDoc;[Lorg/apache/lucene/search/SortField;F)V", "")]
		public unsafe TopFieldDocs (int p0, global::Org.Apache.Lucene.Search.ScoreDoc[] p1, global::Org.Apache.Lucene.Search.SortField[] p2, float p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means a Java object is bound to this peer, so the
			// constructor returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// The slots follow the signature order: int, ScoreDoc array, SortField array,
				// float.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I[Lorg/apache/lucene/search/ScoreDoc;[Lorg/apache/lucene/search/SortField;F)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I[Lorg/apache/lucene/search/ScoreDoc;[Lorg/apache/lucene/search/SortField;F)V", this, __args);
			} finally {
				// Copying back makes any change the Java constructor made to the array visible in
				// p1 before the local reference is released.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}
	}
}
