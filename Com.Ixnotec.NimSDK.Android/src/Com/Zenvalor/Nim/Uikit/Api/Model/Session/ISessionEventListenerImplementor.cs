/*
 * Bridges a Java session listener to .NET events by creating a registered Java peer. When Java
 * calls one of its three callbacks, the matching handler field is read and invoked with the stored
 * sender and an args object wrapping the context and message.
 */
using System;
using Android.Runtime;

namespace Com.Zenvalor.Nim.Uikit.Api.Model.Session {
	[global::Android.Runtime.Register ("mono/com/zenvalor/nim/uikit/api/model/session/SessionEventListenerImplementor")]
	internal sealed class ISessionEventListenerImplementor : global::Java.Lang.Object, global::Com.Zenvalor.Nim.Uikit.Api.Model.Session.ISessionEventListener {
		object sender;

		/// <summary>
		/// Starts the Java instance through its no-argument constructor and takes ownership of the
		/// returned local reference.
		/// </summary>
		public ISessionEventListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/zenvalor/nim/uikit/api/model/session/SessionEventListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// The stored sender becomes the source argument for every raised event.
			this.sender = sender;
		}

		public EventHandler<AckMsgClickedEventArgs> OnAckMsgClickedHandler;
		public void OnAckMsgClicked (global::Android.Content.Context p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p1)
		{
			// Copying to a local first means a handler removed after the null check cannot cause a
			// null invocation.
			var __h = OnAckMsgClickedHandler;
			if (__h != null)
				__h (this.sender, new AckMsgClickedEventArgs (p0, p1));
		}

		public EventHandler<AvatarClickedEventArgs> OnAvatarClickedHandler;
		public void OnAvatarClicked (global::Android.Content.Context p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p1)
		{
			var __h = OnAvatarClickedHandler;
			if (__h != null)
				__h (this.sender, new AvatarClickedEventArgs (p0, p1));
		}

		public EventHandler<AvatarLongClickedEventArgs> OnAvatarLongClickedHandler;
		public void OnAvatarLongClicked (global::Android.Content.Context p0, global::Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p1)
		{
			var __h = OnAvatarLongClickedHandler;
			if (__h != null)
				__h (this.sender, new AvatarLongClickedEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (ISessionEventListenerImplementor value)
		{
			// True only when all three handlers are null.
			return value.OnAckMsgClickedHandler == null && value.OnAvatarClickedHandler == null && value.OnAvatarLongClickedHandler == null;
		}
	}
}
