/*
 * Carries an Android Context and an IMMessage together in one EventArgs object. The constructor
 * stores both, and the read-only properties P0 and P1 return them unchanged.
 */
using Android.Content;
using Com.Zenvalor.Nimlib.Sdk.Msg.Model;

using System;

namespace Com.Zenvalor.Nim.Uikit.Api.Model.Session {
	public class AckMsgClickedEventArgs
		: global::System.EventArgs
	{
		/// <summary>
		/// This field and the next are set only in the constructor and have no setters, so they
		/// keep their first values for the object's lifetime.
		/// </summary>
		Android.Content.Context p0;
		Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p1;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenvalor.nim.uikit.api.model.session']/class[@name='AckMsgClickedEventArgs']/method[@name='<init>' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.zenvalor.nimlib.sdk.msg.model.IMMessage']]"
		public  AckMsgClickedEventArgs(Android.Content.Context p0, Com.Zenvalor.Nimlib.Sdk.Msg.Model.IMMessage p1) : base ()
		{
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
