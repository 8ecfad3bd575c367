/*
 * Exposes Java image, sampling and logging helper classes to C# by forwarding each call through
 * JNI. Every method packs its arguments into a stack-allocated JniArgumentValue array. Object
 * references are sent as handles, with null sent as IntPtr.Zero. Strings become temporary Java
 * local references that are deleted in a finally block. Each call is looked up in its class's
 * shared JniPeerMembers table by a "name.signature" key, and each result comes back as a local
 * reference that the wrapper takes over with TransferLocalRef and turns into a managed peer,
 * string, array or primitive. ImageSize reads and writes its width and height directly on the Java
 * object and is the return type of both thumbnail-size methods, while LogUtil extends NimLog but
 * keeps its own member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenvalor.Nim.Uikit.Common.Util.Media {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/util/media/ImageUtil", DoNotGenerateAcw=true)]
	public class ImageUtil : global::Java.Lang.Object {

		/// <java-name>
		/// MAX_IMAGE_RATIO
		/// </java-name>
		[global::Android.Runtime.Register ("MAX_IMAGE_RATIO")]
		public const float MaxImageRatio = (float) 5;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil.ImageSize']"
		[Register ("com/zenvalor/nim/uikit/common/util/media/ImageUtil$ImageSize", DoNotGenerateAcw=true)]
		public class ImageSize : global::Java.Lang.Object {

			/// <summary>
			/// Maps to the Java int field height with no managed copy, so every get and set crosses
			/// JNI and sees changes made from the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("height")]
			public int Height {
				get {
					// The key joins the field name with its JNI type code I (int); a code that
					// disagrees with the Java field's type makes the lookup fail when the property
					// is first used.
					return _members.InstanceFields.GetInt32Value ("height.I", this);
				}
				set {
					// Writes straight into the Java object's field, so Java code holding the same
					// object sees the new value.
					_members.InstanceFields.SetValue ("height.I", this, value);
				}
			}

			/// <summary>
			/// Same direct field access as Height, keyed as "width.I".
			/// </summary>
			[global::Android.Runtime.Register ("width")]
			public int Width {
				get {
					return _members.InstanceFields.GetInt32Value ("width.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("width.I", this, value);
				}
			}

			/// <summary>
			/// Holds the JNI class and the cached field and method IDs for ImageSize; the $ in the
			/// name is the JNI form of a nested class, and every field access and constructor call
			/// here goes through this table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/util/media/ImageUtil$ImageSize", typeof (ImageSize));

			/// <summary>
			/// Hands out the JNI class handle held by the member table, for code that needs the raw
			/// class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the Java.Lang.Object base at this nested class's table, so instance lookups
			/// resolve against ImageSize and not against a base type.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// With ThresholdType this marks ImageSize as the boundary the base class uses to tell
			/// calls on this bound type from calls made through a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when an existing Java object is wrapped, for example by GetObject for an
			/// ImageSize returned from Java; transfer says whether this peer takes over the
			/// incoming reference.
			/// </summary>
			protected ImageSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil.ImageSize']/constructor[@name='ImageUtil.ImageSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register (".ctor", "(II)V", "")]
			public unsafe ImageSize (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java object is already attached to this peer, such as
				// when Java itself created it, so making a second one would leave one of them
				// unattached.
				if (Handle != IntPtr.Zero)
					return;

				// Argument order must follow the (II)V descriptor: new ImageSize(100, 50) sends
				// width 100 first and height 50 second, and since both are ints a swap would still
				// match the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				// Allocates the Java object for GetType(), which may be a managed subclass, before
				// its Java constructor has run.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// any callback during construction can already find this managed peer.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			}
		}

		/// <summary>
		/// Shared member table for ImageUtil; every static method below finds its Java method here
		/// by a "name.signature" key, and a key that no longer matches the Java side fails when
		/// that call is made.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/util/media/ImageUtil", typeof (ImageUtil));

		/// <summary>
		/// Raw JNI class handle for ImageUtil, taken from the member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns ImageUtil's own table so instance lookups on an ImageUtil peer resolve against
		/// this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type mark ImageUtil as the bound type for the base class's call
		/// routing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ImageUtil reference; transfer decides whether this peer owns it.
		/// </summary>
		protected ImageUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ImageUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as ImageSize: skip creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null argument array matches the empty ()V descriptor.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each read calls the Java static getter again; nothing is stored on the managed side.
		/// </summary>
		public static unsafe global::Android.Graphics.Bitmap DefaultBitmapWhenGetFail {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='getDefaultBitmapWhenGetFail' and count(parameter)=0]"
			[Register ("getDefaultBitmapWhenGetFail", "()Landroid/graphics/Bitmap;", "")]
			get {
				// A null Java result arrives as a zero handle, which GetObject turns into null
				// instead of a wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.StaticMethods.InvokeObjectMethod ("getDefaultBitmapWhenGetFail.()Landroid/graphics/Bitmap;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='getBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("getBitmap", "(Landroid/graphics/drawable/Drawable;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap GetBitmap (global::Android.Graphics.Drawables.Drawable dr)
		{
			// A null Drawable is sent as IntPtr.Zero, the JNI null reference, so null reaches the
			// Java method rather than failing here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((dr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dr).Handle);
			// The returned local reference is taken over with TransferLocalRef, so GetObject owns
			// it and the caller has nothing to release.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.StaticMethods.InvokeObjectMethod ("getBitmap.(Landroid/graphics/drawable/Drawable;)Landroid/graphics/Bitmap;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='getBitmapFromDrawableRes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBitmapFromDrawableRes", "(I)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap GetBitmapFromDrawableRes (int res)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (res);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.StaticMethods.InvokeObjectMethod ("getBitmapFromDrawableRes.(I)Landroid/graphics/Bitmap;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='getBitmapImmutableCopy' and count(parameter)=2 and parameter[1][@type='android.content.res.Resources'] and parameter[2][@type='int']]"
		[Register ("getBitmapImmutableCopy", "(Landroid/content/res/Resources;I)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap GetBitmapImmutableCopy (global::Android.Content.Res.Resources res, int id)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Resources goes first and id second, in descriptor order; only the object's reference
			// crosses JNI.
			__args [0] = new JniArgumentValue ((res == null) ? IntPtr.Zero : ((global::Java.Lang.Object) res).Handle);
			__args [1] = new JniArgumentValue (id);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.StaticMethods.InvokeObjectMethod ("getBitmapImmutableCopy.(Landroid/content/res/Resources;I)Landroid/graphics/Bitmap;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='getBoundWithLength' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='boolean']]"
		[Register ("getBoundWithLength", "(ILjava/lang/Object;Z)[I", "")]
		public static unsafe int[] GetBoundWithLength (int maxSide, global::Java.Lang.Object imageObject, bool resizeToDefault)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (maxSide);
			// imageObject is typed as java.lang.Object, so any Java peer may be passed; null
			// becomes IntPtr.Zero.
			__args [1] = new JniArgumentValue ((imageObject == null) ? IntPtr.Zero : imageObject.Handle);
			// The C# bool is sent as a JNI boolean, matching the Z in the descriptor.
			__args [2] = new JniArgumentValue (resizeToDefault);
			// The Java int[] result is turned into a managed int[] by JNIEnv.GetArray; its length
			// and contents come from the Java method.
			return (int[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getBoundWithLength.(ILjava/lang/Object;Z)[I", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='getImageRotate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getImageRotate", "(I)F", "")]
		public static unsafe float GetImageRotate (int rotate)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rotate);
			// InvokeSingleMethod is used because the descriptor returns F, a Java float, which is
			// a C# float.
			return _members.StaticMethods.InvokeSingleMethod ("getImageRotate.(I)F", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='getImageType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getImageType", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetImageType (string path)
		{
			// The path becomes a Java string local reference that the finally block deletes even
			// if the call throws, so repeated calls do not pile up local references.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// The returned Java string is converted to a managed string and its local
				// reference released; a null Java string becomes null.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getImageType.(Ljava/lang/String;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='getOptions' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getOptions", "(Ljava/lang/String;)Landroid/graphics/BitmapFactory$Options;", "")]
		public static unsafe global::Android.Graphics.BitmapFactory.Options GetOptions (string path)
		{
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// BitmapFactory$Options in the descriptor is the JNI name of the nested Options
				// class, so the result is wrapped as the managed BitmapFactory.Options peer.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.BitmapFactory.Options> (_members.StaticMethods.InvokeObjectMethod ("getOptions.(Ljava/lang/String;)Landroid/graphics/BitmapFactory$Options;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='getScaledImageFileWithMD5' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.lang.String']]"
		[Register ("getScaledImageFileWithMD5", "(Ljava/io/File;Ljava/lang/String;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File GetScaledImageFileWithMD5 (global::Java.IO.File imageFile, string mimeType)
		{
			// mimeType is converted before the try so the finally below can delete it whichever
			// later step throws.
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The File handle and the new string reference follow the (File, String) order of
				// the descriptor.
				__args [0] = new JniArgumentValue ((imageFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageFile).Handle);
				__args [1] = new JniArgumentValue (native_mimeType);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (_members.StaticMethods.InvokeObjectMethod ("getScaledImageFileWithMD5.(Ljava/io/File;Ljava/lang/String;)Ljava/io/File;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='getThumbnailDisplaySize' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("getThumbnailDisplaySize", "(FFFF)Lcom/zenvalor/nim/uikit/common/util/media/ImageUtil$ImageSize;", "")]
		public static unsafe global::Com.Zenvalor.Nim.Uikit.Common.Util.Media.ImageUtil.ImageSize GetThumbnailDisplaySize (float srcWidth, float srcHeight, float dstMaxWH, float dstMinWH)
		{
			// This overload is chosen by the (FFFF) descriptor; a call with (1200f, 800f, 400f,
			// 100f) sends those four values in that order as srcWidth, srcHeight, dstMaxWH and
			// dstMinWH.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (srcWidth);
			__args [1] = new JniArgumentValue (srcHeight);
			__args [2] = new JniArgumentValue (dstMaxWH);
			__args [3] = new JniArgumentValue (dstMinWH);
			// The Java result is wrapped as the nested ImageSize peer through its handle
			// constructor, and its Width and Height then read the Java fields live.
			return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Media.ImageUtil.ImageSize> (_members.StaticMethods.InvokeObjectMethod ("getThumbnailDisplaySize.(FFFF)Lcom/zenvalor/nim/uikit/common/util/media/ImageUtil$ImageSize;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='getThumbnailDisplaySize' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("getThumbnailDisplaySize", "(IILjava/lang/String;)Lcom/zenvalor/nim/uikit/common/util/media/ImageUtil$ImageSize;", "")]
		public static unsafe global::Com.Zenvalor.Nim.Uikit.Common.Util.Media.ImageUtil.ImageSize GetThumbnailDisplaySize (int maxSide, int minSide, string imagePath)
		{
			// Told apart from the float overload only by its (IILjava/lang/String;) descriptor; C#
			// picks it when two ints and a string are passed.
			IntPtr native_imagePath = JNIEnv.NewString (imagePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (maxSide);
				__args [1] = new JniArgumentValue (minSide);
				__args [2] = new JniArgumentValue (native_imagePath);
				return global::Java.Lang.Object.GetObject<global::Com.Zenvalor.Nim.Uikit.Common.Util.Media.ImageUtil.ImageSize> (_members.StaticMethods.InvokeObjectMethod ("getThumbnailDisplaySize.(IILjava/lang/String;)Lcom/zenvalor/nim/uikit/common/util/media/ImageUtil$ImageSize;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the path reference here keeps the JNI local-reference table from
				// filling when this is called in a loop.
				JNIEnv.DeleteLocalRef (native_imagePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='isGif' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isGif", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsGif (string extension)
		{
			// The string is forwarded unchanged; this wrapper does no matching or case handling of
			// its own.
			IntPtr native_extension = JNIEnv.NewString (extension);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_extension);
				// InvokeBooleanMethod returns the Java boolean as a C# bool, matching the Z return
				// type.
				return _members.StaticMethods.InvokeBooleanMethod ("isGif.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_extension);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='isInvalidPictureFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isInvalidPictureFile", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsInvalidPictureFile (string mimeType)
		{
			// The MIME type string follows the same create, call, delete pattern as the other
			// string parameters.
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mimeType);
				// The Java boolean is returned as is, with no added checks in this wrapper.
				return _members.StaticMethods.InvokeBooleanMethod ("isInvalidPictureFile.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='makeThumbnail' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("makeThumbnail", "(Ljava/io/File;)Ljava/lang/String;", "")]
		public static unsafe string MakeThumbnail (global::Java.IO.File imageFile)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null file is sent as IntPtr.Zero and reaches the Java method as null.
			__args [0] = new JniArgumentValue ((imageFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageFile).Handle);
			// The Java String result is converted to a managed string; a zero handle comes back as
			// null.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("makeThumbnail.(Ljava/io/File;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='rotateBitmapInNeeded' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register ("rotateBitmapInNeeded", "(Ljava/lang/String;Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap RotateBitmapInNeeded (string path, global::Android.Graphics.Bitmap srcBitmap)
		{
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				// The path goes first and the Bitmap second, as in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue ((srcBitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) srcBitmap).Handle);
				// The wrapper does not decide whether the returned Bitmap is the same Java object
				// as srcBitmap or a new one; that depends only on what the Java method returns.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.StaticMethods.InvokeObjectMethod ("rotateBitmapInNeeded.(Ljava/lang/String;Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='scaleImage' and count(parameter)=5 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.File'] and parameter[3][@type='int'] and parameter[4][@type='android.graphics.Bitmap.CompressFormat'] and parameter[5][@type='int']]"
		[Register ("scaleImage", "(Ljava/io/File;Ljava/io/File;ILandroid/graphics/Bitmap$CompressFormat;I)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean ScaleImage (global::Java.IO.File srcFile, global::Java.IO.File dstFile, int dstMaxWH, global::Android.Graphics.Bitmap.CompressFormat compressFormat, int quality)
		{
			// Five arguments in descriptor order: source file, destination file, max size, format,
			// quality.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((srcFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) srcFile).Handle);
			__args [1] = new JniArgumentValue ((dstFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dstFile).Handle);
			__args [2] = new JniArgumentValue (dstMaxWH);
			// Bitmap.CompressFormat is a Java enum, so it crosses as an object reference and a
			// null format is sent as IntPtr.Zero.
			__args [3] = new JniArgumentValue ((compressFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compressFormat).Handle);
			__args [4] = new JniArgumentValue (quality);
			// The descriptor returns a boxed java.lang.Boolean, not a primitive, so the result is
			// a Java.Lang.Boolean peer that may be null; callers read it with BooleanValue().
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.StaticMethods.InvokeObjectMethod ("scaleImage.(Ljava/io/File;Ljava/io/File;ILandroid/graphics/Bitmap$CompressFormat;I)Ljava/lang/Boolean;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='ImageUtil']/method[@name='scaleThumbnail' and count(parameter)=6 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.File'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Bitmap.CompressFormat'] and parameter[6][@type='int']]"
		[Register ("scaleThumbnail", "(Ljava/io/File;Ljava/io/File;IILandroid/graphics/Bitmap$CompressFormat;I)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean ScaleThumbnail (global::Java.IO.File srcFile, global::Java.IO.File dstFile, int dstMaxWH, int dstMinWH, global::Android.Graphics.Bitmap.CompressFormat compressFormat, int quality)
		{
			// Same layout as ScaleImage with dstMinWH inserted after dstMaxWH, giving six
			// arguments.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((srcFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) srcFile).Handle);
			__args [1] = new JniArgumentValue ((dstFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dstFile).Handle);
			__args [2] = new JniArgumentValue (dstMaxWH);
			__args [3] = new JniArgumentValue (dstMinWH);
			__args [4] = new JniArgumentValue ((compressFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compressFormat).Handle);
			__args [5] = new JniArgumentValue (quality);
			// Result handling matches ScaleImage: a boxed Boolean peer, or null for a zero handle.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (_members.StaticMethods.InvokeObjectMethod ("scaleThumbnail.(Ljava/io/File;Ljava/io/File;IILandroid/graphics/Bitmap$CompressFormat;I)Ljava/lang/Boolean;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}

namespace Com.Zenvalor.Nim.Uikit.Common.Util.Media {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='MediaUtil']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/util/media/MediaUtil", DoNotGenerateAcw=true)]
	public class MediaUtil : global::Java.Lang.Object {

		/// <summary>
		/// Member table for MediaUtil, which here exposes only a no-argument constructor plus the
		/// class handle and threshold members.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/util/media/MediaUtil", typeof (MediaUtil));

		/// <summary>
		/// Wraps an existing Java MediaUtil reference under the given ownership rule.
		/// </summary>
		protected MediaUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe MediaUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation runs in the same order as the other constructors: allocate, attach the
				// handle, then run the Java constructor.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Raw JNI class handle for MediaUtil.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type mark MediaUtil as the bound type for the base class's call
		/// routing.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}

namespace Com.Zenvalor.Nim.Uikit.Common.Util.Media {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='SampleSizeUtil']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/util/media/SampleSizeUtil", DoNotGenerateAcw=true)]
	public class SampleSizeUtil : global::Java.Lang.Object {

		/// <summary>
		/// Member table for SampleSizeUtil; all the static calls below resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/util/media/SampleSizeUtil", typeof (SampleSizeUtil));

		/// <summary>
		/// Calls the Java static getTextureSize on every read; no value is kept on the managed
		/// side.
		/// </summary>
		public static unsafe int TextureSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='SampleSizeUtil']/method[@name='getTextureSize' and count(parameter)=0]"
			[Register ("getTextureSize", "()I", "")]
			get {
				return _members.StaticMethods.InvokeInt32Method ("getTextureSize.()I", null);
			}
		}

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java SampleSizeUtil reference under the given ownership rule.
		/// </summary>
		protected SampleSizeUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='SampleSizeUtil']/method[@name='adjustSampleSizeWithTexture' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("adjustSampleSizeWithTexture", "(III)I", "")]
		public static unsafe int AdjustSampleSizeWithTexture (int sampleSize, int width, int height)
		{
			// Order is sampleSize, width, height as in (III); because all three are ints, a
			// swapped width and height still matches the signature and goes unnoticed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (sampleSize);
			__args [1] = new JniArgumentValue (width);
			__args [2] = new JniArgumentValue (height);
			return _members.StaticMethods.InvokeInt32Method ("adjustSampleSizeWithTexture.(III)I", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='SampleSizeUtil']/method[@name='calculateSampleSize' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("calculateSampleSize", "(III)I", "")]
		public static unsafe int CalculateSampleSize (int width, int height, int totalPixel)
		{
			// Shares its name with the four-int overload and is told apart only by (III)I;
			// CalculateSampleSize(4000, 3000, 1000000) selects this three-int form.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (totalPixel);
			return _members.StaticMethods.InvokeInt32Method ("calculateSampleSize.(III)I", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='SampleSizeUtil']/method[@name='calculateSampleSize' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("calculateSampleSize", "(IIII)I", "")]
		public static unsafe int CalculateSampleSize (int width, int height, int reqWidth, int reqHeight)
		{
			// Four ints of the same type, so argument order is the only guard: width, height,
			// reqWidth, reqHeight.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (reqWidth);
			__args [3] = new JniArgumentValue (reqHeight);
			return _members.StaticMethods.InvokeInt32Method ("calculateSampleSize.(IIII)I", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.media']/class[@name='SampleSizeUtil']/method[@name='calculateSampleSize' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("calculateSampleSize", "(Ljava/lang/String;I)I", "")]
		public static unsafe int CalculateSampleSize (string imagePath, int totalPixel)
		{
			// String overload: the path becomes a Java local reference that the finally block
			// deletes.
			IntPtr native_imagePath = JNIEnv.NewString (imagePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_imagePath);
				__args [1] = new JniArgumentValue (totalPixel);
				return _members.StaticMethods.InvokeInt32Method ("calculateSampleSize.(Ljava/lang/String;I)I", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_imagePath);
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe SampleSizeUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}

namespace Com.Zenvalor.Nim.Uikit.Common.Util.Log {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.log']/class[@name='LogUtil']"
	[global::Android.Runtime.Register ("com/zenvalor/nim/uikit/common/util/log/LogUtil", DoNotGenerateAcw=true)]
	public class LogUtil : global::Com.Zenvalor.Nim.Uikit.Common.Util.Log.Sdk.Wrapper.NimLog {

		/// <summary>
		/// A separate table, hiding NimLog's with new, makes every lookup in this class resolve
		/// against LogUtil's own Java class rather than NimLog's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/zenvalor/nim/uikit/common/util/log/LogUtil", typeof (LogUtil));

		/// <summary>
		/// Returns LogUtil's table so instance lookups on a LogUtil peer use the subclass's Java
		/// class.
		/// </summary>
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
		/// Wraps an existing Java LogUtil reference, passing ownership handling up through NimLog.
		/// </summary>
		protected LogUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe LogUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.log']/class[@name='LogUtil']/method[@name='audio' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("audio", "(Ljava/lang/String;)V", "")]
		public static unsafe void Audio (string msg)
		{
			// msg becomes a Java local reference that is deleted after the void call returns or
			// throws.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				// InvokeVoidMethod matches the V return, so nothing comes back and a Java failure
				// can surface only as an exception.
				_members.StaticMethods.InvokeVoidMethod ("audio.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.log']/class[@name='LogUtil']/method[@name='init' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("init", "(Ljava/lang/String;I)V", "")]
		public static unsafe void Init (string logDir, int level)
		{
			// The directory string and the level int are sent in descriptor order; the level is
			// forwarded without any range check here.
			IntPtr native_logDir = JNIEnv.NewString (logDir);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_logDir);
				__args [1] = new JniArgumentValue (level);
				_members.StaticMethods.InvokeVoidMethod ("init.(Ljava/lang/String;I)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_logDir);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.log']/class[@name='LogUtil']/method[@name='res' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("res", "(Ljava/lang/String;)V", "")]
		public static unsafe void Res (string msg)
		{
			// Same create, call, delete handling of the message string as Audio.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod ("res.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.common.util.log']/class[@name='LogUtil']/method[@name='ui' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("ui", "(Ljava/lang/String;)V", "")]
		public static unsafe void Ui (string msg)
		{
			// Same create, call, delete handling of the message string as Audio.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);
				_members.StaticMethods.InvokeVoidMethod ("ui.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		/// <summary>
		/// class_ref is also hidden with new, so it returns LogUtil's class handle and not
		/// NimLog's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	}
}
