/*
 * Binds the abstract Java class org.apache.lucene.codecs.StoredFieldsWriter and its inner class
 * MergeVisitor to .NET in both directions. Managed calls go to Java through _members, using JNI
 * signature strings. Calls that start in Java come back through static n_ methods, which the
 * Register attributes reach by naming a Get...Handler connector that builds and caches one
 * delegate per method. Managed subclasses must write the abstract members, and
 * StoredFieldsWriterInvoker forwards them to Java for instances that have no managed subclass.
 * Each n_ handler turns the incoming handles into managed peers before it calls the instance
 * member.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Codecs {
	[global::Android.Runtime.Register ("org/apache/lucene/codecs/StoredFieldsWriter", DoNotGenerateAcw=true)]
	public abstract class StoredFieldsWriter : Java.Lang.Object, global::Java.IO.ICloseable {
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

		protected StoredFieldsWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe StoredFieldsWriter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object exists first and this constructor only
			// builds its managed peer. Otherwise the Java object is made with the no-argument
			// constructor, and SetHandle binds it before FinishCreateInstance, which takes this.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the close callback; it stays null until GetCloseHandler first runs, and later
		/// calls return the same delegate.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of Close. JNINativeWrapper.CreateDelegate
		/// wraps n_Close in a delegate the runtime can bind as the native side of Java close for
		/// managed subclasses.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Managed subclasses implement this. Java calls to close reach it through n_Close, and the
		/// invoker type forwards it to Java.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public abstract void Close ();
		/// <summary>
		/// Cached delegate for finish; its JNI signature takes a FieldInfos and an int, matching
		/// the four-argument Action of env, this, p0 and p1.
		/// </summary>
		static Delegate cb_finish_Lorg_apache_lucene_index_FieldInfos_I;
#pragma warning disable 0169
		static Delegate GetFinish_Lorg_apache_lucene_index_FieldInfos_IHandler ()
		{
			if (cb_finish_Lorg_apache_lucene_index_FieldInfos_I == null)
				cb_finish_Lorg_apache_lucene_index_FieldInfos_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Finish_Lorg_apache_lucene_index_FieldInfos_I);
			return cb_finish_Lorg_apache_lucene_index_FieldInfos_I;
		}

		/// <summary>
		/// A managed subclass must supply this, since no Java call is made here; the invoker
		/// forwards both arguments to Java finish.
		/// </summary>
		[global::Android.Runtime.Register ("finish", "(Lorg/apache/lucene/index/FieldInfos;I)V", "GetFinish_Lorg_apache_lucene_index_FieldInfos_IHandler")]
		public abstract void Finish (global::Org.Apache.Lucene.Index.FieldInfos p0, int p1);
		/// <summary>
		/// Cache for the startDocument callback; its connector GetStartDocumentHandler is declared
		/// further down, after Merge.
		/// </summary>
		static Delegate cb_startDocument;
		[global::Android.Runtime.Register ("startDocument", "()V", "GetStartDocumentHandler")]
		public abstract void StartDocument ();

		/// <summary>
		/// Binds the JNI class name to StoredFieldsWriter; every Java call and class handle in this
		/// class goes through it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/codecs/StoredFieldsWriter", typeof (StoredFieldsWriter));

		static Delegate cb_finishDocument;
#pragma warning disable 0169
		static Delegate GetFinishDocumentHandler ()
		{
			if (cb_finishDocument == null)
				cb_finishDocument = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FinishDocument);
			return cb_finishDocument;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='StoredFieldsWriter']/method[@name='finishDocument' and count(parameter)=0]"
		[global::Android.Runtime.Register ("finishDocument", "()V", "GetFinishDocumentHandler")]
		public virtual unsafe void FinishDocument ()
		{
			// Calls Java finishDocument through _members, which may dispatch virtually or
			// non-virtually depending on the instance's runtime type. Java callers reach a managed
			// override through n_FinishDocument.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("finishDocument.()V", this, null);
		}

		static Delegate cb_merge_Lorg_apache_lucene_index_MergeState_;
#pragma warning disable 0169
		static Delegate GetMerge_Lorg_apache_lucene_index_MergeState_Handler ()
		{
			if (cb_merge_Lorg_apache_lucene_index_MergeState_ == null)
				cb_merge_Lorg_apache_lucene_index_MergeState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Merge_Lorg_apache_lucene_index_MergeState_);
			return cb_merge_Lorg_apache_lucene_index_MergeState_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='StoredFieldsWriter']/method[@name='merge' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.index.MergeState']]"
		[global::Android.Runtime.Register ("merge", "(Lorg/apache/lucene/index/MergeState;)I", "GetMerge_Lorg_apache_lucene_index_MergeState_Handler")]
		public virtual unsafe int Merge (global::Org.Apache.Lucene.Index.MergeState p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null MergeState is passed to Java as a null reference, and the int result of Java
			// merge is returned unchanged.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("merge.(Lorg/apache/lucene/index/MergeState;)I", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for StartDocument; like the others, it creates the delegate once and then
		/// reuses the cached one.
		/// </summary>
		static Delegate GetStartDocumentHandler ()
		{
			if (cb_startDocument == null)
				cb_startDocument = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartDocument);
			return cb_startDocument;
		}
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// With DoNotTransfer, the JNI caller keeps ownership of the this reference. The lookup
			// only borrows it to find or make the managed peer before calling the abstract Close.
			global::Org.Apache.Lucene.Codecs.StoredFieldsWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.StoredFieldsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}

		static void n_Finish_Lorg_apache_lucene_index_FieldInfos_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Apache.Lucene.Codecs.StoredFieldsWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.StoredFieldsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Arguments are looked up the same way and may come back null; the int reaches Finish
			// as is.
			global::Org.Apache.Lucene.Index.FieldInfos? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.FieldInfos> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Finish (p0, p1);
		}

		static void n_FinishDocument (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Codecs.StoredFieldsWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.StoredFieldsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FinishDocument ();
		}

		static int n_Merge_Lorg_apache_lucene_index_MergeState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Lucene.Codecs.StoredFieldsWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.StoredFieldsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Lucene.Index.MergeState? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.MergeState> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's int result goes back to Java as the return value of merge.
			int __result = __this.Merge (p0);
			return __result;
		}

		static void n_StartDocument (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Codecs.StoredFieldsWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.StoredFieldsWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same borrowed-reference lookup as n_Close, then the abstract StartDocument runs.
			__this.StartDocument ();
		}

		/// <summary>
		/// Wraps the Java inner class StoredFieldsWriter$MergeVisitor, a StoredFieldVisitor. Its
		/// members follow the same two-way pattern as the outer class, and Java-side calls reach
		/// managed overrides through the n_ handlers below.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/lucene/codecs/StoredFieldsWriter$MergeVisitor", DoNotGenerateAcw=true)]
		protected internal class MergeVisitor : global::Org.Apache.Lucene.Index.StoredFieldVisitor {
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

			protected MergeVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "(Lorg/apache/lucene/codecs/StoredFieldsWriter;Lorg/apache/lucene/index/MergeState;I)V", "")]
			public unsafe MergeVisitor (global::Org.Apache.Lucene.Codecs.StoredFieldsWriter? __self, global::Org.Apache.Lucene.Index.MergeState p0, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An inner-class constructor receives its outer instance first, so the JNI
				// signature starts with the outer class, taken from the enclosing type of the
				// runtime type. For MergeVisitor itself, GetJniName(typeof(StoredFieldsWriter))
				// gives org/apache/lucene/codecs/StoredFieldsWriter, and __id equals the signature
				// in the Register attribute.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lorg/apache/lucene/index/MergeState;I)V";
				// Return early when the Java object already exists and this constructor is only
				// building its managed peer.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// __self is the outer StoredFieldsWriter instance. It and p0 go to Java as null
				// references when null, and p1 is passed as a plain int.
				__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
				__args [1] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [2] = new JniArgumentValue (p1);
				// Both creation steps use the __id signature, with SetHandle between them so
				// FinishCreateInstance sees the new handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}
			static Delegate cb_boost;
#pragma warning disable 0169
			/// <summary>
			/// Connector for boost: builds the delegate wrapping n_Boost on first use, caches it in
			/// cb_boost and returns the cached one afterwards.
			/// </summary>
			static Delegate GetBoostHandler ()
			{
				if (cb_boost == null)
					cb_boost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Boost);
				return cb_boost;
			}

			static float n_Boost (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Lucene.Codecs.StoredFieldsWriter.MergeVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.StoredFieldsWriter.MergeVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The float from Boost returns to Java directly; primitives need no reference
				// conversion.
				float __result = __this.Boost ();
				return __result;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='StoredFieldsWriter.MergeVisitor']/method[@name='boost' and count(parameter)=0]"
			[global::Android.Runtime.Register ("boost", "()F", "GetBoostHandler")]
			public virtual unsafe float Boost ()
			{
				// Virtual call to Java boost returning a float; it takes no arguments, so null is
				// passed for the argument array.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("boost.()F", this, null);
			}

			static Delegate cb_name;
#pragma warning disable 0169
			static Delegate GetNameHandler ()
			{
				if (cb_name == null)
					cb_name = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Name);
				return cb_name;
			}

			static IntPtr n_Name (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Lucene.Codecs.StoredFieldsWriter.MergeVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.StoredFieldsWriter.MergeVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Java expects a reference, so the managed string from Name becomes a new local
				// Java string that serves as the return value.
				return JNIEnv.NewString (__this.Name ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='StoredFieldsWriter.MergeVisitor']/method[@name='name' and count(parameter)=0]"
			[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "GetNameHandler")]
			public virtual unsafe string Name ()
			{
				// The Java string result is copied into a managed string, and TransferLocalRef
				// releases its local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_needsField_Lorg_apache_lucene_index_FieldInfo_;
#pragma warning disable 0169
			static Delegate GetNeedsField_Lorg_apache_lucene_index_FieldInfo_Handler ()
			{
				if (cb_needsField_Lorg_apache_lucene_index_FieldInfo_ == null)
					cb_needsField_Lorg_apache_lucene_index_FieldInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NeedsField_Lorg_apache_lucene_index_FieldInfo_);
				return cb_needsField_Lorg_apache_lucene_index_FieldInfo_;
			}

			static IntPtr n_NeedsField_Lorg_apache_lucene_index_FieldInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Apache.Lucene.Codecs.StoredFieldsWriter.MergeVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.StoredFieldsWriter.MergeVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Apache.Lucene.Index.FieldInfo? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.FieldInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				// NeedsField may be overridden in managed code; the Status it returns goes back to
				// Java as a local reference through ToLocalJniHandle.
				global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status __result = __this.NeedsField (p0);
				return JNIEnv.ToLocalJniHandle (__result);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='StoredFieldsWriter.MergeVisitor']/method[@name='needsField' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.index.FieldInfo']]"
			[global::Android.Runtime.Register ("needsField", "(Lorg/apache/lucene/index/FieldInfo;)Lorg/apache/lucene/index/StoredFieldVisitor$Status;", "GetNeedsField_Lorg_apache_lucene_index_FieldInfo_Handler")]
			public override unsafe global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status NeedsField (global::Org.Apache.Lucene.Index.FieldInfo p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the FieldInfo handle, or null when p0 is null, and wraps the returned
				// Java Status object as its managed peer, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.StoredFieldVisitor.Status> (_members.InstanceMethods.InvokeVirtualObjectMethod ("needsField.(Lorg/apache/lucene/index/FieldInfo;)Lorg/apache/lucene/index/StoredFieldVisitor$Status;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_numericValue;
#pragma warning disable 0169
			static Delegate GetNumericValueHandler ()
			{
				if (cb_numericValue == null)
					cb_numericValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NumericValue);
				return cb_numericValue;
			}

			static IntPtr n_NumericValue (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Lucene.Codecs.StoredFieldsWriter.MergeVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.StoredFieldsWriter.MergeVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Number from NumericValue goes back to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.NumericValue ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='StoredFieldsWriter.MergeVisitor']/method[@name='numericValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("numericValue", "()Ljava/lang/Number;", "GetNumericValueHandler")]
			public virtual unsafe global::Java.Lang.Number NumericValue ()
			{
				// Wraps the Java Number returned by numericValue as its managed peer, taking over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (_members.InstanceMethods.InvokeVirtualObjectMethod ("numericValue.()Ljava/lang/Number;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_stringValue;
#pragma warning disable 0169
			static Delegate GetStringValueHandler ()
			{
				if (cb_stringValue == null)
					cb_stringValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StringValue);
				return cb_stringValue;
			}

			static IntPtr n_StringValue (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Lucene.Codecs.StoredFieldsWriter.MergeVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.StoredFieldsWriter.MergeVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Like n_Name, this converts the managed string into a new Java string for the
				// return.
				return JNIEnv.NewString (__this.StringValue ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='StoredFieldsWriter.MergeVisitor']/method[@name='stringValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("stringValue", "()Ljava/lang/String;", "GetStringValueHandler")]
			public virtual unsafe string StringValue ()
			{
				// Copies the Java string result into a managed string and releases the local
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("stringValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_tokenStream_Lorg_apache_lucene_analysis_Analyzer_Lorg_apache_lucene_analysis_TokenStream_;
#pragma warning disable 0169
			static Delegate GetTokenStream_Lorg_apache_lucene_analysis_Analyzer_Lorg_apache_lucene_analysis_TokenStream_Handler ()
			{
				if (cb_tokenStream_Lorg_apache_lucene_analysis_Analyzer_Lorg_apache_lucene_analysis_TokenStream_ == null)
					cb_tokenStream_Lorg_apache_lucene_analysis_Analyzer_Lorg_apache_lucene_analysis_TokenStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TokenStream_Lorg_apache_lucene_analysis_Analyzer_Lorg_apache_lucene_analysis_TokenStream_);
				return cb_tokenStream_Lorg_apache_lucene_analysis_Analyzer_Lorg_apache_lucene_analysis_TokenStream_;
			}

			static IntPtr n_TokenStream_Lorg_apache_lucene_analysis_Analyzer_Lorg_apache_lucene_analysis_TokenStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Org.Apache.Lucene.Codecs.StoredFieldsWriter.MergeVisitor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Codecs.StoredFieldsWriter.MergeVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Apache.Lucene.Analysis.Analyzer? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Analysis.Analyzer> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Apache.Lucene.Analysis.TokenStream? p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Analysis.TokenStream> (native_p1, JniHandleOwnership.DoNotTransfer);
				// Both arguments are borrowed handles and may arrive null; the returned
				// TokenStream goes back to Java as a local reference.
				global::Org.Apache.Lucene.Analysis.TokenStream __result = __this.TokenStream (p0, p1);
				return JNIEnv.ToLocalJniHandle (__result);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='StoredFieldsWriter.MergeVisitor']/method[@name='tokenStream' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.analysis.Analyzer'] and parameter[2][@type='org.apache.lucene.analysis.TokenStream']]"
			[global::Android.Runtime.Register ("tokenStream", "(Lorg/apache/lucene/analysis/Analyzer;Lorg/apache/lucene/analysis/TokenStream;)Lorg/apache/lucene/analysis/TokenStream;", "GetTokenStream_Lorg_apache_lucene_analysis_Analyzer_Lorg_apache_lucene_analysis_TokenStream_Handler")]
			public virtual unsafe global::Org.Apache.Lucene.Analysis.TokenStream TokenStream (global::Org.Apache.Lucene.Analysis.Analyzer p0, global::Org.Apache.Lucene.Analysis.TokenStream p1)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passes the Analyzer and TokenStream handles in that order, using null for null
				// arguments, and wraps the returned stream as its managed peer.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Analysis.TokenStream> (_members.InstanceMethods.InvokeVirtualObjectMethod ("tokenStream.(Lorg/apache/lucene/analysis/Analyzer;Lorg/apache/lucene/analysis/TokenStream;)Lorg/apache/lucene/analysis/TokenStream;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Binds the JNI name of the inner class, where $ marks nesting, to MergeVisitor;
			/// MergeVisitor's own members use this table, not the outer one.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/codecs/StoredFieldsWriter$MergeVisitor", typeof (MergeVisitor));

		}
	}

	/// <summary>
	/// Concrete wrapper for Java StoredFieldsWriter instances without a managed subclass. It
	/// implements the three abstract members by calling Java and inherits FinishDocument and Merge,
	/// which already call Java.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/lucene/codecs/StoredFieldsWriter", DoNotGenerateAcw=true)]
	internal class StoredFieldsWriterInvoker : StoredFieldsWriter {

		public StoredFieldsWriterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='StoredFieldsWriter']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public override unsafe void Close ()
		{
			// Abstract Java methods can only be reached by virtual dispatch, so the Java object's
			// own close runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);
		}

		[global::Android.Runtime.Register ("finish", "(Lorg/apache/lucene/index/FieldInfos;I)V", "GetFinish_Lorg_apache_lucene_index_FieldInfos_IHandler")]
		public override unsafe void Finish (global::Org.Apache.Lucene.Index.FieldInfos p0, int p1)
		{
			// FieldInfos becomes a handle, or a null reference when p0 is null, and p1 goes as an
			// int, in the order of the JNI signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("finish.(Lorg/apache/lucene/index/FieldInfos;I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.codecs']/class[@name='StoredFieldsWriter']/method[@name='startDocument' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startDocument", "()V", "GetStartDocumentHandler")]
		public override unsafe void StartDocument ()
		{
			// Same virtual dispatch as Close, with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("startDocument.()V", this, null);
		}

		/// <summary>
		/// Uses the same Java class name as the base _members but registers the invoker type, which
		/// is what ThresholdType reports here.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/codecs/StoredFieldsWriter", typeof (StoredFieldsWriterInvoker));
	}

}
