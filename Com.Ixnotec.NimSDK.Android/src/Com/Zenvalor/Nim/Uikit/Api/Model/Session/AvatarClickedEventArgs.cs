/*
 * Pairs an Android Context with an IMMessage as EventArgs, so one event can deliver both. The
 * constructor takes the two values once, and P0 and P1 give them back.
 */
using Android.Content;
using Com.Zenvalor.Nimlib.Sdk.Msg.Model;

using System;

namespace Com.Zenvalor.Nim.Uikit.Api.Model.Session {
	public class AvatarClickedEventArgs
		: global::System.EventArgs
	{
		Android.Content.Context p0;
		Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p1;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.api.model.session']/class[@name='AvatarClickedEventArgs']/method[@name='<init>' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.zenvalor.nimlib.sdk.msg.model.IMMessage']]"
		public  AvatarClickedEventArgs(Android.Content.Context p0, Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p1) : base ()
		{
			// Neither argument is checked for null, so a null passed in is stored as is and later
			// returned by P0 or P1.
			this.p0 = p0;
			this.p1 = p1;
		}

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
