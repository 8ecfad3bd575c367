/*
 * Lets managed code drive a Java robot-info cache object through JNI, and lets Java reach managed
 * overrides of its virtual methods. Each public member looks up its Java method in the shared
 * _members table by a "name.signature" key. It packs the arguments into a stack array of JNI
 * values, invokes the method, and wraps any returned handle as a managed object. For each virtual
 * method, a static n_ function and a lazily built delegate, named by the Register attribute's
 * handler getter, carry calls from Java back into a managed subclass. Managed strings become Java
 * local references before a call and are deleted in finally blocks afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Impl.Cache {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='RobotInfoCache']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/impl/cache/RobotInfoCache", DoNotGenerateAcw=true)]
	public class RobotInfoCache : global::Java.Lang.Object {
		/// <summary>
		/// One lookup table per type, shared by all instances, that caches the Java class and
		/// method IDs. It is declared new so that lookups go to this Java class rather than to the
		/// base object class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/impl/cache/RobotInfoCache", typeof (RobotInfoCache));

		/// <summary>
		/// The raw JNI class handle comes from _members and is not owned by the caller, so it must
		/// not be deleted.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base invocation helpers read this property, so returning this type's table makes them
		/// resolve methods on the right Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this binding's Java class and managed type so the runtime can tell this class
		/// apart from managed subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected RobotInfoCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='RobotInfoCache']/constructor[@name='RobotInfoCache' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RobotInfoCache () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle means a Java object is
			// already bound to this peer, and creating another would orphan one.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created under its own Java type instead
			// of this base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed to this wrapper, which owns it from here on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs only after SetHandle, so the peer already holds its handle when creation
			// completes.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Cached delegate for the Java-to-managed path of getAllRobotAccounts; it is static, so
		/// one delegate serves every instance.
		/// </summary>
		static Delegate cb_getAllRobotAccounts;
		/// <summary>
		/// Resolves the peer without taking the caller's reference, reads the possibly overridden
		/// property, and turns the managed list into a fresh local Java list handle for Java to
		/// use.
		/// </summary>
		static IntPtr n_GetAllRobotAccounts (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Zenvalor.Nimlib.Sdk.Robot.Model.INimRobotInfo>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllRobotAccounts);
		}
		/// <summary>
		/// The delegate is built on first request and reused for every later registration.
		/// </summary>
		static Delegate GetGetAllRobotAccountsHandler ()
		{
			if (cb_getAllRobotAccounts == null)
				cb_getAllRobotAccounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllRobotAccounts);
			return cb_getAllRobotAccounts;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='RobotInfoCache']/method[@name='getAllRobotAccounts' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zenvalor.Nimlib.Sdk.Robot.Model.INimRobotInfo> AllRobotAccounts {
			// The Java method returns java.util.List, and the handler name ties this getter to
			// GetGetAllRobotAccountsHandler for overrides.
			[Register ("getAllRobotAccounts", "()Ljava/util/List;", "GetGetAllRobotAccountsHandler")]
			get {
				// This key is used by _members to find and cache the Java method ID.
				const string __id = "getAllRobotAccounts.()Ljava/util/List;";

				// Virtual dispatch on the Java side, so an override in a Java subclass runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes the returned local reference and exposes the Java list through
				// the IList interface.
				return global::Android.Runtime.JavaList<global::Com.Zenvalor.Nimlib.Sdk.Robot.Model.INimRobotInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='RobotInfoCache']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache Instance {
			// The getter is static, so no handler is registered: there is nothing to override.
			[Register ("getInstance", "()Lcom/zenvalor/nim/uikit/impl/cache/RobotInfoCache;", "")]
			get {
				const string __id = "getInstance.()Lcom/zenvalor/nim/uikit/impl/cache/RobotInfoCache;";

				// It uses the static invoker with no receiver and no arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// This returns the managed peer already tied to that Java object if there is one;
				// otherwise it wraps the object through the protected handle constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of BuildCache.
		/// </summary>
		static Delegate cb_buildCache;
		static void n_BuildCache (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller, not to this
			// wrapper.
			global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BuildCache ();
		}
		/// <summary>
		/// Created once and then reused, like the other handler getters.
		/// </summary>
		static Delegate GetBuildCacheHandler ()
		{
			if (cb_buildCache == null)
				cb_buildCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_BuildCache);
			return cb_buildCache;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='RobotInfoCache']/method[@name='buildCache' and count(parameter)=0]"
		[Register ("buildCache", "()V", "GetBuildCacheHandler")]
		public virtual unsafe void BuildCache ()
		{
			const string __id = "buildCache.()V";

			// A void call with no arguments, so null is passed as the argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of Clear.
		/// </summary>
		static Delegate cb_clear;
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
		/// <summary>
		/// Lazily builds and caches the delegate for n_Clear.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='RobotInfoCache']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";

			// Virtual void call with no arguments; a Java-side override of clear runs if present.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the one-argument fetchRobotList callback path.
		/// </summary>
		static Delegate cb_fetchRobotList_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_;
		static void n_FetchRobotList_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java callback as an ISimpleCallback peer without taking ownership
			// of the reference.
			global::Com.Zenvalor.Nim.Uikit.Api.Model.ISimpleCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Api.Model.ISimpleCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.FetchRobotList (p0);
		}
		static Delegate GetFetchRobotList_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_Handler ()
		{
			if (cb_fetchRobotList_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_ == null)
				cb_fetchRobotList_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FetchRobotList_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_);
			return cb_fetchRobotList_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='RobotInfoCache']/method[@name='fetchRobotList' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nim.uikit.api.model.SimpleCallback']]"
		[Register ("fetchRobotList", "(Lcom/zenvalor/nim/uikit/api/model/SimpleCallback;)V", "GetFetchRobotList_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_Handler")]
		public virtual unsafe void FetchRobotList (global::Com.Zenvalor.Nim.Uikit.Api.Model.ISimpleCallback callback)
		{
			const string __id = "fetchRobotList.(Lcom/zenvalor/nim/uikit/api/model/SimpleCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null callback is sent as a zero handle, which is Java null. Any other value is
			// cast to Java.Lang.Object to reach its handle, so an implementation not derived from
			// it throws InvalidCastException.
			__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// The argument array lives on the stack and is only valid for this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_getRobotByAccount_Ljava_lang_String_;
		/// <summary>
		/// Converts the Java account string to managed, calls the override, and returns the result
		/// as a new local reference that Java receives.
		/// </summary>
		static IntPtr n_GetRobotByAccount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_account)
		{
			global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied, and the Java reference stays with the caller.
			string account = Android.Runtime.JNIEnv.GetString (native_account, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetRobotByAccount (account));
		}
		static Delegate GetGetRobotByAccount_Ljava_lang_String_Handler ()
		{
			if (cb_getRobotByAccount_Ljava_lang_String_ == null)
				cb_getRobotByAccount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRobotByAccount_Ljava_lang_String_);
			return cb_getRobotByAccount_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='RobotInfoCache']/method[@name='getRobotByAccount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRobotByAccount", "(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/robot/model/NimRobotInfo;", "GetGetRobotByAccount_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Zenvalor.Nimlib.Sdk.Robot.Model.INimRobotInfo GetRobotByAccount (string account)
		{
			const string __id = "getRobotByAccount.(Ljava/lang/String;)Lcom/zenvalor/nimlib/sdk/robot/model/NimRobotInfo;";
			// NewString makes a local reference that must be released, or long call chains could
			// exhaust the JNI local reference table.
			IntPtr native_account = global::Android.Runtime.JNIEnv.NewString (account);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_account);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the wrapper for the result object.
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nimlib.Sdk.Robot.Model.INimRobotInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the string reference is always freed.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_account);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument pullRobotListIndependent callback path.
		/// </summary>
		static Delegate cb_pullRobotListIndependent_Ljava_lang_String_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_;
		static void n_PullRobotListIndependent_Ljava_lang_String_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_roomId, IntPtr native__callback)
		{
			global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The room id is copied out of the Java string; the callback is wrapped on the next
			// line.
			string roomId = Android.Runtime.JNIEnv.GetString (native_roomId, JniHandleOwnership.DoNotTransfer);
			global::Com.Zenvalor.Nim.Uikit.Api.Model.ISimpleCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Api.Model.ISimpleCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.PullRobotListIndependent (roomId, p1);
		}
		static Delegate GetPullRobotListIndependent_Ljava_lang_String_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_Handler ()
		{
			if (cb_pullRobotListIndependent_Ljava_lang_String_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_ == null)
				cb_pullRobotListIndependent_Ljava_lang_String_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr,IntPtr>) n_PullRobotListIndependent_Ljava_lang_String_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_);
			return cb_pullRobotListIndependent_Ljava_lang_String_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='RobotInfoCache']/method[@name='pullRobotListIndependent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenvalor.nim.uikit.api.model.SimpleCallback']]"
		[Register ("pullRobotListIndependent", "(Ljava/lang/String;Lcom/zenvalor/nim/uikit/api/model/SimpleCallback;)V", "GetPullRobotListIndependent_Ljava_lang_String_Lcom_zenvalor_nim_uikit_api_model_SimpleCallback_Handler")]
		public virtual unsafe void PullRobotListIndependent (string roomId, global::Com.Zenvalor.Nim.Uikit.Api.Model.ISimpleCallback callback)
		{
			const string __id = "pullRobotListIndependent.(Ljava/lang/String;Lcom/zenvalor/nim/uikit/api/model/SimpleCallback;)V";
			// The local string reference created here is released in the finally block below.
			IntPtr native_roomId = global::Android.Runtime.JNIEnv.NewString (roomId);
			try {
				// There are two slots, the room id and the callback, and their order must match
				// the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_roomId);
				// The callback follows the same null and cast rule as in FetchRobotList.
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the room id reference whether or not the call succeeded.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_roomId);
			}
		}

		/// <summary>
		/// Cached delegate for registerObservers, whose single parameter is a JNI boolean.
		/// </summary>
		static Delegate cb_registerObservers_Z;
		/// <summary>
		/// The boolean arrives already converted and is forwarded unchanged to the possibly
		/// overridden method.
		/// </summary>
		static void n_RegisterObservers_Z (IntPtr jnienv, IntPtr native__this, bool register)
		{
			global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Impl.Cache.RobotInfoCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterObservers (register);
		}
		static Delegate GetRegisterObservers_ZHandler ()
		{
			if (cb_registerObservers_Z == null)
				cb_registerObservers_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_RegisterObservers_Z);
			return cb_registerObservers_Z;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.impl.cache']/class[@name='RobotInfoCache']/method[@name='registerObservers' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("registerObservers", "(Z)V", "GetRegisterObservers_ZHandler")]
		public virtual unsafe void RegisterObservers (bool register)
		{
			const string __id = "registerObservers.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is stored as a JNI boolean, matching the Z in the signature.
			__args [0] = new JniArgumentValue (register);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Nested Java class exposed only as a type, with no callable members beyond the peer
		/// plumbing.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/impl/cache/RobotInfoCache$InstanceHolder", DoNotGenerateAcw=true)]
		public class InstanceHolder : global::Java.Lang.Object {
			/// <summary>
			/// It keeps its own lookup table, separate from the outer class's _members, because it
			/// binds a different Java class.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/impl/cache/RobotInfoCache$InstanceHolder", typeof (InstanceHolder));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Its only constructor wraps an existing handle, so managed code can adopt instances
			/// of this class but not create new ones.
			/// </summary>
			protected InstanceHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
