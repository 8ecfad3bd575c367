/*
 * Wraps the Java Lucene IndexSearcher class so managed code can build a searcher over an index
 * reader or reader context, run queries, rewrite them, build weights and load stored documents.
 * Each managed member packs its arguments into JNI values and calls the Java member with the same
 * name through the shared _members table, then wraps the returned Java reference in a managed
 * peer. Virtual members also carry a static callback path (a delegate getter plus an n_ method),
 * so Java can call back into a managed subclass that overrides them. The protected properties read
 * and write the Java object's own fields directly rather than going through its methods.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Search {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher']"
	[global::Android.Runtime.Register ("org/apache/lucene/search/IndexSearcher", DoNotGenerateAcw=true)]
	public class IndexSearcher : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher.LeafSlice']"
		[global::Android.Runtime.Register ("org/apache/lucene/search/IndexSearcher$LeafSlice", DoNotGenerateAcw=true)]
		public class LeafSlice : global::Java.Lang.Object {

			/// <summary>
			/// LeafSlice is a plain peer with no callable members of its own; its only constructor
			/// takes an existing handle, so instances arise only when Java hands one back, such as
			/// the elements of LeafSlices.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/search/IndexSearcher$LeafSlice", typeof (LeafSlice));

			/// <summary>
			/// Handle of the Java class object; the new modifier hides the base class's class_ref
			/// so this type answers with its own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lookups of fields and methods made through the base type use this table, which is
			/// keyed to the nested Java class rather than to the outer searcher.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType this tells the base type where the Java class of this
			/// wrapper sits, which the runtime compares against the instance's real type when
			/// choosing between virtual and nonvirtual dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// For a managed subclass the instance type differs from this value, and the peer
			/// members then call the Java method of this class nonvirtually.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts an existing Java reference; transfer says whether the wrapper takes over the
			/// passed local reference or leaves it to the caller.
			/// </summary>
			protected LeafSlice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Exposes the Java field leafContexts. Each get returns a fresh wrapper around the list
		/// the field currently holds.
		/// </summary>
		[global::Android.Runtime.Register ("leafContexts")]
		protected System.Collections.IList LeafContexts {
			get {
				const string __id = "leafContexts.Ljava/util/List;";
				// The id names the field and its JNI type descriptor, here a java.util.List, so
				// the lookup is resolved by both name and type.
				var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from the field read to the new
				// wrapper, which becomes responsible for releasing it.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "leafContexts.Ljava/util/List;";
				// The setter converts the managed list to a Java list reference; a null value
				// gives a zero handle, which stores Java null in the field.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The Java field keeps its own reference after SetValue, so the temporary
					// local reference is deleted in finally, even if setting the field throws, to
					// keep the thread's local reference table from filling.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Exposes the Java field leafSlices, whose descriptor marks it as an array of LeafSlice
		/// rather than a list, so it is converted with JavaArray instead of JavaList.
		/// </summary>
		[global::Android.Runtime.Register ("leafSlices")]
		protected System.Collections.Generic.IList<global::Org.Apache.Lucene.Search.IndexSearcher.LeafSlice> LeafSlices {
			get {
				const string __id = "leafSlices.[Lorg/apache/lucene/search/IndexSearcher$LeafSlice;";
				var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				// The array reference is taken over by the returned wrapper in the same way as the
				// list in LeafContexts.
				return global::Android.Runtime.JavaArray<global::Org.Apache.Lucene.Search.IndexSearcher.LeafSlice>.FromJniHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "leafSlices.[Lorg/apache/lucene/search/IndexSearcher$LeafSlice;";
				// Builds a Java LeafSlice array from the managed list before storing it; the local
				// handle is released afterward just as in the other setters.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Lucene.Search.IndexSearcher.LeafSlice>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Exposes the Java field readerContext; the getter returns the existing managed peer if
		/// one is registered for that Java object, or a new wrapper otherwise.
		/// </summary>
		[global::Android.Runtime.Register ("readerContext")]
		protected Org.Apache.Lucene.Index.IndexReaderContext ReaderContext {
			get {
				const string __id = "readerContext.Lorg/apache/lucene/index/IndexReaderContext;";
				var __ret = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject looks up or creates the peer for the handle and takes ownership of the
				// local reference from the field read.
				return global::Java.Lang.Object.GetObject<Org.Apache.Lucene.Index.IndexReaderContext> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "readerContext.Lorg/apache/lucene/index/IndexReaderContext;";
				// Any Java-backed object converts to its handle here; null becomes a zero handle
				// and stores Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The shared table of class, field and method ids for the Java searcher; every field
		/// access and call in the outer class goes through it, and ids are looked up by the string
		/// keys in each member.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("org/apache/lucene/search/IndexSearcher", typeof (IndexSearcher));

		/// <summary>
		/// Hides the base class_ref with the handle of the Java IndexSearcher class itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the searcher's table here makes base-type operations resolve against
		/// org/apache/lucene/search/IndexSearcher.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Example: for a managed class derived from IndexSearcher that overrides Search and calls
		/// base.Search, the instance type is not IndexSearcher, so the call reaches the Java search
		/// of this class nonvirtually instead of looping back into the override through the
		/// callback.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java searcher that already exists; no Java constructor
		/// runs on this path.
		/// </summary>
		protected IndexSearcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher']/constructor[@name='IndexSearcher' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.index.IndexReader']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/lucene/index/IndexReader;)V", "")]
		public unsafe IndexSearcher (global::Org.Apache.Lucene.Index.IndexReader p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI constructor signature: one IndexReader argument and a void return.
			const string __id = "(Lorg/apache/lucene/index/IndexReader;)V";

			// The handle is already set when the runtime builds this managed object for a Java
			// instance under construction, for example when Java creates a managed subclass;
			// returning here keeps a second Java object from being made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null reader is passed to Java as a null reference; no managed check rejects it.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Allocates the Java object, choosing the Java class that matches the runtime type of
			// this object, so a managed subclass gets its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle must be bound before the constructor body runs, so that any call Java
			// makes back into managed code during construction finds this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the matching Java constructor on the object already bound to this wrapper,
			// using the same arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher']/constructor[@name='IndexSearcher' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.IndexReader'] and parameter[2][@type='java.util.concurrent.ExecutorService']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/lucene/index/IndexReader;Ljava/util/concurrent/ExecutorService;)V", "")]
		public unsafe IndexSearcher (global::Org.Apache.Lucene.Index.IndexReader p0, global::Java.Util.Concurrent.IExecutorService p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same three steps as the single-argument constructor, with a second argument for an
			// ExecutorService.
			const string __id = "(Lorg/apache/lucene/index/IndexReader;Ljava/util/concurrent/ExecutorService;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Two argument slots: the reader at index 0 and the executor at index 1, each set to a
			// null reference when the managed argument is null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher']/constructor[@name='IndexSearcher' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.index.IndexReaderContext'] and parameter[2][@type='java.util.concurrent.ExecutorService']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/lucene/index/IndexReaderContext;Ljava/util/concurrent/ExecutorService;)V", "")]
		public unsafe IndexSearcher (global::Org.Apache.Lucene.Index.IndexReaderContext p0, global::Java.Util.Concurrent.IExecutorService p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This overload takes a reader context instead of a reader; the signature string tells
			// it apart from the previous overload, which has the same parameter count.
			const string __id = "(Lorg/apache/lucene/index/IndexReaderContext;Ljava/util/concurrent/ExecutorService;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Caches the delegate that Java's getIndexReader callback is routed through; it is built
		/// only when first requested.
		/// </summary>
		static Delegate cb_getIndexReader;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on IndexReader;
		/// nothing in the shown code calls it directly.
		/// </summary>
		static Delegate GetGetIndexReaderHandler ()
		{
			if (cb_getIndexReader == null)
				cb_getIndexReader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndexReader);
			return cb_getIndexReader;
		}

		/// <summary>
		/// Entry point when Java calls getIndexReader on an object whose managed type overrides
		/// IndexReader.
		/// </summary>
		static IntPtr n_GetIndexReader (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this came from Java, which still owns it.
			global::Org.Apache.Lucene.Search.IndexSearcher __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.IndexSearcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually so an override runs, then returns a new local reference
			// that Java takes over.
			return JNIEnv.ToLocalJniHandle (__this.IndexReader);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getIndexReader; on a managed subclass the dispatch rule described at
		/// ThresholdType applies.
		/// </summary>
		public virtual unsafe global::Org.Apache.Lucene.Index.IndexReader IndexReader {
			[global::Android.Runtime.Register ("getIndexReader", "()Lorg/apache/lucene/index/IndexReader;", "GetGetIndexReaderHandler")]
			get {
				const string __id = "getIndexReader.()Lorg/apache/lucene/index/IndexReader;";
				// null is passed for the arguments because the method takes none.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexReader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getTopReaderContext, following the same lazy pattern as
		/// cb_getIndexReader.
		/// </summary>
		static Delegate cb_getTopReaderContext;
#pragma warning disable 0169
		static Delegate GetGetTopReaderContextHandler ()
		{
			if (cb_getTopReaderContext == null)
				cb_getTopReaderContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTopReaderContext);
			return cb_getTopReaderContext;
		}

		/// <summary>
		/// Wraps this, reads TopReaderContext through managed dispatch and returns the result to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_GetTopReaderContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Search.IndexSearcher __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.IndexSearcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TopReaderContext);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the top-level reader context reported by the Java searcher, wrapped in its
		/// managed peer.
		/// </summary>
		public virtual unsafe global::Org.Apache.Lucene.Index.IndexReaderContext TopReaderContext {
			[global::Android.Runtime.Register ("getTopReaderContext", "()Lorg/apache/lucene/index/IndexReaderContext;", "GetGetTopReaderContextHandler")]
			get {
				const string __id = "getTopReaderContext.()Lorg/apache/lucene/index/IndexReaderContext;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexReaderContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for collectionStatistics; its delegate type carries an extra IntPtr for
		/// the Java string argument.
		/// </summary>
		static Delegate cb_collectionStatistics_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCollectionStatistics_Ljava_lang_String_Handler ()
		{
			if (cb_collectionStatistics_Ljava_lang_String_ == null)
				cb_collectionStatistics_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CollectionStatistics_Ljava_lang_String_);
			return cb_collectionStatistics_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to collectionStatistics on an overriding managed subclass.
		/// </summary>
		static IntPtr n_CollectionStatistics_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Lucene.Search.IndexSearcher __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.IndexSearcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without taking over the reference,
			// which stays owned by Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CollectionStatistics (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher']/method[@name='collectionStatistics' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("collectionStatistics", "(Ljava/lang/String;)Lorg/apache/lucene/search/CollectionStatistics;", "GetCollectionStatistics_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Apache.Lucene.Search.CollectionStatistics CollectionStatistics (string p0)
		{
			// The signature shows one String argument and a CollectionStatistics result.
			const string __id = "collectionStatistics.(Ljava/lang/String;)Lorg/apache/lucene/search/CollectionStatistics;";
			// Creates a Java string from the managed one; it has to be released by this method,
			// which the finally block does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.CollectionStatistics> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the call returns or throws, so the string's local reference is freed
				// on both paths.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback cache for createNormalizedWeight; the bool in the delegate type carries the
		/// Java boolean argument.
		/// </summary>
		static Delegate cb_createNormalizedWeight_Lorg_apache_lucene_search_Query_Z;
#pragma warning disable 0169
		static Delegate GetCreateNormalizedWeight_Lorg_apache_lucene_search_Query_ZHandler ()
		{
			if (cb_createNormalizedWeight_Lorg_apache_lucene_search_Query_Z == null)
				cb_createNormalizedWeight_Lorg_apache_lucene_search_Query_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateNormalizedWeight_Lorg_apache_lucene_search_Query_Z);
			return cb_createNormalizedWeight_Lorg_apache_lucene_search_Query_Z;
		}

		/// <summary>
		/// Unwraps both the searcher and the query, then passes the bool through unchanged to the
		/// managed override.
		/// </summary>
		static IntPtr n_CreateNormalizedWeight_Lorg_apache_lucene_search_Query_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.Apache.Lucene.Search.IndexSearcher __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.IndexSearcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Search.Query p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned Weight goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateNormalizedWeight (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher']/method[@name='createNormalizedWeight' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.search.Query'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("createNormalizedWeight", "(Lorg/apache/lucene/search/Query;Z)Lorg/apache/lucene/search/Weight;", "GetCreateNormalizedWeight_Lorg_apache_lucene_search_Query_ZHandler")]
		public virtual unsafe global::Org.Apache.Lucene.Search.Weight CreateNormalizedWeight (global::Org.Apache.Lucene.Search.Query p0, bool p1)
		{
			// The signature takes a Query and a boolean (Z) and returns a Weight; CreateWeight has
			// the same shape, so only the name part of the id tells them apart.
			const string __id = "createNormalizedWeight.(Lorg/apache/lucene/search/Query;Z)Lorg/apache/lucene/search/Weight;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Weight> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for createWeight, built once and then reused.
		/// </summary>
		static Delegate cb_createWeight_Lorg_apache_lucene_search_Query_Z;
#pragma warning disable 0169
		static Delegate GetCreateWeight_Lorg_apache_lucene_search_Query_ZHandler ()
		{
			if (cb_createWeight_Lorg_apache_lucene_search_Query_Z == null)
				cb_createWeight_Lorg_apache_lucene_search_Query_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateWeight_Lorg_apache_lucene_search_Query_Z);
			return cb_createWeight_Lorg_apache_lucene_search_Query_Z;
		}

		/// <summary>
		/// Routes Java calls to createWeight into the managed CreateWeight so a subclass override
		/// takes effect.
		/// </summary>
		static IntPtr n_CreateWeight_Lorg_apache_lucene_search_Query_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.Apache.Lucene.Search.IndexSearcher __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.IndexSearcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Search.Query p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateWeight (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher']/method[@name='createWeight' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.search.Query'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("createWeight", "(Lorg/apache/lucene/search/Query;Z)Lorg/apache/lucene/search/Weight;", "GetCreateWeight_Lorg_apache_lucene_search_Query_ZHandler")]
		public virtual unsafe global::Org.Apache.Lucene.Search.Weight CreateWeight (global::Org.Apache.Lucene.Search.Query p0, bool p1)
		{
			// Arguments: the query handle (zero for null) at index 0 and the boolean at index 1.
			const string __id = "createWeight.(Lorg/apache/lucene/search/Query;Z)Lorg/apache/lucene/search/Weight;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Weight> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for doc; the int in the delegate type carries the document number
		/// unchanged from Java.
		/// </summary>
		static Delegate cb_doc_I;
#pragma warning disable 0169
		static Delegate GetDoc_IHandler ()
		{
			if (cb_doc_I == null)
				cb_doc_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Doc_I);
			return cb_doc_I;
		}

		/// <summary>
		/// Passes the Java int straight to the managed Doc with no conversion or range check.
		/// </summary>
		static IntPtr n_Doc_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Lucene.Search.IndexSearcher __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.IndexSearcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Doc (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher']/method[@name='doc' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("doc", "(I)Lorg/apache/lucene/document/Document;", "GetDoc_IHandler")]
		public virtual unsafe global::Org.Apache.Lucene.Document.Document Doc (int p0)
		{
			// Takes an int and returns a Document; the number is passed to Java as given, and any
			// range check happens on the Java side.
			const string __id = "doc.(I)Lorg/apache/lucene/document/Document;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Document.Document> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for rewrite.
		/// </summary>
		static Delegate cb_rewrite_Lorg_apache_lucene_search_Query_;
#pragma warning disable 0169
		static Delegate GetRewrite_Lorg_apache_lucene_search_Query_Handler ()
		{
			if (cb_rewrite_Lorg_apache_lucene_search_Query_ == null)
				cb_rewrite_Lorg_apache_lucene_search_Query_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Rewrite_Lorg_apache_lucene_search_Query_);
			return cb_rewrite_Lorg_apache_lucene_search_Query_;
		}

		/// <summary>
		/// Wraps the incoming query without taking over its reference and hands it to the managed
		/// Rewrite.
		/// </summary>
		static IntPtr n_Rewrite_Lorg_apache_lucene_search_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Lucene.Search.IndexSearcher __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.IndexSearcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Search.Query p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Rewrite (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher']/method[@name='rewrite' and count(parameter)=1 and parameter[1][@type='org.apache.lucene.search.Query']]"
		[global::Android.Runtime.Register ("rewrite", "(Lorg/apache/lucene/search/Query;)Lorg/apache/lucene/search/Query;", "GetRewrite_Lorg_apache_lucene_search_Query_Handler")]
		public virtual unsafe global::Org.Apache.Lucene.Search.Query Rewrite (global::Org.Apache.Lucene.Search.Query p0)
		{
			// The result is also a Query, which may be a different Java object from the one passed
			// in; GetObject wraps whatever is returned.
			const string __id = "rewrite.(Lorg/apache/lucene/search/Query;)Lorg/apache/lucene/search/Query;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for the two-argument search; the five-argument overload has no callback
		/// because it is not virtual.
		/// </summary>
		static Delegate cb_search_Lorg_apache_lucene_search_Query_I;
#pragma warning disable 0169
		static Delegate GetSearch_Lorg_apache_lucene_search_Query_IHandler ()
		{
			if (cb_search_Lorg_apache_lucene_search_Query_I == null)
				cb_search_Lorg_apache_lucene_search_Query_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Search_Lorg_apache_lucene_search_Query_I);
			return cb_search_Lorg_apache_lucene_search_Query_I;
		}

		/// <summary>
		/// Unwraps the query and passes the int count unchanged to the managed Search.
		/// </summary>
		static IntPtr n_Search_Lorg_apache_lucene_search_Query_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Apache.Lucene.Search.IndexSearcher __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.IndexSearcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Search.Query p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Search (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher']/method[@name='search' and count(parameter)=2 and parameter[1][@type='org.apache.lucene.search.Query'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("search", "(Lorg/apache/lucene/search/Query;I)Lorg/apache/lucene/search/TopDocs;", "GetSearch_Lorg_apache_lucene_search_Query_IHandler")]
		public virtual unsafe global::Org.Apache.Lucene.Search.TopDocs Search (global::Org.Apache.Lucene.Search.Query p0, int p1)
		{
			// Example: the id splits at the first dot into the method name search and the
			// signature, a Query plus an int, returning TopDocs.
			const string __id = "search.(Lorg/apache/lucene/search/Query;I)Lorg/apache/lucene/search/TopDocs;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The count is passed as a plain Java int, so values such as zero or a negative number
			// reach Java unchanged.
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TopDocs> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher']/method[@name='search' and count(parameter)=5 and parameter[1][@type='org.apache.lucene.search.Query'] and parameter[2][@type='int'] and parameter[3][@type='org.apache.lucene.search.Sort'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("search", "(Lorg/apache/lucene/search/Query;ILorg/apache/lucene/search/Sort;ZZ)Lorg/apache/lucene/search/TopFieldDocs;", "")]
		public unsafe global::Org.Apache.Lucene.Search.TopFieldDocs Search (global::Org.Apache.Lucene.Search.Query p0, int p1, global::Org.Apache.Lucene.Search.Sort p2, bool p3, bool p4)
		{
			// This overload is not virtual and its Register attribute names no handler, so Java
			// cannot call it back into managed code and it cannot be overridden here.
			const string __id = "search.(Lorg/apache/lucene/search/Query;ILorg/apache/lucene/search/Sort;ZZ)Lorg/apache/lucene/search/TopFieldDocs;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			// Calls the Java method nonvirtually, so it always runs the IndexSearcher
			// implementation; the two booleans go in slots 3 and 4, after the Sort.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TopFieldDocs> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for the three-argument searchAfter.
		/// </summary>
		static Delegate cb_searchAfter_Lorg_apache_lucene_search_ScoreDoc_Lorg_apache_lucene_search_Query_I;
#pragma warning disable 0169
		static Delegate GetSearchAfter_Lorg_apache_lucene_search_ScoreDoc_Lorg_apache_lucene_search_Query_IHandler ()
		{
			if (cb_searchAfter_Lorg_apache_lucene_search_ScoreDoc_Lorg_apache_lucene_search_Query_I == null)
				cb_searchAfter_Lorg_apache_lucene_search_ScoreDoc_Lorg_apache_lucene_search_Query_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SearchAfter_Lorg_apache_lucene_search_ScoreDoc_Lorg_apache_lucene_search_Query_I);
			return cb_searchAfter_Lorg_apache_lucene_search_ScoreDoc_Lorg_apache_lucene_search_Query_I;
		}

		/// <summary>
		/// Unwraps the ScoreDoc and the Query in their own order and passes the int count through
		/// to the managed override.
		/// </summary>
		static IntPtr n_SearchAfter_Lorg_apache_lucene_search_ScoreDoc_Lorg_apache_lucene_search_Query_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Org.Apache.Lucene.Search.IndexSearcher __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.IndexSearcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Search.ScoreDoc p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.ScoreDoc> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Lucene.Search.Query p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.Query> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchAfter (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher']/method[@name='searchAfter' and count(parameter)=3 and parameter[1][@type='org.apache.lucene.search.ScoreDoc'] and parameter[2][@type='org.apache.lucene.search.Query'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("searchAfter", "(Lorg/apache/lucene/search/ScoreDoc;Lorg/apache/lucene/search/Query;I)Lorg/apache/lucene/search/TopDocs;", "GetSearchAfter_Lorg_apache_lucene_search_ScoreDoc_Lorg_apache_lucene_search_Query_IHandler")]
		public virtual unsafe global::Org.Apache.Lucene.Search.TopDocs SearchAfter (global::Org.Apache.Lucene.Search.ScoreDoc p0, global::Org.Apache.Lucene.Search.Query p1, int p2)
		{
			// The ScoreDoc comes first, then the Query, then the count; putting them in other
			// slots would not match the signature in the id.
			const string __id = "searchAfter.(Lorg/apache/lucene/search/ScoreDoc;Lorg/apache/lucene/search/Query;I)Lorg/apache/lucene/search/TopDocs;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TopDocs> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.lucene.search']/class[@name='IndexSearcher']/method[@name='searchAfter' and count(parameter)=6 and parameter[1][@type='org.apache.lucene.search.ScoreDoc'] and parameter[2][@type='org.apache.lucene.search.Query'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.lucene.search.Sort'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("searchAfter", "(Lorg/apache/lucene/search/ScoreDoc;Lorg/apache/lucene/search/Query;ILorg/apache/lucene/search/Sort;ZZ)Lorg/apache/lucene/search/TopFieldDocs;", "")]
		public unsafe global::Org.Apache.Lucene.Search.TopFieldDocs SearchAfter (global::Org.Apache.Lucene.Search.ScoreDoc p0, global::Org.Apache.Lucene.Search.Query p1, int p2, global::Org.Apache.Lucene.Search.Sort p3, bool p4, bool p5)
		{
			// Like the five-argument Search this overload is not virtual; it adds the ScoreDoc in
			// front of the same query, count, Sort and two booleans.
			const string __id = "searchAfter.(Lorg/apache/lucene/search/ScoreDoc;Lorg/apache/lucene/search/Query;ILorg/apache/lucene/search/Sort;ZZ)Lorg/apache/lucene/search/TopFieldDocs;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			// Nonvirtual call: a managed subclass cannot change what this overload does on the
			// Java side.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Search.TopFieldDocs> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
