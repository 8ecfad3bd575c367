/*
 * Exposes a Java user-info cache class to .NET by forwarding each managed call across JNI to the
 * matching Java method, and routing calls that Java makes on overriding .NET subclasses back into
 * managed code. Both classes below follow one pattern: a static JniPeerMembers record looks up the
 * Java class and its methods by signature string, and the class_ref, JniPeerMembers,
 * ThresholdClass and ThresholdType members hand that record to the runtime. Outbound calls convert
 * arguments to JNI values, invoke the virtual Java method, wrap any returned reference, and
 * release the local references they created in finally blocks. Inbound calls arrive at the static
 * n_ methods through delegates that the Get...Handler methods, named in each Register attribute,
 * build lazily and cache.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Impl.Cache {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='NimUserInfoCache']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/impl/cache/NimUserInfoCache", DoNotGenerateAcw=true)]
	public partial class NimUserInfoCache : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/impl/cache/NimUserInfoCache$InstanceHolder", DoNotGenerateAcw=true)]
		public partial class InstanceHolder : global::Java.Lang.Object {
			/// <summary>
			/// Peer record for the nested Java class. The string must match the JNI class name,
			/// with $ marking the nesting, or every lookup through it fails.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/impl/cache/NimUserInfoCache$InstanceHolder", typeof (InstanceHolder));

			/// <summary>
			/// Raw JNI class handle taken from the peer record; new hides the member inherited from
			/// Java.Lang.Object.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, tells the runtime which Java class and managed type
			/// this wrapper was bound to, for instances whose actual type may be a subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference; transfer decides whether this wrapper takes over
			/// that reference or leaves it with the caller.
			/// </summary>
			protected InstanceHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Peer record for the outer class, shared by every member below; each method is found
		/// through it by its __id string, which is the Java name followed by the JNI signature.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/impl/cache/NimUserInfoCache", typeof (NimUserInfoCache));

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
		/// Used when a Java object already exists and only a managed wrapper is needed, so no Java
		/// constructor runs.
		/// </summary>
		protected NimUserInfoCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='NimUserInfoCache']/constructor[@name='NimUserInfoCache' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NimUserInfoCache () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			// A nonzero Handle means a Java object is already attached to this wrapper, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own Java type constructed.
			// SetHandle must take ownership of the new local reference before FinishCreateInstance
			// runs, because that call receives this and needs its handle.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='NimUserInfoCache']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache Instance {
			// Getter calls the static Java method getInstance each time it is read; nothing is
			// cached on the managed side.
			[Register ("getInstance", "()Lcom/zenvalor/nim/uikit/impl/cache/NimUserInfoCache;", "")]
			get {
				const string __id = "getInstance.()Lcom/zenvalor/nim/uikit/impl/cache/NimUserInfoCache;";
				// TransferLocalRef hands the returned local reference to GetObject, which reuses
				// an existing wrapper for that Java object or makes a new one; a null Java result
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='NimUserInfoCache']/method[@name='buildCache' and count(parameter)=0]"
		[Register ("buildCache", "()V", "GetBuildCacheHandler")]
		public virtual unsafe void BuildCache ()
		{
			// ()V means no arguments and a void return.
			const string __id = "buildCache.()V";
			// Virtual invocation, so a Java-side override of buildCache runs if the object's class
			// has one.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls, created once on first request and reused afterwards.
		/// </summary>
		static Delegate cb_buildCache;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of BuildCache; the runtime asks for it when a managed
		/// subclass overrides BuildCache and its Java counterpart must call back.
		/// </summary>
		static Delegate GetBuildCacheHandler ()
		{
			if (cb_buildCache == null)
				cb_buildCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_BuildCache);
			return cb_buildCache;
		}

		/// <summary>
		/// Java enters here. DoNotTransfer is used because the receiver reference belongs to the
		/// JNI caller and must not be released by the wrapper.
		/// </summary>
		static void n_BuildCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BuildCache ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='NimUserInfoCache']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Same shape as BuildCache: no arguments, void return.
			const string __id = "clear.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached once, as with the buildCache delegate.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Wraps the Java receiver without owning it, then calls the virtual Clear so a managed
		/// override runs.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='NimUserInfoCache']/method[@name='getUserInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUserInfo", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/uinfo/model/NimUserInfo;", "GetGetUserInfo_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Zenvalor.Nimlib.Sdk.Uinfo.Model.INimUserInfo GetUserInfo (string? account)
		{
			// The return type in the signature is the Java class NimUserInfo, while the managed
			// method returns the interface INimUserInfo.
			const string __id = "getUserInfo.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/uinfo/model/NimUserInfo;";
			// Creates a local Java string reference, which must be freed in the finally block
			// below.
			var native_account = JNIEnv.NewString (account);
			try {
				// One argument slot on the stack, holding the raw string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_account);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference, so it
				// is not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Uinfo.Model.INimUserInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the string's local reference never
				// accumulates in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_account);
			}
		}

		static Delegate cb_getUserInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUserInfo_Ljava_lang_String_Handler ()
		{
			if (cb_getUserInfo_Ljava_lang_String_ == null)
				cb_getUserInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserInfo_Ljava_lang_String_);
			return cb_getUserInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed result is turned into a new local JNI handle for the Java caller.
		/// </summary>
		static IntPtr n_GetUserInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_account)
		{
			global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into a managed string; the Java reference stays owned by the
			// caller.
			string? account = JNIEnv.GetString (native_account, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle( __this.GetUserInfo (account));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='NimUserInfoCache']/method[@name='getUserInfoFromRemote' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenvalor.nimlib.sdk.RequestCallback']]"
		[Register ("getUserInfoFromRemote", "(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/RequestCallback;)V", "GetGetUserInfoFromRemote_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_RequestCallback_Handler")]
		public virtual unsafe void GetUserInfoFromRemote (string? account, global::Com.Zenvalor.Nimlib.Sdk.IRequestCallback? callback)
		{
			const string __id = "getUserInfoFromRemote.(Ljava/lang/String;Lcom/zenvalor/nimlib/sdk/RequestCallback;)V";
			// Local string reference, released in the finally block even on failure.
			var native_account = JNIEnv.NewString (account);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_account);
				// A null callback becomes a Java null. Any other callback is cast to
				// Java.Lang.Object for its Handle, so it must be a Java-backed object or the cast
				// throws InvalidCastException.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_account);
			}
		}

		/// <summary>
		/// Delegate for this two-argument overload, cached on first request.
		/// </summary>
		static Delegate cb_getUserInfoFromRemote_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_RequestCallback_;
#pragma warning disable 0169
		static Delegate GetGetUserInfoFromRemote_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_RequestCallback_Handler ()
		{
			if (cb_getUserInfoFromRemote_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_RequestCallback_ == null)
				cb_getUserInfoFromRemote_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_RequestCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserInfoFromRemote_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_RequestCallback_);
			return cb_getUserInfoFromRemote_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_RequestCallback_;
		}

		static void n_GetUserInfoFromRemote_Ljava_lang_String_Lcom_zenvalor_nimlib_sdk_RequestCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_account, IntPtr native__callback)
		{
			global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? account = JNIEnv.GetString (native_account, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; callback can still be null if Java passed
			// null.
			global::Com.Zenvalor.Nimlib.Sdk.IRequestCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.IRequestCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetUserInfoFromRemote (account, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='NimUserInfoCache']/method[@name='getUserInfoFromRemote' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='com.zenvalor.nimlib.sdk.RequestCallback']]"
		[Register ("getUserInfoFromRemote", "(Ljava/util/List;Lcom/zenvalor/nimlib/sdk/RequestCallback;)V", "GetGetUserInfoFromRemote_Ljava_util_List_Lcom_zenvalor_nimlib_sdk_RequestCallback_Handler")]
		public virtual unsafe void GetUserInfoFromRemote (IList<string?>? accounts, global::Com.Zenvalor.Nimlib.Sdk.IRequestCallback? callback)
		{
			const string __id = "getUserInfoFromRemote.(Ljava/util/List;Lcom/zenvalor/nimlib/sdk/RequestCallback;)V";
			// Converts the managed list into a Java List and returns a local reference, freed in
			// the finally block.
			IntPtr native_accounts = JavaList<string>.ToLocalJniHandle (accounts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accounts);
				// Same callback rule as the single-account overload: null passes as a Java null.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the list reference whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_accounts);
			}
		}

		/// <summary>
		/// Separate cache from the string overload, because the two have different JNI signatures.
		/// </summary>
		static Delegate cb_getUserInfoFromRemote_Ljava_util_List_Lcom_zenvalor_nimlib_sdk_RequestCallback_;
#pragma warning disable 0169
		static Delegate GetGetUserInfoFromRemote_Ljava_util_List_Lcom_zenvalor_nimlib_sdk_RequestCallback_Handler ()
		{
			if (cb_getUserInfoFromRemote_Ljava_util_List_Lcom_zenvalor_nimlib_sdk_RequestCallback_ == null)
				cb_getUserInfoFromRemote_Ljava_util_List_Lcom_zenvalor_nimlib_sdk_RequestCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserInfoFromRemote_Ljava_util_List_Lcom_zenvalor_nimlib_sdk_RequestCallback_);
			return cb_getUserInfoFromRemote_Ljava_util_List_Lcom_zenvalor_nimlib_sdk_RequestCallback_;
		}

		static void n_GetUserInfoFromRemote_Ljava_util_List_Lcom_zenvalor_nimlib_sdk_RequestCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accounts, IntPtr native__callback)
		{
			global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Exposes the incoming Java list as IList<string?> without taking ownership of its
			// reference.
			global::System.Collections.Generic.IList<string?>? accounts = global::Android.Runtime.JavaList<string>.FromJniHandle (native_accounts, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Zenvalor.Nimlib.Sdk.IRequestCallback? callback = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.IRequestCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetUserInfoFromRemote (accounts, callback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='NimUserInfoCache']/method[@name='registerObservers' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("registerObservers", "(Z)V", "GetRegisterObservers_ZHandler")]
		public virtual unsafe void RegisterObservers (bool register)
		{
			// Z is the JNI code for a boolean argument.
			const string __id = "registerObservers.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The managed bool is passed directly as a JNI boolean value.
			__args [0] = new JniArgumentValue (register);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate for registerObservers, built on first request.
		/// </summary>
		static Delegate cb_registerObservers_Z;
#pragma warning disable 0169
		static Delegate GetRegisterObservers_ZHandler ()
		{
			if (cb_registerObservers_Z == null)
				cb_registerObservers_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_RegisterObservers_Z);
			return cb_registerObservers_Z;
		}

		/// <summary>
		/// The boolean reaches managed code unchanged and is forwarded to the virtual
		/// RegisterObservers.
		/// </summary>
		static void n_RegisterObservers_Z (IntPtr jnienv, IntPtr native__this, bool register)
		{
			global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.NimUserInfoCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterObservers (register);
		}
#pragma warning restore 0169
	}
}
