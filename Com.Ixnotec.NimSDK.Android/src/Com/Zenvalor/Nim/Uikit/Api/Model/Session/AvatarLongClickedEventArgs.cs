/*
 * Holds an Android Context and an IMMessage as EventArgs for one event. Both values arrive through
 * the constructor and come back out through P0 and P1.
 */
using Android.Content;
using Com.Zenvalor.Nimlib.Sdk.Msg.Model;

using System;

namespace Com.Zenvalor.Nim.Uikit.Api.Model.Session {
	public class AvatarLongClickedEventArgs
		: global::System.EventArgs
	{
		Android.Content.Context p0;
		Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p1;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.api.model.session']/class[@name='AvatarLongClickedEventArgs']/method[@name='<init>' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.zenvalor.nimlib.sdk.msg.model.IMMessage']]"
		public  AvatarLongClickedEventArgs(Android.Content.Context p0, Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p1) : base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		/// <summary>
		/// This property and P1 have only getters, so callers can read the stored Context and
		/// message but cannot swap them after construction.
		/// </summary>
		public Android.Content.Context P0 {
			get {
				return p0;
			}
		}

		public Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage P1 {
			get {
				return p1;
			}
		}
	}
}
