/*
 * Exposes the Java class org.apache.lucene.index.MultiTermsEnum and its nested TermsEnumIndex and
 * TermsEnumWithSlice classes to .NET through JNI. Each wrapper holds a handle to a Java object,
 * and each member forwards to that object through the static _members table, which holds the Java
 * class name and managed type. The public constructors create and bind a new Java object, and the
 * internal or protected (IntPtr, JniHandleOwnership) constructors wrap one that already exists.
 * Results come back as local references, which are converted to managed values and released.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Index
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum']"
	[global::Android.Runtime.Register ("org/apache/lucene/index/MultiTermsEnum", DoNotGenerateAcw=true)]
	public sealed class MultiTermsEnum : global::Org.Apache.Lucene.Index.TermsEnum {
		/// <summary>
		/// Handle of the Java class object, read from the shared _members table rather than looked
		/// up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members makes inherited members resolve against
		/// MultiTermsEnum instead of the base TermsEnum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime which class in the hierarchy this
		/// wrapper's bindings belong to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the given
		/// reference or leaves it to the caller.
		/// </summary>
		internal MultiTermsEnum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table per type, shared by every instance; all JNI lookups below go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/MultiTermsEnum", typeof (MultiTermsEnum));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum']/constructor[@name='MultiTermsEnum' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.index.ReaderSlice[]']]"
		[Register (".ctor", "([Lorg/apache/lucene/index/ReaderSlice;)V", "")]
		public unsafe MultiTermsEnum (global::Org.Apache.Lucene.Index.ReaderSlice[] p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already bound to this peer, so creating a second one would orphan
			// it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Copies the managed ReaderSlice wrappers into a new Java array held as a local
			// reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// The argument block lives on the stack, so it is valid only for the duration of
				// these calls.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Allocates the Java object for the runtime type of this; the Java constructor has
				// not run yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lorg/apache/lucene/index/ReaderSlice;)V", ((object) this).GetType (), __args);
				// The handle is bound before the Java constructor runs, so calls the Java side
				// makes during construction already find this peer; the local reference becomes
				// owned by the peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the ReaderSlice array on the object allocated
				// above.
				_members.InstanceMethods.FinishCreateInstance ("([Lorg/apache/lucene/index/ReaderSlice;)V", this, __args);
			} finally {
				// Runs even if construction throws, but only when an array was passed.
				if (p0 != null) {
					// Copies the Java array back into p0, so changes the Java constructor makes to
					// its elements are seen by the caller, before the local reference is freed.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		public unsafe int MatchCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum']/method[@name='getMatchCount' and count(parameter)=0]"
			[Register ("getMatchCount", "()I", "")]
			get {
				// The id names the Java method by name and JNI signature; here getMatchCount with
				// no arguments returning int.
				const string __id = "getMatchCount.()I";
				// A nonvirtual call runs exactly the MultiTermsEnum implementation, with no
				// Java-side override dispatch.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum']/method[@name='docFreq' and count(parameter)=0]"
		[Register ("docFreq", "()I", "")]
		public sealed override unsafe int DocFreq ()
		{
			const string __id = "docFreq.()I";
			// Forwards to Java docFreq on this object and returns its int unchanged.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum']/method[@name='getMatchArray' and count(parameter)=0]"
		[Register ("getMatchArray", "()[Lorg/apache/lucene/index/MultiTermsEnum$TermsEnumWithSlice;", "")]
		public unsafe global::Org.Apache.Lucene.Index.MultiTermsEnum.TermsEnumWithSlice[] GetMatchArray ()
		{
			const string __id = "getMatchArray.()[Lorg/apache/lucene/index/MultiTermsEnum$TermsEnumWithSlice;";
			// The returned Java array is converted to a managed array of TermsEnumWithSlice
			// wrappers, and its local reference is released as part of the conversion.
			return (global::Org.Apache.Lucene.Index.MultiTermsEnum.TermsEnumWithSlice[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Lucene.Index.MultiTermsEnum.TermsEnumWithSlice));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum']/method[@name='ord' and count(parameter)=0]"
		[Register ("ord", "()J", "")]
		public sealed override unsafe long Ord ()
		{
			const string __id = "ord.()J";
			// Forwards to Java ord; the long result passes through unchanged.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum']/method[@name='postings' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.PostingsEnum'] and parameter[2][@type='int']]"
		[Register ("postings", "(Lorg/apache/lucene/index/PostingsEnum;I)Lorg/apache/lucene/index/PostingsEnum;", "")]
		public sealed override unsafe global::Org.Apache.Lucene.Index.PostingsEnum Postings (global::Org.Apache.Lucene.Index.PostingsEnum p0, int p1)
		{
			const string __id = "postings.(Lorg/apache/lucene/index/PostingsEnum;I)Lorg/apache/lucene/index/PostingsEnum;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null p0 is passed to Java as null rather than failing here.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// Wraps the returned Java PostingsEnum in a managed peer and takes ownership of the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.PostingsEnum> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum']/method[@name='seekExact' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seekExact", "(J)V", "")]
		public sealed override unsafe void SeekExact (long p0)
		{
			const string __id = "seekExact.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Forwards the ordinal to Java seekExact; no value comes back.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
			// Converts the returned Java string into a .NET string and frees the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum']/method[@name='totalTermFreq' and count(parameter)=0]"
		[Register ("totalTermFreq", "()J", "")]
		public sealed override unsafe long TotalTermFreq ()
		{
			const string __id = "totalTermFreq.()J";
			// Forwards to Java totalTermFreq and returns the long unchanged.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum.TermsEnumIndex']"
		[global::Android.Runtime.Register ("org/apache/lucene/index/MultiTermsEnum$TermsEnumIndex", DoNotGenerateAcw=true)]
		public class TermsEnumIndex : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum.TermsEnumIndex']/field[@name='EMPTY_ARRAY']"
			[Register ("EMPTY_ARRAY")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Lucene.Index.MultiTermsEnum.TermsEnumIndex> EmptyArray {
				get {
					// Reads the Java static field on every access and wraps the Java array it
					// holds as a list, with no managed copy cached between calls.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Lucene.Index.MultiTermsEnum.TermsEnumIndex>.FromJniHandle (_members.StaticFields.GetObjectValue ("EMPTY_ARRAY.[Lorg/apache/lucene/index/MultiTermsEnum$TermsEnumIndex;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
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
			/// Protected, unlike the other wrapping constructors, because this nested class is not
			/// sealed and subclasses must be able to chain to it.
			/// </summary>
			protected TermsEnumIndex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate table for the nested Java class, which is named with a $ separator in JNI
			/// form.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/MultiTermsEnum$TermsEnumIndex", typeof (TermsEnumIndex));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum.TermsEnumIndex']/constructor[@name='MultiTermsEnum.TermsEnumIndex' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.TermsEnum'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Lorg/apache/lucene/index/TermsEnum;I)V", "")]
			public unsafe TermsEnumIndex (global::Org.Apache.Lucene.Index.TermsEnum p0, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor: a peer that already has a Java
				// object must not create another.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The TermsEnum is passed by its handle, or as null when p0 is null; the int goes
				// by value.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Allocate, bind the handle, then run the Java constructor, in the same order and
				// for the same reason as in MultiTermsEnum.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/apache/lucene/index/TermsEnum;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/apache/lucene/index/TermsEnum;I)V", this, __args);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum.TermsEnumWithSlice']"
		[global::Android.Runtime.Register ("org/apache/lucene/index/MultiTermsEnum$TermsEnumWithSlice", DoNotGenerateAcw=true)]
		public sealed class TermsEnumWithSlice : global::Java.Lang.Object {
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
			/// Internal because callers get instances from GetMatchArray rather than wrapping raw
			/// handles themselves.
			/// </summary>
			internal TermsEnumWithSlice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Table for the Java class MultiTermsEnum$TermsEnumWithSlice.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/MultiTermsEnum$TermsEnumWithSlice", typeof (TermsEnumWithSlice));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum.TermsEnumWithSlice']/constructor[@name='MultiTermsEnum.TermsEnumWithSlice' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.apache.lucene.index.ReaderSlice']]"
			[Register (".ctor", "(ILorg/apache/lucene/index/ReaderSlice;)V", "")]
			public unsafe TermsEnumWithSlice (int p0, global::Org.Apache.Lucene.Index.ReaderSlice p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null ReaderSlice is sent to Java as null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILorg/apache/lucene/index/ReaderSlice;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILorg/apache/lucene/index/ReaderSlice;)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.index']/class[@name='MultiTermsEnum.TermsEnumWithSlice']/method[@name='toString' and count(parameter)=0]"
			[Register ("toString", "()Ljava/lang/String;", "")]
			public sealed override unsafe string ToString ()
			{
				const string __id = "toString.()Ljava/lang/String;";
				// Nonvirtual call to this nested class's Java toString; the resulting string's
				// local reference is released after conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
