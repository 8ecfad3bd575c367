using System;
using System.Linq;

using Android.Runtime;

namespace Com.Zenvalor.Nimlib.Sdk.Auth
{
	/// <summary>
	/// Binds to the Java class of the same name; DoNotGenerateAcw stops a Java callable wrapper
	/// being generated, so the Java type must already exist at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/auth/ClientType", DoNotGenerateAcw=true)]
	public abstract class ClientType : global::Java.Lang.Object
	{
		// The following are fields from: com.zenvalor.nimlib.sdk.auth.ClientType

		/// <summary>
		/// <para>Android 对应的value值</para>
		/// </summary>
		[global::Android.Runtime.Register ("Android")]
		public const int Android = (int) 1;

		/// <summary>
		/// <para>Web 对应的value值</para>
		/// </summary>
		[global::Android.Runtime.Register ("Web")]
		public const int Web = (int) 16;

		/// <summary>
		/// <para>IOS 对应的value值</para>
		/// </summary>
		[global::Android.Runtime.Register ("iOS")]
		public const int IOS = (int) 2;

		/// <summary>
		/// <para>MAC 对应的value值</para>
		/// </summary>
		[global::Android.Runtime.Register ("MAC")]
		public const int Mac = (int) 64;

		/// <summary>
		/// <para>REST 对应的value值</para>
		/// </summary>
		[global::Android.Runtime.Register ("REST")]
		public const int Rest = (int) 32;

		/// <summary>
		/// <para>UNKNOW 对应的value值</para>
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOW")]
		public const int Unknow = (int) 0;

		/// <summary>
		/// <para>WP 对应的value值</para>
		/// </summary>
		[global::Android.Runtime.Register ("WP")]
		public const int Wp = (int) 8;

		/// <summary>
		/// <para>Windows 对应的value值</para>
		/// </summary>
		[global::Android.Runtime.Register ("Windows")]
		public const int Windows = (int) 4;

		/// <summary>
		/// Internal constructor keeps code outside this assembly from deriving from the type; it is
		/// only a holder for the code constants.
		/// </summary>
		internal ClientType ()
		{
		}
	}

	/// <summary>
	/// Registered to the same Java class, so both names map to one set of constants.
	/// </summary>
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/auth/ClientType", DoNotGenerateAcw=true)]
	[global::System.ObsoleteAttribute ("Use the 'ClientType' type. This type will be removed in a future release.", true)]
	public abstract class ClientTypeConsts : global::Com.Zenvalor.Nimlib.Sdk.Auth.ClientType {
		/// <summary>
		/// Private constructor, plus the error-level Obsolete, means this alias can be neither
		/// created nor used in new code.
		/// </summary>
		ClientTypeConsts ()
		{
		}
	}
}
