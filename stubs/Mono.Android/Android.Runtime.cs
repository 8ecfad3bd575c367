// Stand-in for Android.Runtime (part of the Xamarin.Android runtime). JNIEnv keeps the managed
// peer table that replaces the JVM: a handle is a key in it, naming a Java instance (with its
// fields and its managed peer), a Java string, a Java array or a Java collection. Local and
// global references are extra keys for the same value; deleting one leaves the value alive.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
	/// <summary>
	/// Handles come from Add, which counts up from 0x1000 in steps of 8, and every lookup goes
	/// through Resolve under one lock. Bind and NewPeer attach managed peers to instances. Convert
	/// turns stored values back into managed types: when an instance has no peer, it builds one
	/// through the (IntPtr, JniHandleOwnership) constructor of the type or of its Invoker. The
	/// array and collection helpers copy each element through Convert.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 0x10,
	}

	public interface IJavaObject : IDisposable, IJavaPeerable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (char value) : this () { c = value; }
		public JValue (short value) : this () { s = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}

		/// <summary>
		/// The isInterface argument is ignored here, while the library passes it on to
		/// JniPeerMembers.
		/// </summary>
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged, while Xamarin.Android wraps it so that an exception
		/// thrown by the callback goes to AndroidEnvironment's unhandled-exception handling instead
		/// of crossing into Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>A Java object in the peer table: its class, its fields and its managed peer.</summary>
	internal class JavaInstance {
		public string ClassName;
		public IntPtr Handle;
		public IJavaPeerable Peer;
		public readonly Dictionary<string, object> Fields = new Dictionary<string, object> ();
	}

	internal sealed class JavaClass : JavaInstance {
		public string Name;
	}

	public static class JNIEnv {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static long next = 0x1000;

		/// <summary>
		/// This is always zero here, while Xamarin.Android gives the JNIEnv pointer of the calling
		/// thread.
		/// </summary>
		public static IntPtr Handle => IntPtr.Zero;

		static IntPtr Add (object value)
		{
			lock (gate) {
				var h = new IntPtr (next += 8);
				refs [h] = value;
				return h;
			}
		}

		/// <summary>The value a handle names: a JavaInstance, string, array or collection.</summary>
		internal static object Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return refs.TryGetValue (handle, out var v) ? v : null;
		}

		internal static IntPtr NewLocalRef (object value) => value == null ? IntPtr.Zero : Add (value);

		internal static IntPtr NewInstance (string className)
		{
			var instance = new JavaInstance { ClassName = className };
			instance.Handle = Add (instance);
			return instance.Handle;
		}

		/// <summary>Makes a peer the managed side of the Java instance a handle names, and returns
		/// that instance's own handle.</summary>
		internal static IntPtr Bind (IntPtr handle, IJavaPeerable peer)
		{
			if (handle == IntPtr.Zero)
				return IntPtr.Zero;
			lock (gate) {
				if (!refs.TryGetValue (handle, out var v) || !(v is JavaInstance instance)) {
					instance = new JavaInstance { ClassName = GetJniName (peer.GetType ()), Handle = handle };
					refs [handle] = instance;
				}
				instance.Peer = peer;
				return instance.Handle;
			}
		}

		/// <summary>A managed object made in C# gets its Java instance here.</summary>
		internal static IntPtr NewPeer (IJavaPeerable peer)
		{
			var h = NewInstance (GetJniName (peer.GetType ()));
			return Bind (h, peer);
		}

		internal static IDictionary<string, object> FieldsOf (IntPtr handle)
		{
			if (Resolve (handle) is JavaInstance instance)
				return instance.Fields;
			throw new ArgumentException ("No Java instance for handle 0x" + handle.ToString ("x"));
		}

		internal static IntPtr FindClass (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var h)) {
					var cls = new JavaClass { ClassName = "java/lang/Class", Name = name };
					h = cls.Handle = Add (cls);
					classes [name] = h;
				}
				return h;
			}
		}

		/// <summary>The managed peer of a handle as T: the existing peer, or a new wrapper of T (or
		/// of its invoker, for an interface or abstract class) for a Java instance that has none.</summary>
		internal static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			var value = Resolve (handle);
			T result = Convert<T> (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return result;
		}

		internal static T Convert<T> (object value) where T : class => (T) Convert (value, typeof (T));

		static object Convert (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if (value is JavaInstance instance) {
				if (instance.Peer != null)
					return type.IsInstanceOfType (instance.Peer) ? instance.Peer : null;
				var wrapper = WrapperType (type);
				if (wrapper == null)
					return null;
				var ctor = wrapper.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
				try {
					return ctor?.Invoke (new object [] { instance.Handle, JniHandleOwnership.DoNotTransfer });
				} catch (TargetInvocationException e) when (e.InnerException != null) {
					throw e.InnerException;
				}
			}
			if (value is IJavaObject peer && peer.Handle != IntPtr.Zero)
				return Convert (Resolve (peer.Handle), type);
			return null;
		}

		static Type WrapperType (Type type)
		{
			if (!type.IsInterface && !type.IsAbstract)
				return type;
			return type.Assembly.GetType (type.FullName + "Invoker");
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return;
			lock (gate) {
				// The handle an instance was made with stays as long as the instance.
				if (refs.TryGetValue (jobject, out var v) && v is JavaInstance instance && instance.Handle == jobject)
					return;
				refs.Remove (jobject);
			}
		}

		public static void DeleteGlobalRef (IntPtr jobject) => DeleteLocalRef (jobject);
		public static IntPtr NewGlobalRef (IntPtr jobject) => NewLocalRef (Resolve (jobject));

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : Add (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = Resolve (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return s as string ?? (s is JavaInstance i ? i.Peer?.ToString () : null);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) =>
			value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewLocalRef (Resolve (value.Handle));

		public static string GetJniName (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null)
					return t == type || r.DoNotGenerateAcw == false ? r.Name : "mono/" + type.FullName.Replace ('.', '/').Replace ('+', '_');
			}
			return "mono/" + type.FullName.Replace ('.', '/').Replace ('+', '_');
		}

		public static IntPtr GetObjectClass (IntPtr jobject) =>
			Resolve (jobject) is JavaInstance i ? NewLocalRef (Resolve (FindClass (i.ClassName))) : IntPtr.Zero;

		public static string GetClassNameFromInstance (IntPtr jobject) =>
			(Resolve (jobject) as JavaInstance)?.ClassName?.Replace ('/', '.');

		/// <summary>An instance is of a class when the class is its own, java/lang/Object, or one
		/// that its managed peer's type or interfaces are registered as.</summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			if (!(Resolve (obj) is JavaInstance instance) || !(Resolve (clazz) is JavaClass cls))
				return false;
			if (cls.Name == instance.ClassName || cls.Name == "java/lang/Object")
				return true;
			if (instance.Peer == null)
				return false;
			var type = instance.Peer.GetType ();
			return type.GetInterfaces ().Concat (Ancestors (type))
				.Any (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == cls.Name);
		}

		static IEnumerable<Type> Ancestors (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return t;
		}

		/// <summary>
		/// Each call makes a new string handle holding the name followed by the signature, without
		/// looking the method up; real JNI fails when the class has no such method.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => NewString (name + signature);

		/// <summary>
		/// These calls do nothing and the object calls return a null handle, while JNI invokes the
		/// Java method and returns its result.
		/// </summary>
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;

		/// <summary>
		/// The signature and constructor arguments are ignored and an empty instance is made;
		/// FinishCreateInstance runs no constructor, while the library invokes the Java
		/// constructor.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters) =>
			NewInstance (jniClassName);

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
		}

		public static IntPtr NewArray (byte [] array) => array == null ? IntPtr.Zero : Add (array.Clone ());
		public static IntPtr NewArray (int [] array) => array == null ? IntPtr.Zero : Add (array.Clone ());
		public static IntPtr NewArray (string [] array) => array == null ? IntPtr.Zero : Add (array.Clone ());
		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : Add (array.Clone ());

		public static void CopyArray (IntPtr src, byte [] dest) => CopyArray<byte> (src, dest);
		public static void CopyArray (IntPtr src, int [] dest) => CopyArray<int> (src, dest);
		public static void CopyArray (IntPtr src, string [] dest) => CopyArray<string> (src, dest);
		public static void CopyArray (byte [] src, IntPtr dest) => CopyArray<byte> (src, dest);
		public static void CopyArray (int [] src, IntPtr dest) => CopyArray<int> (src, dest);
		public static void CopyArray (string [] src, IntPtr dest) => CopyArray<string> (src, dest);

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (dest == null || !(Resolve (src) is Array array))
				return;
			for (int i = 0; i < Math.Min (array.Length, dest.Length); i++)
				dest [i] = (T) Convert (array.GetValue (i), typeof (T));
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			if (src == null || !(Resolve (dest) is Array array))
				return;
			for (int i = 0; i < Math.Min (array.Length, src.Length); i++)
				array.SetValue (Convert (src [i], array.GetType ().GetElementType ()), i);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null)
		{
			var array = Resolve (array_ptr) as Array;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			if (array == null)
				return null;
			var type = element_type ?? array.GetType ().GetElementType ();
			var result = Array.CreateInstance (type, array.Length);
			for (int i = 0; i < array.Length; i++)
				result.SetValue (Convert (array.GetValue (i), type), i);
			return result;
		}

		internal static List<T> ListOf<T> (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = Resolve (handle) as IEnumerable;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return value?.Cast<object> ().Select (v => (T) Convert (v, typeof (T))).ToList ();
		}

		internal static IntPtr NewCollection (IEnumerable items) =>
			items == null ? IntPtr.Zero : Add (items.Cast<object> ().ToList ());
	}

	public sealed class JavaArray<T> : Collection<T> {
		JavaArray (IList<T> items) : base (items) { }

		public static JavaArray<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = JNIEnv.ListOf<T> (handle, transfer);
			return items == null ? null : new JavaArray<T> (items.ToArray ());
		}

		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewArray (value.ToArray ());
	}

	public static class JavaList {
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.ListOf<object> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList items) => JNIEnv.NewCollection (items);
	}

	public static class JavaList<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.ListOf<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T> items) => JNIEnv.NewCollection (items);
	}

	public static class JavaCollection<T> {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.ListOf<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JNIEnv.NewCollection (items);
	}

	public static class JavaSet<T> {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = JNIEnv.ListOf<T> (handle, transfer);
			return items == null ? null : new HashSet<T> (items);
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JNIEnv.NewCollection (items);
	}

	public static class JavaDictionary<K, V> {
		/// <summary>
		/// The dictionary is stored as a list of KeyValuePair entries, while the library makes a
		/// java.util.HashMap.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => JNIEnv.NewCollection (dictionary);
	}

	public static class InputStreamInvoker {
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.GetObject<Stream> (handle, transfer);
	}

	public static class OutputStreamInvoker {
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => JNIEnv.GetObject<Stream> (handle, transfer);
	}
}
