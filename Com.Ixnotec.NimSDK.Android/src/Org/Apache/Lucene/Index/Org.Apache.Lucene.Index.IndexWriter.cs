/*
 * Exposes a Java Lucene index writer and its nested reader pool to managed code as peer objects
 * that forward every call across JNI. Outbound calls go through a static per-type member table,
 * _members, which finds each Java method by a "name.(signature)" key and invokes it on the wrapped
 * Java instance, turning null managed arguments into Java null. Inbound calls work the other way:
 * a Register attribute names a static connector that lazily builds and caches a delegate to an n_
 * callback. That callback finds the managed peer for the Java receiver and runs its virtual
 * member, so a managed override answers Java. Members registered with an empty connector are
 * called non-virtually and have no inbound path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Lucene.Index {
	/// <summary>
	/// <para>An <code>IndexWriter</code> creates and maintains an index.</para>
	/// <para><code>IndexWriter</code> allocates external resources (native memory, file 
	/// descriptors, threads, etc) and keeps them open until <code>Close</code> is called. 
	/// It is important to close the writer when it's no longer needed so that
	/// resources are released properly.
	/// </para>
	/// </summary>
	/// <java-name>org/apache/lucene/index/IndexWriter</java-name>
	[global::Android.Runtime.Register ("org/apache/lucene/index/IndexWriter", DoNotGenerateAcw=true)]
	public class IndexWriter : global::Java.Lang.Object, global::Java.IO.ICloseable {

		/// <summary>
		/// Cached delegate for the inbound hasPendingMerges callback; it stays null until the
		/// connector first runs and is then reused by every later lookup.
		/// </summary>
		static Delegate? cb_hasPendingMerges;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the string in the Register attribute on HasPendingMerges; the runtime
		/// resolves it by that name, which is why nothing in this class calls it directly and the
		/// unused-member warning is silenced around it.
		/// </summary>
		static Delegate GetHasPendingMergesHandler ()
		{
			if (cb_hasPendingMerges is null) {
				// CreateDelegate wraps n_HasPendingMerges with the runtime's JNI exception
				// handling, so a managed exception is not left to unwind through Java frames.
				cb_hasPendingMerges = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPendingMerges);
			}
			return cb_hasPendingMerges;
		}

		/// <summary>
		/// Entry point for Java's hasPendingMerges on an object that has a managed peer: jnienv is
		/// the calling thread's JNI environment and native__this is the Java receiver.
		/// </summary>
		static bool n_HasPendingMerges (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the Java caller and must not
			// be released here; the trailing ! only silences nullable checking, so a missing peer
			// would fail on the next line with a NullReferenceException.
			global::Org.Apache.Lucene.Index.IndexWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed virtual property, so a subclass override answers Java; the base
			// getter simply calls back into Java.
			return __this.HasPendingMerges;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every instance member resolves its Java method through this one static table, shared by
		/// all IndexWriter instances.
		/// </summary>
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// Handle of the Java class; new hides the base member of the same name so this type
		/// reports its own class rather than the base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime base class the Java class and managed
		/// type this wrapper binds, both read from _members so they always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the base whether this peer takes
		/// over the JNI reference and later releases it, or leaves it with the caller. Being
		/// protected, it is used by the runtime and subclasses only.
		/// </summary>
		protected IndexWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getMergingSegments;
#pragma warning disable 0169
		static Delegate GetGetMergingSegmentsHandler ()
		{
			if (cb_getMergingSegments is null) {
				// Same lazy caching as the other connectors; the delegate type returns IntPtr
				// because the Java result is an object reference.
				cb_getMergingSegments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMergingSegments);
			}
			return cb_getMergingSegments;
		}

		static IntPtr n_GetMergingSegments (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Index.IndexWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed collection, possibly from an override, is converted to a new local JNI
			// reference that the JVM receives as the return value.
			return global::Android.Runtime.JavaCollection<global::Org.Apache.Lucene.Index.SegmentCommitInfo>.ToLocalJniHandle (__this.MergingSegments);
		}
#pragma warning restore 0169

		static Delegate? cb_getNextMerge;
#pragma warning disable 0169
		static Delegate GetGetNextMergeHandler ()
		{
			if (cb_getNextMerge is null) {
				cb_getNextMerge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNextMerge);
			}
			return cb_getNextMerge;
		}

		static IntPtr n_GetNextMerge (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Index.IndexWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a fresh local reference to the Java object behind the
			// returned OneMerge peer.
			return JNIEnv.ToLocalJniHandle (__this.NextMerge);
		}
#pragma warning restore 0169

		static Delegate? cb_addDocument_Ljava_lang_Iterable_;
#pragma warning disable 0169
		static Delegate GetAddDocument_Ljava_lang_Iterable_Handler ()
		{
			if (cb_addDocument_Ljava_lang_Iterable_ is null) {
				cb_addDocument_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddDocument_Ljava_lang_Iterable_);
			}
			return cb_addDocument_Ljava_lang_Iterable_;
		}

		static void n_AddDocument_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Lucene.Index.IndexWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is looked up without taking ownership of the caller's reference; p0 is
			// nullable and is passed as-is to AddDocument.
			global::Java.Lang.IIterable? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddDocument (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close is null) {
				// Separate cached delegate for close, matching the two-pointer Action shape of a
				// void method with no arguments.
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			}
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Index.IndexWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets Java's close() on this object reach a managed override of Close.
			__this.Close ();
		}
#pragma warning restore 0169

		static Delegate? cb_deleteAll;
#pragma warning disable 0169
		static Delegate GetDeleteAllHandler ()
		{
			if (cb_deleteAll is null) {
				cb_deleteAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAll);
			}
			return cb_deleteAll;
		}

		static void n_DeleteAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Index.IndexWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's deleteAll is routed to the managed DeleteAll, so an override replaces the
			// base behaviour.
			__this.DeleteAll ();
		}
#pragma warning restore 0169

		static Delegate? cb_deleteDocuments_arrayLorg_apache_lucene_search_Query_;
#pragma warning disable 0169
		static Delegate GetDeleteDocuments_arrayLorg_apache_lucene_search_Query_Handler ()
		{
			if (cb_deleteDocuments_arrayLorg_apache_lucene_search_Query_ is null) {
				cb_deleteDocuments_arrayLorg_apache_lucene_search_Query_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteDocuments_arrayLorg_apache_lucene_search_Query_);
			}
			return cb_deleteDocuments_arrayLorg_apache_lucene_search_Query_;
		}

		static void n_DeleteDocuments_arrayLorg_apache_lucene_search_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Lucene.Index.IndexWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java array's elements into a new managed Query array rather than
			// sharing storage with it.
			global::Org.Apache.Lucene.Search.Query[]? p0 = (global::Org.Apache.Lucene.Search.Query[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Lucene.Search.Query));
			__this.DeleteDocuments (p0);
			// The managed array is written back into the Java array after the call, so slots an
			// override replaced are visible to the Java caller; skipped when Java passed no array.
			if (p0 is not null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static Delegate? cb_doAfterFlush;
#pragma warning disable 0169
		static Delegate GetDoAfterFlushHandler ()
		{
			if (cb_doAfterFlush is null) {
				cb_doAfterFlush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoAfterFlush);
			}
			return cb_doAfterFlush;
		}

		static void n_DoAfterFlush (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Index.IndexWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's doAfterFlush to the protected managed hook so a subclass override runs
			// instead of the base call into Java.
			__this.DoAfterFlush ();
		}
#pragma warning restore 0169

		static Delegate? cb_doBeforeFlush;
#pragma warning disable 0169
		static Delegate GetDoBeforeFlushHandler ()
		{
			if (cb_doBeforeFlush is null) {
				cb_doBeforeFlush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoBeforeFlush);
			}
			return cb_doBeforeFlush;
		}

		static void n_DoBeforeFlush (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Index.IndexWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same routing for doBeforeFlush; without these callbacks overriding the protected
			// hooks in managed code would have no effect on Java.
			__this.DoBeforeFlush ();
		}
#pragma warning restore 0169

		static Delegate? cb_merge_Lorg_apache_lucene_index_MergePolicy_OneMerge_;
#pragma warning disable 0169
		static Delegate GetMerge_Lorg_apache_lucene_index_MergePolicy_OneMerge_Handler ()
		{
			if (cb_merge_Lorg_apache_lucene_index_MergePolicy_OneMerge_ is null) {
				cb_merge_Lorg_apache_lucene_index_MergePolicy_OneMerge_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Merge_Lorg_apache_lucene_index_MergePolicy_OneMerge_);
			}
			return cb_merge_Lorg_apache_lucene_index_MergePolicy_OneMerge_;
		}

		static void n_Merge_Lorg_apache_lucene_index_MergePolicy_OneMerge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Lucene.Index.IndexWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The OneMerge argument is looked up without taking ownership of the reference.
			global::Org.Apache.Lucene.Index.MergePolicy.OneMerge? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.MergePolicy.OneMerge> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Merge (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_numDeletedDocs_Lorg_apache_lucene_index_SegmentCommitInfo_;
#pragma warning disable 0169
		static Delegate GetNumDeletedDocs_Lorg_apache_lucene_index_SegmentCommitInfo_Handler ()
		{
			if (cb_numDeletedDocs_Lorg_apache_lucene_index_SegmentCommitInfo_ is null) {
				cb_numDeletedDocs_Lorg_apache_lucene_index_SegmentCommitInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_NumDeletedDocs_Lorg_apache_lucene_index_SegmentCommitInfo_);
			}
			return cb_numDeletedDocs_Lorg_apache_lucene_index_SegmentCommitInfo_;
		}

		static int n_NumDeletedDocs_Lorg_apache_lucene_index_SegmentCommitInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Lucene.Index.IndexWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Lucene.Index.SegmentCommitInfo? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.SegmentCommitInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int result needs no conversion and is returned directly as the JNI int.
			int __ret = __this.NumDeletedDocs (p0);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_rollback;
#pragma warning disable 0169
		static Delegate GetRollbackHandler ()
		{
			if (cb_rollback is null) {
				cb_rollback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Rollback);
			}
			return cb_rollback;
		}

		static void n_Rollback (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Lucene.Index.IndexWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's rollback to the managed Rollback, so an override can change what
			// rolling back does.
			__this.Rollback ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns true iff there are pending merges. Otherwise false.</para>
		/// </summary>
		/// <java-name>hasPendingMerges</java-name>
		[Register ("hasPendingMerges", "()Z", "GetHasPendingMergesHandler")]
		public virtual unsafe bool HasPendingMerges {
			get {
				// The key joins the Java name and JNI signature: ()Z means no arguments and a
				// boolean result. _members caches the method ID looked up for it, so later calls
				// skip the lookup.
				const string __id = "hasPendingMerges.()Z";
				// Virtual invocation, so a Java subclass's override of hasPendingMerges also takes
				// effect; null means there are no arguments.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// <para>Returns a copy of the currently merging segments.</para>
		/// </summary>
		/// <java-name>getMergingSegments</java-name>
		[Register ("getMergingSegments", "()Ljava/util/Collection;", "GetGetMergingSegmentsHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Org.Apache.Lucene.Index.SegmentCommitInfo> MergingSegments {
			get {
				const string __id = "getMergingSegments.()Ljava/util/Collection;";
				// Java returns a Collection as a local reference; TransferLocalRef hands it to the
				// JavaCollection wrapper, which then owns and releases it, so no DeleteLocalRef is
				// needed here. The returned ICollection wraps that Java object.
				return global::Android.Runtime.JavaCollection<global::Org.Apache.Lucene.Index.SegmentCommitInfo>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <java-name>getNextMerge</java-name>
		[Register ("getNextMerge", "()Lorg/apache/lucene/index/MergePolicy$OneMerge;", "GetGetNextMergeHandler")]
		public virtual unsafe global::Org.Apache.Lucene.Index.MergePolicy.OneMerge NextMerge {
			get {
				const string __id = "getNextMerge.()Lorg/apache/lucene/index/MergePolicy$OneMerge;";
				// TransferLocalRef again gives the returned local reference to the OneMerge peer,
				// which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.MergePolicy.OneMerge> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Adds a document to this index.</para>
		/// </summary>
		/// <java-name>addDocument</java-name>
		[Register ("addDocument", "(Ljava/lang/Iterable;)V", "GetAddDocument_Ljava_lang_Iterable_Handler")]
		public virtual unsafe void AddDocument (global::Java.Lang.IIterable? p0)
		{
			const string __id = "addDocument.(Ljava/lang/Iterable;)V";
			// One JniArgumentValue per Java parameter, allocated on this stack frame and valid
			// only for the duration of the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null becomes IntPtr.Zero, which Java sees as null; otherwise the cast needs p0 to be
			// a Java.Lang.Object subclass, and an IIterable that is not one throws
			// InvalidCastException.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual invocation, so an override of addDocument in a Java subclass runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <java-name>close</java-name>
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			// Forwards to Java's close; this class implements ICloseable through this method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// <para>Commits all pending changes (added &amp; deleted documents, segment merges,
		/// added indexes, etc.) to the index, and syncs all referenced index files,
		/// such that a reader will see the changes and the index updates will survive
		/// an OS or machine crash or power loss.  Note that this does not wait for
		/// any running background merges to finish.  This may be a costly operation,
		/// so you should test the cost in your application and do it only when
		/// necessary.</para>
		/// </summary>
		/// <java-name>commit</java-name>
		[Register ("commit", "()V", "")]
		public unsafe void Commit ()
		{
			// (V with no arguments) Invoked non-virtually: the IndexWriter implementation of
			// commit runs even on a Java subclass that overrides it, and since Register has no
			// connector Java cannot call back into a managed override.
			const string __id = "commit.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>Wipes all index segments. You can still work with this instance after making
		/// this call.</para>
		/// </summary>
		/// <java-name>deleteAll</java-name>
		[Register ("deleteAll", "()V", "GetDeleteAllHandler")]
		public virtual unsafe void DeleteAll ()
		{
			const string __id = "deleteAll.()V";
			// Virtual call to deleteAll; Java may in turn call back into the managed DeleteAll
			// through n_DeleteAll when the instance is a managed subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// <para>Deletes the document(s) matching any of the provided queries.
		/// All queries are executed atomically first and then the resulting
		/// deletes are applied.
		/// Any errors while executing the queries will prevent
		/// any changes from being committed.</para>
		/// </summary>
		/// <java-name>deleteDocuments</java-name>
		[Register ("deleteDocuments", "([Lorg/apache/lucene/search/Query;)V", "GetDeleteDocuments_arrayLorg_apache_lucene_search_Query_Handler")]
		public virtual unsafe void DeleteDocuments (params global::Org.Apache.Lucene.Search.Query[]? p0)
		{
			const string __id = "deleteDocuments.([Lorg/apache/lucene/search/Query;)V";
			// NewArray builds a Java Query[] holding the Java references of p0's elements; Java
			// receives only this array handle, so it must exist before the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					// Copies the Java array's slots back into p0 so any slot Java replaced is seen
					// by the managed caller.
					JNIEnv.CopyArray (native_p0, p0);
					// Frees the local reference to the temporary Java array instead of leaving it
					// until the native frame returns.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <java-name>doAfterFlush</java-name>
		[Register ("doAfterFlush", "()V", "GetDoAfterFlushHandler")]
		protected virtual unsafe void DoAfterFlush ()
		{
			const string __id = "doAfterFlush.()V";
			// Protected hook forwarded virtually to Java's doAfterFlush; managed subclasses
			// override it and are reached from Java via n_DoAfterFlush.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <java-name>doBeforeFlush</java-name>
		[Register ("doBeforeFlush", "()V", "GetDoBeforeFlushHandler")]
		protected virtual unsafe void DoBeforeFlush ()
		{
			const string __id = "doBeforeFlush.()V";
			// Same for doBeforeFlush; the base implementation only calls the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <java-name>ensureOpen</java-name>
		[Register ("ensureOpen", "()V", "")]
		protected unsafe void EnsureOpen ()
		{
			const string __id = "ensureOpen.()V";
			try {
				// Non-virtual call to ensureOpen with no arguments; only this class's Java
				// implementation runs, and managed code cannot override it.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>ensureOpen</java-name>
		[Register ("ensureOpen", "(Z)V", "")]
		protected unsafe void EnsureOpen (bool p0)
		{
			// Overload told apart from the one above only by its JNI signature, (Z)V, which takes
			// a single boolean.
			const string __id = "ensureOpen.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A C# bool is passed as a JNI boolean argument.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <java-name>flush</java-name>
		[Register ("flush", "(ZZ)V", "")]
		protected unsafe void Flush (bool p0, bool p1)
		{
			const string __id = "flush.(ZZ)V";
			try {
				// Two slots for the two booleans, filled in declaration order so p0 maps to the
				// first Z in (ZZ)V and p1 to the second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>Merges the indicated segments, replacing them in the stack with a
		/// single segment.</para>
		/// </summary>
		/// <java-name>merge</java-name>
		[Register ("merge", "(Lorg/apache/lucene/index/MergePolicy$OneMerge;)V", "GetMerge_Lorg_apache_lucene_index_MergePolicy_OneMerge_Handler")]
		public virtual unsafe void Merge (global::Org.Apache.Lucene.Index.MergePolicy.OneMerge? p0)
		{
			const string __id = "merge.(Lorg/apache/lucene/index/MergePolicy$OneMerge;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null becomes Java null; a non-null OneMerge is passed by its Java handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual invocation of merge, so Java-side overrides of merge take effect.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// <para> Returns the number of deletes in a given segment. </para>
		/// </summary>
		/// <java-name>numDeletedDocs</java-name>
		[Register ("numDeletedDocs", "(Lorg/apache/lucene/index/SegmentCommitInfo;)I", "GetNumDeletedDocs_Lorg_apache_lucene_index_SegmentCommitInfo_Handler")]
		public virtual unsafe int NumDeletedDocs (global::Org.Apache.Lucene.Index.SegmentCommitInfo? p0)
		{
			const string __id = "numDeletedDocs.(Lorg/apache/lucene/index/SegmentCommitInfo;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// (I) The Java int comes back as an Int32 without conversion.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <java-name>ramBytesUsed</java-name>
		[Register ("ramBytesUsed", "()J", "")]
		public unsafe long RamBytesUsed ()
		{
			const string __id = "ramBytesUsed.()J";
			try {
				// ()J means a Java long, read back as an Int64; the call is non-virtual, so only
				// IndexWriter's own ramBytesUsed runs.
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>Close the <code>IndexWriter</code> without committing
		/// any changes that have occurred since the last commit
		/// (or since it was opened, if commit hasn't been called).
		/// This removes any temporary files that had been
		/// created, after which the state of the index will be the
		/// same as it was when commit() was last called or when
		/// this writer was first opened.</para>
		/// </summary>
		/// <java-name>rollback</java-name>
		[Register ("rollback", "()V", "GetRollbackHandler")]
		public virtual unsafe void Rollback ()
		{
			const string __id = "rollback.()V";
			// Virtual call to Java's rollback, which may call back into a managed override through
			// n_Rollback.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Built from the JNI class name, which uses slashes for package separators; being static
		/// readonly it is created once per type, before any member above can use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/IndexWriter", typeof (IndexWriter));

		/// <java-name>org/apache/lucene/index/IndexWriter$ReaderPool</java-name>
		[Register ("org/apache/lucene/index/IndexWriter$ReaderPool", DoNotGenerateAcw=true)]
		public class ReaderPool : global::Java.Lang.Object, global::Java.IO.ICloseable {

			/// <summary>
			/// ReaderPool's own close delegate cache, separate from the outer class's field of the
			/// same name because nested static fields belong to ReaderPool.
			/// </summary>
			static Delegate? cb_close;
#pragma warning disable 0169
			static Delegate GetCloseHandler ()
			{
				if (cb_close is null) {
					cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
				}
				return cb_close;
			}

			static void n_Close (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.Apache.Lucene.Index.IndexWriter.ReaderPool __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter.ReaderPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Routes Java's close on a reader pool to the managed Close, so an override runs.
				__this.Close ();
			}
#pragma warning restore 0169

			static Delegate? cb_commit_Lorg_apache_lucene_index_SegmentInfos_;
#pragma warning disable 0169
			static Delegate GetCommit_Lorg_apache_lucene_index_SegmentInfos_Handler ()
			{
				if (cb_commit_Lorg_apache_lucene_index_SegmentInfos_ is null) {
					cb_commit_Lorg_apache_lucene_index_SegmentInfos_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Commit_Lorg_apache_lucene_index_SegmentInfos_);
				}
				return cb_commit_Lorg_apache_lucene_index_SegmentInfos_;
			}

			static void n_Commit_Lorg_apache_lucene_index_SegmentInfos_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Apache.Lucene.Index.IndexWriter.ReaderPool __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter.ReaderPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The SegmentInfos argument is looked up without taking ownership of the caller's
				// reference.
				global::Org.Apache.Lucene.Index.SegmentInfos? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.SegmentInfos> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Commit (p0);
			}
#pragma warning restore 0169

			static Delegate? cb_drop_Lorg_apache_lucene_index_SegmentCommitInfo_;
#pragma warning disable 0169
			static Delegate GetDrop_Lorg_apache_lucene_index_SegmentCommitInfo_Handler ()
			{
				if (cb_drop_Lorg_apache_lucene_index_SegmentCommitInfo_ is null) {
					cb_drop_Lorg_apache_lucene_index_SegmentCommitInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Drop_Lorg_apache_lucene_index_SegmentCommitInfo_);
				}
				return cb_drop_Lorg_apache_lucene_index_SegmentCommitInfo_;
			}

			static void n_Drop_Lorg_apache_lucene_index_SegmentCommitInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Apache.Lucene.Index.IndexWriter.ReaderPool __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter.ReaderPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Apache.Lucene.Index.SegmentCommitInfo? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.SegmentCommitInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Java's drop is forwarded to the managed Drop with the segment's peer, or null.
				__this.Drop (p0);
			}
#pragma warning restore 0169

			static Delegate? cb_get_Lorg_apache_lucene_index_SegmentCommitInfo_Z;
#pragma warning disable 0169
			static Delegate GetGet_Lorg_apache_lucene_index_SegmentCommitInfo_ZHandler ()
			{
				if (cb_get_Lorg_apache_lucene_index_SegmentCommitInfo_Z is null) {
					// The delegate shape carries the extra bool parameter for the Z in the Java
					// signature, followed by the returned object reference.
					cb_get_Lorg_apache_lucene_index_SegmentCommitInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Get_Lorg_apache_lucene_index_SegmentCommitInfo_Z);
				}
				return cb_get_Lorg_apache_lucene_index_SegmentCommitInfo_Z;
			}

			static IntPtr n_Get_Lorg_apache_lucene_index_SegmentCommitInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Org.Apache.Lucene.Index.IndexWriter.ReaderPool __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter.ReaderPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Apache.Lucene.Index.SegmentCommitInfo? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.SegmentCommitInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed result may be null; ToLocalJniHandle then gives Java a null
				// reference, otherwise a fresh local reference to the Java object.
				global::Java.Lang.Object? __ret = __this.Get (p0, p1);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			static Delegate? cb_infoIsLive_Lorg_apache_lucene_index_SegmentCommitInfo_;
#pragma warning disable 0169
			static Delegate GetInfoIsLive_Lorg_apache_lucene_index_SegmentCommitInfo_Handler ()
			{
				if (cb_infoIsLive_Lorg_apache_lucene_index_SegmentCommitInfo_ is null) {
					cb_infoIsLive_Lorg_apache_lucene_index_SegmentCommitInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InfoIsLive_Lorg_apache_lucene_index_SegmentCommitInfo_);
				}
				return cb_infoIsLive_Lorg_apache_lucene_index_SegmentCommitInfo_;
			}

			static bool n_InfoIsLive_Lorg_apache_lucene_index_SegmentCommitInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Apache.Lucene.Index.IndexWriter.ReaderPool __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.IndexWriter.ReaderPool> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.Apache.Lucene.Index.SegmentCommitInfo? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Lucene.Index.SegmentCommitInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The bool result is returned directly as the JNI boolean.
				bool __ret = __this.InfoIsLive (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns the nested class's own table, so lookups resolve against the ReaderPool Java
			/// class and not the outer one.
			/// </summary>
			public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
				get => _members;
			}

			internal new static IntPtr class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			/// <summary>
			/// Reports the nested class's Java handle and managed type, read from the same table as
			/// every other member.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reader pool handle; transfer decides whether this peer takes
			/// over the JNI reference.
			/// </summary>
			protected ReaderPool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The $ separates the nested class name in JNI form; this table is distinct from
			/// IndexWriter's so method IDs come from the nested class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/apache/lucene/index/IndexWriter$ReaderPool", typeof (ReaderPool));

			/// <java-name>close</java-name>
			[Register ("close", "()V", "GetCloseHandler")]
			public virtual unsafe void Close ()
			{
				const string __id = "close.()V";
				// Forwards to Java's close; ReaderPool implements ICloseable through this method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// <para>Commit live docs changes for the segment readers for the provided infos.</para>
			/// </summary>
			/// <java-name>commit</java-name>
			[Register ("commit", "(Lorg/apache/lucene/index/SegmentInfos;)V", "GetCommit_Lorg_apache_lucene_index_SegmentInfos_Handler")]
			public virtual unsafe void Commit (global::Org.Apache.Lucene.Index.SegmentInfos? p0)
			{
				const string __id = "commit.(Lorg/apache/lucene/index/SegmentInfos;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes Java null; otherwise the SegmentInfos' Java handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <java-name>drop</java-name>
			[Register ("drop", "(Lorg/apache/lucene/index/SegmentCommitInfo;)V", "GetDrop_Lorg_apache_lucene_index_SegmentCommitInfo_Handler")]
			public virtual unsafe void Drop (global::Org.Apache.Lucene.Index.SegmentCommitInfo? p0)
			{
				const string __id = "drop.(Lorg/apache/lucene/index/SegmentCommitInfo;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call to drop, with a null segment reaching Java as null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <java-name>get</java-name>
			[Register ("get", "(Lorg/apache/lucene/index/SegmentCommitInfo;Z)Ljava/lang/Object;", "GetGet_Lorg_apache_lucene_index_SegmentCommitInfo_ZHandler")]
			public virtual unsafe global::Java.Lang.Object? Get (global::Org.Apache.Lucene.Index.SegmentCommitInfo? p0, bool p1)
			{
				const string __id = "get.(Lorg/apache/lucene/index/SegmentCommitInfo;Z)Ljava/lang/Object;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean fills the second slot to match the Z after the SegmentCommitInfo in
				// the signature.
				__args [1] = new JniArgumentValue (p1);
				// TransferLocalRef lets the resulting peer own the returned local reference; the
				// result stays nullable, because Java may return null here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <java-name>infoIsLive</java-name>
			[Register ("infoIsLive", "(Lorg/apache/lucene/index/SegmentCommitInfo;)Z", "GetInfoIsLive_Lorg_apache_lucene_index_SegmentCommitInfo_Handler")]
			public virtual unsafe bool InfoIsLive (global::Org.Apache.Lucene.Index.SegmentCommitInfo? p0)
			{
				const string __id = "infoIsLive.(Lorg/apache/lucene/index/SegmentCommitInfo;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call, so a Java override of infoIsLive decides the result, which comes
				// back as a plain bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			}

		}
	}
}
