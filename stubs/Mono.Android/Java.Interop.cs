// Stand-in for Java.Interop (part of the Xamarin.Android runtime): peer references, JNI
// argument values and the per-type member tables that generated bindings call. There is no JVM
// here: objects live in the managed peer table of Android.Runtime.JNIEnv, fields are kept there
// for real, and a call into bound Java code answers the default of its return type.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	public enum JniObjectReferenceType {
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public struct JniObjectReference {
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}
	}

	public interface IJavaPeerable : IDisposable {
		JniPeerMembers JniPeerMembers { get; }
		JniObjectReference PeerReference { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (byte value) : this () { b = (sbyte) value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (ushort value) : this () { s = (short) value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (uint value) : this () { i = (int) value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (ulong value) : this () { j = (long) value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

		public int Int32 => i;
		public long Int64 => j;
		public IntPtr Reference => l;
	}

	public sealed class JniType {
		public JniObjectReference PeerReference { get; }
		public string Name { get; }

		internal JniType (string name)
		{
			Name = name;
			PeerReference = new JniObjectReference (JNIEnv.FindClass (name), JniObjectReferenceType.Global);
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public string [] TypeParameters { get; }

		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}
	}

	/// <summary>
	/// The members of one bound Java type. Constructors make a new Java instance in the peer table;
	/// fields are stored on that instance (or on the class, for static fields); method calls have
	/// no Java body to run and answer the default of their return type.
	/// </summary>
	public class JniPeerMembers {
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods ();
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => jniPeerType ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		static object FieldOf (JniObjectReference value) => JNIEnv.Resolve (value.Handle);

		public sealed class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				string className = declaringType == members.ManagedPeerType ? members.JniPeerTypeName : JNIEnv.GetJniName (declaringType);
				return new JniObjectReference (JNIEnv.NewInstance (className), JniObjectReferenceType.Local);
			}

			/// <summary>
			/// No Java constructor runs here, so the constructor signature and its arguments are
			/// dropped. The runtime calls the Java constructor at this step.
			/// </summary>
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			/// <summary>
			/// No method is looked up, so any encodedMember is accepted. The runtime fails with a
			/// NoSuchMethodError when the Java type has no such method.
			/// </summary>
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public unsafe float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		}

		public sealed class JniStaticMethods {
			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { }
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => default;
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => default;
			public unsafe float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => default;
		}

		public sealed class JniInstanceFields {
			/// <summary>
			/// A field is any key of the instance's table, so an unknown name is read as the
			/// default or stored as a new entry. The runtime fails with a NoSuchFieldError for a
			/// field the Java type does not declare.
			/// </summary>
			static IDictionary<string, object> Of (IJavaPeerable self) => JNIEnv.FieldsOf (self.PeerReference.Handle);

			static T Get<T> (string encodedMember, IJavaPeerable self) =>
				Of (self).TryGetValue (encodedMember, out var v) ? (T) v : default;

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) =>
				new JniObjectReference (JNIEnv.NewLocalRef (Get<object> (encodedMember, self)), JniObjectReferenceType.Local);
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => Get<int> (encodedMember, self);
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => Get<float> (encodedMember, self);
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => Get<long> (encodedMember, self);
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => Get<bool> (encodedMember, self);

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Of (self) [encodedMember] = FieldOf (value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Of (self) [encodedMember] = value;
			public void SetValue (string encodedMember, IJavaPeerable self, float value) => Of (self) [encodedMember] = value;
			public void SetValue (string encodedMember, IJavaPeerable self, long value) => Of (self) [encodedMember] = value;
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Of (self) [encodedMember] = value;
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			IDictionary<string, object> Fields => JNIEnv.FieldsOf (members.JniPeerType.PeerReference.Handle);

			T Get<T> (string encodedMember) => Fields.TryGetValue (encodedMember, out var v) ? (T) v : default;

			public JniObjectReference GetObjectValue (string encodedMember) =>
				new JniObjectReference (JNIEnv.NewLocalRef (Get<object> (encodedMember)), JniObjectReferenceType.Local);
			public int GetInt32Value (string encodedMember) => Get<int> (encodedMember);
			public void SetValue (string encodedMember, JniObjectReference value) => Fields [encodedMember] = FieldOf (value);
			public void SetValue (string encodedMember, int value) => Fields [encodedMember] = value;
		}
	}
}
