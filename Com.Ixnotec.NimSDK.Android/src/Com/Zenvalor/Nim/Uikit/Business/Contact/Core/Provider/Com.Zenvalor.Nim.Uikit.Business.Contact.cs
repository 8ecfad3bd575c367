/*
 * Managed wrappers that forward calls to Java classes for contact search and for providing
 * contact, message, team and team-member data, all over JNI. Each wrapper class keeps one static
 * JniPeerMembers table tied to its Java class name. Each member packs its arguments into a
 * JniArgumentValue array, calls the Java field, method or constructor by a "name.signature" id,
 * and wraps the returned local reference as a managed object, string, list or array that takes
 * ownership of it. ContactSearch's static matchers return HitInfo objects, whose Type enum
 * constants and range/text fields are reached through their own tables. TeamMemberDataProvider
 * takes an ILoadTeamMemberCallback; its invoker carries onResult calls from Java into managed code
 * and from managed code into Java. Strings and arrays passed in become local JNI references that
 * the code deletes in finally blocks once the call is done.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch", DoNotGenerateAcw=true)]
	public class ContactSearch : global::Java.Lang.Object {

		/// <summary>
		/// One lookup table shared by every ContactSearch instance and static method; each
		/// "name.signature" id below is resolved against the Java class named here, so this name
		/// must match the Java binary class name exactly or every lookup fails.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch", typeof (ContactSearch));

		/// <summary>
		/// Exposes the Java class reference held by _members; "new" hides the base class member of
		/// the same name so code using ContactSearch gets this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes the base Java.Lang.Object members resolve against
		/// ContactSearch instead of the base Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the base class compare the instance's runtime type
		/// with this bound class when it chooses how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer tells whether the wrapper takes over the
		/// given reference (TransferLocalRef) or leaves it to the caller (DoNotTransfer).
		/// </summary>
		protected ContactSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch']/constructor[@name='ContactSearch' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ContactSearch () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound to this wrapper, so creating
			// another Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so the JNI layer can pick the Java class to allocate when
			// this is a managed subclass; the "()V" id selects the no-argument Java constructor.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the returned local reference; this must run before
			// FinishCreateInstance, which needs a bound handle to run the constructor on.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch']/method[@name='hitInfo' and count(parameter)=2 and parameter[1][@type='com.zenvalor.nim.uikit.business.contact.core.model.IContact'] and parameter[2][@type='com.zenvalor.nim.uikit.business.contact.core.query.TextQuery']]"
		[Register ("hitInfo", "(Lcom/zenvalor/nim/uikit/business/contact/core/model/IContact;Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;)Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo;", "")]
		public static unsafe global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo InvokeHitInfo (global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Model.IContact contact, global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Query.TextQuery query)
		{
			// The id is the Java method name followed by its JNI signature: takes IContact and
			// TextQuery, returns ContactSearch$HitInfo. Any mismatch with the Java method makes
			// the lookup fail at call time.
			const string __id = "hitInfo.(Lcom/zenvalor/nim/uikit/business/contact/core/model/IContact;Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;)Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo;";
			// Two argument slots on the stack, released when the method returns, so nothing needs
			// pinning or freeing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null contact becomes a null Java reference; a non-null one must be a
			// Java.Lang.Object subclass, or this cast throws InvalidCastException before any JNI
			// call.
			__args [0] = new JniArgumentValue ((contact == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contact).Handle);
			__args [1] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			// Static call: no instance handle is needed, and __rm holds a local reference to the
			// returned Java object.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the local reference to the wrapper, so it isn't leaked; a
			// null Java result gives a null HitInfo.
			return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch']/method[@name='hitInfoContact' and count(parameter)=2 and parameter[1][@type='com.zenvalor.nim.uikit.business.contact.core.model.IContact'] and parameter[2][@type='com.zenvalor.nim.uikit.business.contact.core.query.TextQuery']]"
		[Register ("hitInfoContact", "(Lcom/zenvalor/nim/uikit/business/contact/core/model/IContact;Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;)Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo;", "")]
		public static unsafe global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo HitInfoContact (global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Model.IContact contact, global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Query.TextQuery query)
		{
			// Same marshalling as InvokeHitInfo, but calls the Java method hitInfoContact; a C#
			// method can't share the name of the nested HitInfo class, so only that one needed a
			// different managed name.
			const string __id = "hitInfoContact.(Lcom/zenvalor/nim/uikit/business/contact/core/model/IContact;Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;)Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((contact == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contact).Handle);
			__args [1] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch']/method[@name='hitInfoFriend' and count(parameter)=2 and parameter[1][@type='com.zenvalor.nim.uikit.business.contact.core.model.IContact'] and parameter[2][@type='com.zenvalor.nim.uikit.business.contact.core.query.TextQuery']]"
		[Register ("hitInfoFriend", "(Lcom/zenvalor/nim/uikit/business/contact/core/model/IContact;Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;)Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo;", "")]
		public static unsafe global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo HitInfoFriend (global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Model.IContact contact, global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Query.TextQuery query)
		{
			// Same argument and result handling as InvokeHitInfo; only the Java method name
			// hitInfoFriend differs.
			const string __id = "hitInfoFriend.(Lcom/zenvalor/nim/uikit/business/contact/core/model/IContact;Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;)Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((contact == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contact).Handle);
			__args [1] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch']/method[@name='hitInfoTeamContact' and count(parameter)=2 and parameter[1][@type='com.zenvalor.nim.uikit.business.contact.core.model.IContact'] and parameter[2][@type='com.zenvalor.nim.uikit.business.contact.core.query.TextQuery']]"
		[Register ("hitInfoTeamContact", "(Lcom/zenvalor/nim/uikit/business/contact/core/model/IContact;Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;)Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo;", "")]
		public static unsafe global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo HitInfoTeamContact (global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Model.IContact contact, global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Query.TextQuery query)
		{
			// Same argument and result handling as InvokeHitInfo; only the Java method name
			// hitInfoTeamContact differs.
			const string __id = "hitInfoTeamContact.(Lcom/zenvalor/nim/uikit/business/contact/core/model/IContact;Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;)Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((contact == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contact).Handle);
			__args [1] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch']/method[@name='hitTeamMember' and count(parameter)=2 and parameter[1][@type='com.zenvalor.nimlib.sdk.team.model.TeamMember'] and parameter[2][@type='com.zenvalor.nim.uikit.business.contact.core.query.TextQuery']]"
		[Register ("hitTeamMember", "(Lcom/zenvalor/nimlib/sdk/team/model/TeamMember;Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;)Z", "")]
		public static unsafe bool HitTeamMember (global::Com.Zenvalor.Nimlib.Sdk.Team.Model.ITeamMember teamMember, global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Query.TextQuery query)
		{
			// Signature ends in Z, a Java boolean; the Java parameter is the TeamMember class,
			// while the managed side takes ITeamMember and relies on the cast below to reach its
			// handle.
			const string __id = "hitTeamMember.(Lcom/zenvalor/nimlib/sdk/team/model/TeamMember;Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A managed ITeamMember that isn't a Java.Lang.Object throws InvalidCastException
			// here; null passes as a null Java reference.
			__args [0] = new JniArgumentValue ((teamMember == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamMember).Handle);
			__args [1] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			// InvokeBooleanMethod returns the primitive directly, so there is no reference to
			// release.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch.HitInfo']"
		[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo", DoNotGenerateAcw=true)]
		public sealed class HitInfo : global::Java.Lang.Object {

			/// <summary>
			/// HitInfo's own table; the '$' in the name is Java's binary form of a nested class,
			/// which the id strings must keep.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo", typeof (HitInfo));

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
			/// Used when a Java HitInfo, such as one returned by the ContactSearch matchers, is
			/// wrapped; the class is sealed, so no managed subclass can add a Java peer of its own.
			/// </summary>
			internal HitInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch.HitInfo']/field[@name='range']"
			[Register ("range")]
			public global::System.Collections.Generic.IList<int> Range {
				get {
					const string __id = "range.[I";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "range.[I";
				// The value is turned into a new Java int[] local reference, which the field
				// assignment then stores in the Java object.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);			try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
					// Deleting the local reference doesn't clear the field, because the Java
					// object now holds its own reference to the array.
					JNIEnv.DeleteLocalRef (native_value);				}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch.HitInfo']/field[@name='text']"
			[Register ("text")]
			public string Text {
				// Reads the Java String field and converts it to a managed string;
				// TransferLocalRef releases the local reference after the conversion.
				get {
					const string __id = "text.Ljava/lang/String;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "text.Ljava/lang/String;";
				// A new Java string local reference is made for the assignment and deleted in the
				// finally, once the field holds its own reference.
				IntPtr native_value = JNIEnv.NewString (value);			try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
					JNIEnv.DeleteLocalRef (native_value);				}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch.HitInfo']/constructor[@name='ContactSearch.HitInfo' and count(parameter)=3 and parameter[1][@type='com.zenvalor.nim.uikit.business.contact.core.provider.ContactSearch.HitInfo.Type'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int[]']]"
			[Register (".ctor", "(Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo$Type;Ljava/lang/String;[I)V", "")]
			public unsafe HitInfo (global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo.Type type, string text, int[] range) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the ContactSearch constructor: an existing peer means there is no
				// second Java object to create.
				if (Handle != IntPtr.Zero)
					return;

				// Both conversions happen before the try so the finally can release what they
				// produced even if the constructor call throws.
				IntPtr native_text = JNIEnv.NewString (text);
				IntPtr native_range = JNIEnv.NewArray (range);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null type becomes a null Java reference; the constant would normally come
					// from Type.Account or Type.Name.
					__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					__args [1] = new JniArgumentValue (native_text);
					__args [2] = new JniArgumentValue (native_range);
					// The signature string must equal the one in the Register attribute above and
					// must be the same in StartCreateInstance and FinishCreateInstance, or the
					// constructor lookup fails.
					global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo$Type;Ljava/lang/String;[I)V", GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo$Type;Ljava/lang/String;[I)V", this, __args);
				} finally {
					// The Java string is only needed for the constructor call; the new Java object
					// keeps its own reference if it stores it.
					JNIEnv.DeleteLocalRef (native_text);
					// Only a non-null range produced a Java array to copy back and delete.
					// CopyArray writes the Java array's contents back into the caller's int[], so
					// any change the Java constructor made shows in the managed array; if it made
					// none, {2, 5} stays {2, 5}.
					if (range != null) {
						JNIEnv.CopyArray (native_range, range);
						JNIEnv.DeleteLocalRef (native_range);
					}
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch.HitInfo.Type']"
			[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo$Type", DoNotGenerateAcw=true)]
			public sealed class Type : global::Java.Lang.Enum {


				/// <summary>
				/// Table for the Java enum HitInfo$Type; its two constants are read below through
				/// static field ids.
				/// </summary>
				internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo$Type", typeof (Type));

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
				/// Instances come only from wrapping Java enum constants, which the static
				/// properties and Values/ValueOf return.
				/// </summary>
				internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch.HitInfo.Type']/field[@name='Account']"
				[Register ("Account")]
				public static global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo.Type Account {
					// Reads the Java static field Account through its id on each call and wraps
					// the constant it holds; this is one of the values HitInfo's constructor
					// accepts as its type.
					get {
						const string __id = "Account.Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo$Type;";
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch.HitInfo.Type']/field[@name='Name']"
				[Register ("Name")]
				public static global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo.Type Name {
					// Reads the second constant the same way as Account, through the static field
					// id "Name".
					get {
						const string __id = "Name.Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo$Type;";
						var __v = _members.StaticFields.GetObjectValue (__id);
						return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch.HitInfo.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo$Type;", "")]
				public static unsafe global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo.Type ValueOf (string name)
				{
					// The name is matched exactly against the Java constant names, so "Account"
					// and "Name" succeed; Java's Enum.valueOf throws IllegalArgumentException for
					// any other name, and the call fails with it.
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo$Type;";
					IntPtr native_name = JNIEnv.NewString (name);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_name);
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// The Java string is deleted whether valueOf returned or threw.
						JNIEnv.DeleteLocalRef (native_name);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='ContactSearch.HitInfo.Type']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo$Type;", "")]
				public static unsafe global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo.Type[] Values ()
				{
					// No arguments are needed, so null replaces the argument array.
					const string __id = "values.()[Lcom/zenvalor/nim/uikit/business/contact/core/provider/ContactSearch$HitInfo$Type;";
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the returned Java array into a managed array of Type
					// wrappers in the Java declaration order and releases the local reference to
					// the Java array.
					return (global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.ContactSearch.HitInfo.Type));
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='MsgDataProvider']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/business/contact/core/provider/MsgDataProvider", DoNotGenerateAcw=true)]
	public sealed class MsgDataProvider : global::Java.Lang.Object {

		/// <summary>
		/// Table for MsgDataProvider; the class is sealed and its handle constructor internal, so
		/// managed code can only create it through the no-argument constructor.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/business/contact/core/provider/MsgDataProvider", typeof (MsgDataProvider));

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

		internal MsgDataProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='MsgDataProvider']/constructor[@name='MsgDataProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MsgDataProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same peer-exists guard and create-then-bind order as the ContactSearch constructor.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='MsgDataProvider']/method[@name='provide' and count(parameter)=1 and parameter[1][@type='com.zenvalor.nim.uikit.business.contact.core.query.TextQuery']]"
		[Register ("provide", "(Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Item.AbsContactItem> Provide (global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Query.TextQuery query)
		{
			// Signature takes a TextQuery and returns java.util.List; the element type isn't part
			// of the JNI signature, so the AbsContactItem element type on the managed side comes
			// only from the wrapper below.
			const string __id = "provide.(Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null query is passed on as a null Java reference; what the Java method does with
			// null isn't handled here.
			__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned java.util.List reference is handed to a JavaList wrapper, typed by
			// AbsContactItem, with TransferLocalRef so the local reference isn't leaked.
			return global::Android.Runtime.JavaList<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Item.AbsContactItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='TeamDataProvider']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/business/contact/core/provider/TeamDataProvider", DoNotGenerateAcw=true)]
	public class TeamDataProvider : global::Java.Lang.Object {

		/// <summary>
		/// Table for TeamDataProvider; unlike MsgDataProvider, this class isn't sealed and its
		/// handle constructor is protected, so managed subclasses are possible.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/business/contact/core/provider/TeamDataProvider", typeof (TeamDataProvider));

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

		protected TeamDataProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='TeamDataProvider']/constructor[@name='TeamDataProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TeamDataProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same peer-exists guard and create-then-bind order as the ContactSearch constructor.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='TeamDataProvider']/method[@name='provide' and count(parameter)=2 and parameter[1][@type='com.zenvalor.nim.uikit.business.contact.core.query.TextQuery'] and parameter[2][@type='int']]"
		[Register ("provide", "(Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;I)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Item.AbsContactItem> Provide (global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Query.TextQuery query, int itemType)
		{
			const string __id = "provide.(Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;I)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
			// An int needs no reference handling, so it goes straight into the slot as a jint.
			__args [1] = new JniArgumentValue (itemType);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Android.Runtime.JavaList<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Item.AbsContactItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='TeamMemberDataProvider']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/business/contact/core/provider/TeamMemberDataProvider", DoNotGenerateAcw=true)]
	public class TeamMemberDataProvider : global::Java.Lang.Object {

		/// <summary>
		/// Table for TeamMemberDataProvider, shared by its constructor and both static methods.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/business/contact/core/provider/TeamMemberDataProvider", typeof (TeamMemberDataProvider));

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

		protected TeamMemberDataProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='TeamMemberDataProvider']/constructor[@name='TeamMemberDataProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TeamMemberDataProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same peer-exists guard and create-then-bind order as the ContactSearch constructor.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='TeamMemberDataProvider']/method[@name='loadTeamMemberDataAsync' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zenvalor.nim.uikit.business.contact.core.provider.TeamMemberDataProvider.LoadTeamMemberCallback']]"
		[Register ("loadTeamMemberDataAsync", "(Ljava/lang/String;Lcom/zenvalor/nim/uikit/business/contact/core/provider/TeamMemberDataProvider$LoadTeamMemberCallback;)V", "")]
		public static unsafe void LoadTeamMemberDataAsync (string tid, global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.TeamMemberDataProvider.ILoadTeamMemberCallback callback)
		{
			// The void call returns as soon as the Java method returns, and nothing is returned to
			// the caller. A boolean result can reach the caller only through callback.OnResult,
			// run from the Java side.
			const string __id = "loadTeamMemberDataAsync.(Ljava/lang/String;Lcom/zenvalor/nim/uikit/business/contact/core/provider/TeamMemberDataProvider$LoadTeamMemberCallback;)V";
			// tid becomes a Java string local reference, created before the try so the finally can
			// always delete it.
			IntPtr native_tid = JNIEnv.NewString (tid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tid);
				// The callback is passed by handle, so it must be a Java.Lang.Object; a managed
				// implementation receives Java's onResult call through n_OnResult_Z in the invoker
				// below.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only the string made here is deleted; the callback's reference belongs to its
				// own wrapper.
				JNIEnv.DeleteLocalRef (native_tid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='TeamMemberDataProvider']/method[@name='provide' and count(parameter)=2 and parameter[1][@type='com.zenvalor.nim.uikit.business.contact.core.query.TextQuery'] and parameter[2][@type='java.lang.String']]"
		[Register ("provide", "(Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Item.AbsContactItem> Provide (global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Query.TextQuery query, string tid)
		{
			// Same query marshalling as the other Provide methods, with the team id sent as a Java
			// String.
			const string __id = "provide.(Lcom/zenvalor/nim/uikit/business/contact/core/query/TextQuery;Ljava/lang/String;)Ljava/util/List;";
			IntPtr native_tid = JNIEnv.NewString (tid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				__args [1] = new JniArgumentValue (native_tid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JavaList<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Item.AbsContactItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The tid local reference is deleted after the list has been wrapped, or after the
				// call threw.
				JNIEnv.DeleteLocalRef (native_tid);
			}
		}
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='TeamMemberDataProvider']/interface[@name='TeamMemberDataProvider.LoadTeamMemberCallback']"
		[Register ("com/zenvalor/nim/uikit/business/contact/core/provider/TeamMemberDataProvider$LoadTeamMemberCallback", "", "Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.TeamMemberDataProvider/ILoadTeamMemberCallbackInvoker")]
		public interface ILoadTeamMemberCallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.business.contact.core.provider']/class[@name='TeamMemberDataProvider']/interface[@name='TeamMemberDataProvider.LoadTeamMemberCallback']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("onResult", "(Z)V", "GetOnResult_ZHandler:Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.TeamMemberDataProvider/ILoadTeamMemberCallbackInvoker, Com.Ixnotec.NimSDK.Android")]
			void OnResult (bool p0);
			
		}
		
		/// <summary>
		/// Invoker that lets managed code hold a Java object implementing LoadTeamMemberCallback as
		/// an ILoadTeamMemberCallback; the interface's Register attribute names this type for that
		/// purpose.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/business/contact/core/provider/TeamMemberDataProvider$LoadTeamMemberCallback", DoNotGenerateAcw=true)]
		internal class ILoadTeamMemberCallbackInvoker : global::Java.Lang.Object, ILoadTeamMemberCallback {

			/// <summary>
			/// Table keyed on the interface's Java name; instance calls don't use it, since
			/// OnResult looks its method up on the concrete class instead.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/business/contact/core/provider/TeamMemberDataProvider$LoadTeamMemberCallback", typeof (ILoadTeamMemberCallbackInvoker));
			
			/// <summary>
			/// The interface class reference; Validate checks handles against it before a wrapper
			/// is built.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's concrete class, held in class_ref, rather than the
			/// interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class; set in the constructor,
			/// released in Dispose, and used to look up onResult.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle, or a wrapper for it, typed as the
			/// interface.
			/// </summary>
			public static ILoadTeamMemberCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ILoadTeamMemberCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor initializer, so a handle whose object doesn't implement
			/// the interface throws InvalidCastException before the base constructor takes
			/// ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// The message names the wrapped object's runtime Java class and the interface it
				// failed to match.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.zenvalor.nim.uikit.business.contact.core.provider.TeamMemberDataProvider.LoadTeamMemberCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global reference is deleted only once; zeroing it afterwards makes a second
				// Dispose call skip the delete.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ILoadTeamMemberCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only during the current
				// native frame; promoting it to a global reference keeps it usable for later
				// OnResult calls, and the local one is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate, created on first request and reused for every later registration.
			/// </summary>
			static Delegate cb_onResult_Z;
#pragma warning disable 0169
			/// <summary>
			/// Looked up by name through the connector string in OnResult's Register attribute when
			/// a managed implementation's Java onResult is bound to native code.
			/// </summary>
			static Delegate GetOnResult_ZHandler ()
			{
				if (cb_onResult_Z == null)
					cb_onResult_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnResult_Z);
				return cb_onResult_Z;
			}

			/// <summary>
			/// Entry point for Java calls to onResult on a managed implementation: the Java
			/// this-reference is mapped back to its managed object, and the boolean is passed
			/// through unchanged.
			/// </summary>
			static void n_OnResult_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// DoNotTransfer because the reference belongs to the JNI call frame; the wrapper
				// must not delete it.
				global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.TeamMemberDataProvider.ILoadTeamMemberCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Business.Contact.Core.Provider.TeamMemberDataProvider.ILoadTeamMemberCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnResult (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cached per invoker instance, since it is resolved against this instance's
			/// own class_ref.
			/// </summary>
			IntPtr id_onResult_Z;
			public unsafe void OnResult (bool p0)
			{
				// Resolved on the first call only; later calls reuse the stored id.
				if (id_onResult_Z == IntPtr.Zero)
					id_onResult_Z = JNIEnv.GetMethodID (class_ref, "onResult", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Calls Java onResult on the wrapped object with the boolean, so a managed caller
				// reaches the Java implementation directly.
				JNIEnv.CallVoidMethod (Handle, id_onResult_Z, __args);
			}

		}
	}
}
