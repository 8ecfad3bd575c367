// Stand-in for the Java.Lang, Java.IO, Java.Util and Java.Nio peers of the Xamarin.Android
// runtime. Java.Lang.Object is the managed peer of a Java instance in JNIEnv's peer table.
// Java.Lang.Class names a managed type, and its fields are reached by .NET reflection; files are
// files of this machine.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>An object made in managed code gets a new Java instance at once.</summary>
		public Object ()
		{
			handle = JNIEnv.NewPeer (this);
		}

		/// <summary>Wraps the Java instance a handle names; a zero handle leaves the object without
		/// one, for a bound constructor to create it.</summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
		protected virtual System.Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JNIEnv.Bind (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			JNIEnv.GetObject<T> (handle, transfer);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			JNIEnv.GetObject<T> (handle, transfer);

		/// <summary>
		/// Identity of the managed wrapper is used here. The binding calls Java's equals() instead,
		/// and GetHashCode likewise calls hashCode(), so a Java class's own equality never applies
		/// in this stub.
		/// </summary>
		public virtual bool Equals (Object obj) => ReferenceEquals (this, obj);
		public override bool Equals (object obj) => obj is Object o && Equals (o);
		public override int GetHashCode () => handle.GetHashCode ();
		/// <summary>
		/// The hex part is the handle here, whereas Java's default toString prints the identity
		/// hash code and a Java class may override toString.
		/// </summary>
		public override string ToString () => JNIEnv.GetClassNameFromInstance (handle) + "@" + handle.ToString ("x");

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Nothing is released here. In the runtime, disposing deletes the Java reference and drops
		/// the object from the peer table, so the Handle stays usable after Dispose in this stub.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable ()
		{
			handle = JNIEnv.NewPeer (this);
		}

		public Throwable (string message) : base (message)
		{
			handle = JNIEnv.NewPeer (this);
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
		protected virtual System.Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JNIEnv.Bind (value, this);
		}

		/// <summary>
		/// This prints the managed exception's text, not a Java stack trace.
		/// </summary>
		public void PrintStackTrace () => Console.Error.WriteLine (ToString ());

		/// <summary>
		/// Nothing is released here, unlike the runtime, which frees the Java reference.
		/// </summary>
		public void Dispose ()
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException {
		public IllegalStateException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalAccessException", DoNotGenerateAcw = true)]
	public class IllegalAccessException : Exception {
		public IllegalAccessException (string message) : base (message) { }
	}

	[Register ("java/lang/NoSuchFieldException", DoNotGenerateAcw = true)]
	public class NoSuchFieldException : Exception {
		public NoSuchFieldException (string message) : base (message) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		/// <summary>For the constants of a bound enum that are made in managed code.</summary>
		protected Enum () { }
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object {
		protected Number () { }
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number {
		public Integer (int value)
		{
			Value = value;
		}

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Value { get; }
		/// <summary>
		/// This always makes a new Integer. Java's valueOf hands back one shared instance for each
		/// value from -128 to 127.
		/// </summary>
		public static Integer ValueOf (int value) => new Integer (value);
		public int IntValue () => Value;
		public override string ToString () => Value.ToString ();
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number {
		internal Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object {
		internal Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Class (System.Type type)
		{
			ManagedType = type;
		}

		/// <summary>The managed type this class stands for (null for a class only known by handle).</summary>
		internal System.Type ManagedType { get; }

		public string Name => ManagedType == null ? null : JNIEnv.GetJniName (ManagedType).Replace ('/', '.');

		public static Class FromType (System.Type type) => new Class (type ?? throw new ArgumentNullException (nameof (type)));

		/// <summary>A field declared by this class itself (not inherited), as Java's getDeclaredField.</summary>
		public Reflect.Field GetDeclaredField (string name)
		{
			const BindingFlags declared = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
			var field = ManagedType?.GetField (name, declared);
			if (field == null)
				throw new NoSuchFieldException (name);
			return new Reflect.Field (field);
		}

		public override string ToString () => "class " + Name;
	}

	/// <summary>Java's CharSequence: text handed across as a Java object.</summary>
	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public interface ICharSequence : IJavaObject {
		char CharAt (int index);
		int Length ();
		string ToString ();
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence {
		readonly string value;

		public String (string value)
		{
			this.value = value ?? "";
		}

		public char CharAt (int index) => value [index];
		public int Length () => value.Length;
		public override string ToString () => value;
	}

	/// <summary>java.lang.System.</summary>
	[Register ("java/lang/System", DoNotGenerateAcw = true)]
	public sealed class JavaSystem : Object {
		JavaSystem () { }

		public static long CurrentTimeMillis () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
	}

	[Register ("java/lang/ClassLoader", DoNotGenerateAcw = true)]
	public abstract class ClassLoader : Object {
		protected ClassLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/AutoCloseable", "", "Java.Lang.IAutoCloseableInvoker")]
	public interface IAutoCloseable : IJavaObject {
		void Close ();
	}

	[Register ("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
	public interface ICloneable : IJavaObject {
	}

	[Register ("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
	public interface IIterable : IJavaObject {
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject {
		void Run ();
	}
}

namespace Java.Lang.Reflect {
	/// <summary>A field of a managed type, read and written by .NET reflection.</summary>
	[Register ("java/lang/reflect/Field", DoNotGenerateAcw = true)]
	public sealed class Field : Object {
		readonly FieldInfo info;

		internal Field (FieldInfo field)
		{
			info = field;
		}

		public string Name => info.Name;

		/// <summary>As in Java, a non-public field is only written while Accessible is true.</summary>
		public bool Accessible { get; set; }

		public void Set (Object obj, Object value)
		{
			if (!Accessible && !info.IsPublic)
				throw new IllegalAccessException (info.DeclaringType.FullName + "." + info.Name + " is not accessible");
			// A null object for an instance field throws IllegalArgumentException here, where
			// Java's Field.set throws NullPointerException.
			if (!info.IsStatic && !info.DeclaringType.IsInstanceOfType (obj))
				throw new IllegalArgumentException ("Can not set " + info.Name + " on " + obj?.GetType ().FullName);
			info.SetValue (info.IsStatic ? null : obj, Unbox (value, info.FieldType));
		}

		/// <summary>Java boxes primitives (Integer for int...); a reference field takes the object.</summary>
		static object Unbox (Object value, System.Type type)
		{
			// Only Integer is unwrapped here. A Long or Boolean (which hold no value in this stub)
			// set on a long or bool field throws IllegalArgumentException, while Java would unbox
			// it.
			if (value is Integer i && (type == typeof (int) || type == typeof (long) || type == typeof (float) || type == typeof (double)))
				return Convert.ChangeType (i.Value, type);
			if (value is String s && type == typeof (string))
				return s.ToString ();
			if (value == null ? !type.IsValueType : type.IsInstanceOfType (value))
				return value;
			throw new IllegalArgumentException ("Can not set " + type.FullName + " field to " + (value?.GetType ().FullName ?? "null"));
		}
	}
}

namespace Java.IO {
	/// <summary>A path of this machine. The device's storage folders are real folders (see Android.App.ActivityThread).</summary>
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object {
		public File (string path)
		{
			Path = path;
		}

		public string Path { get; }
		/// <summary>
		/// GetFullPath only makes the path absolute and removes "." and ".." parts. Java's
		/// getCanonicalPath also resolves symbolic links.
		/// </summary>
		public string CanonicalPath => System.IO.Path.GetFullPath (Path);

		public override string ToString () => Path;
	}

	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public interface ICloseable : Java.Lang.IAutoCloseable {
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception {
		public IOException () { }
		public IOException (string message) : base (message) { }
		protected IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/io/BufferedReader", DoNotGenerateAcw = true)]
	public class BufferedReader : Java.Lang.Object {
		protected BufferedReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util {
	[Register ("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
	public interface IComparator : IJavaObject {
	}

	[Register ("java/util/Observable", DoNotGenerateAcw = true)]
	public class Observable : Java.Lang.Object {
		public Observable () { }
		protected Observable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util.Concurrent {
	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject {
	}

	[Register ("java/util/concurrent/ExecutorService", "", "Java.Util.Concurrent.IExecutorServiceInvoker")]
	public interface IExecutorService : IExecutor {
	}
}

namespace Java.Nio.Channels {
	[Register ("java/nio/channels/FileChannel", DoNotGenerateAcw = true)]
	public abstract class FileChannel : Java.Lang.Object {
		protected FileChannel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Nio.Charset {
	[Register ("java/nio/charset/Charset", DoNotGenerateAcw = true)]
	public abstract class Charset : Java.Lang.Object {
		protected Charset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
