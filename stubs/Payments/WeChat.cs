// Stand-in for the WeChat OpenSDK binding (Com.Tencent.MM.Opensdk.*). There is no WeChat app:
// a pay request is answered at once, as WeChat answers an app, by starting the app's
// PACKAGE.wxapi.WXPayEntryActivity (the activity whose [Activity (Name = ...)] is that name)
// with the result in the intent; IWXAPI.HandleIntent reads it back and calls the handler's
// OnResp. The result is errCode -2 (the user cancelled: not paid), or 0 (paid) only while
// Payments.PaymentSandbox.AnswerPaid is on.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Com.Tencent.MM.Opensdk.Modelbase;
using Com.Tencent.MM.Opensdk.Modelpay;
using Payments;

namespace Com.Tencent.MM.Opensdk.Modelbase {
	public abstract class BaseReq : Java.Lang.Object {
		public abstract int Type { get; }
		public string Transaction { get; set; }
	}

	public abstract class BaseResp : Java.Lang.Object {
		public abstract int Type { get; }
		public int errCode { get; set; }
		public string ErrStr { get; set; }
		public string Transaction { get; set; }

		public static class ErrCode {
			public const int ErrOk = 0;
			public const int ErrComm = -1;
			public const int ErrUserCancel = -2;
		}
	}
}

namespace Com.Tencent.MM.Opensdk.Modelpay {
	/// <summary>A WeChat Pay request (type 5).</summary>
	public class PayReq : BaseReq {
		public override int Type => Openapi.WXApi.CommandPayByWx;
		public string AppId { get; set; }
		public string PartnerId { get; set; }
		public string PrepayId { get; set; }
		public string PackageValue { get; set; }
		public string NonceStr { get; set; }
		public string TimeStamp { get; set; }
		public string Sign { get; set; }
		public string ExtData { get; set; }
	}

	/// <summary>WeChat's answer to a pay request (type 5).</summary>
	public class PayResp : BaseResp {
		public override int Type => Openapi.WXApi.CommandPayByWx;
		public string PrepayId { get; set; }
		public string ExtData { get; set; }
	}
}

namespace Com.Tencent.MM.Opensdk.Openapi {
	public interface IWXAPIEventHandler : Android.Runtime.IJavaObject {
		void OnReq (BaseReq p0);
		void OnResp (BaseResp p0);
	}

	public interface IWXAPI : Android.Runtime.IJavaObject {
		/// <summary>Registers the app with WeChat: false for an empty app id.</summary>
		bool RegisterApp (string appId);

		/// <summary>Reads a WeChat answer from the intent WeChat started the activity with and hands it
		/// to the handler; false when the intent carries none.</summary>
		bool HandleIntent (Intent intent, IWXAPIEventHandler handler);

		/// <summary>Sends a request to WeChat; false when the app is not registered or WeChat does
		/// not take the request.</summary>
		bool SendReq (BaseReq req);
	}

	public static class WXAPIFactory {
		public static IWXAPI CreateWXAPI (Context context, string appId) => new WXApi (context, appId);
	}

	sealed class WXApi : Java.Lang.Object, IWXAPI {
		internal const int CommandPayByWx = 5;
		const string CommandTypeExtra = "wechat_stand_in.command_type";
		const string ErrCodeExtra = "wechat_stand_in.err_code";
		const string TransactionExtra = "wechat_stand_in.transaction";
		const string PrepayIdExtra = "wechat_stand_in.prepay_id";
		const string ExtDataExtra = "wechat_stand_in.ext_data";

		readonly Context context;
		string registeredAppId;

		public WXApi (Context context, string appId)
		{
			this.context = context;
		}

		public bool RegisterApp (string appId)
		{
			if (string.IsNullOrEmpty (appId))
				return false;
			registeredAppId = appId;
			return true;
		}

		public bool HandleIntent (Intent intent, IWXAPIEventHandler handler)
		{
			if (intent == null || handler == null || intent.GetIntExtra (CommandTypeExtra, 0) != CommandPayByWx)
				return false;
			handler.OnResp (new PayResp {
				errCode = intent.GetIntExtra (ErrCodeExtra, BaseResp.ErrCode.ErrComm),
				Transaction = intent.GetStringExtra (TransactionExtra),
				PrepayId = intent.GetStringExtra (PrepayIdExtra),
				ExtData = intent.GetStringExtra (ExtDataExtra),
			});
			return true;
		}

		/// <summary>WeChat takes pay requests of a registered app and answers on the main looper by
		/// starting PACKAGE.wxapi.WXPayEntryActivity; without that activity the answer is lost, as
		/// on a phone.</summary>
		public bool SendReq (BaseReq req)
		{
			if (registeredAppId == null || !(req is PayReq pay))
				return false;
			var entryName = context.PackageName + ".wxapi.WXPayEntryActivity";
			int errCode = PaymentSandbox.AnswerPaid ? BaseResp.ErrCode.ErrOk : BaseResp.ErrCode.ErrUserCancel;
			PaymentSandbox.OnMainThread (() => {
				var entry = FindActivity (entryName);
				if (entry == null) {
					Console.Error.WriteLine ("WeChat: no activity " + entryName + " to answer the pay request");
					return;
				}
				var intent = new Intent (context, entry)
					.AddFlags (ActivityFlags.NewTask | ActivityFlags.SingleTop)
					.PutExtra (CommandTypeExtra, CommandPayByWx)
					.PutExtra (ErrCodeExtra, errCode)
					.PutExtra (PrepayIdExtra, pay.PrepayId)
					.PutExtra (ExtDataExtra, pay.ExtData);
				if (pay.Transaction != null)
					intent.PutExtra (TransactionExtra, pay.Transaction);
				context.StartActivity (intent);
			});
			return true;
		}

		static Type FindActivity (string javaName) =>
			AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => !a.IsDynamic)
				.SelectMany (a => {
					try {
						return a.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						return e.Types.Where (t => t != null);
					}
				})
				.FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && t.GetCustomAttribute<ActivityAttribute> (false)?.Name == javaName);
	}
}
