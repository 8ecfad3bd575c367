// Stand-in for the app's own payment binding (Com.Only.Wellavio.Student.*): the Alipay entry
// and the WeChat Pay statics with their callbacks. Alipay answers the result status of the
// Alipay SDK: "6001" (the user cancelled: not paid), or "9000" (paid) only while
// Payments.PaymentSandbox.AnswerPaid is on. WeChat Pay sends the pay request through the WeChat
// OpenSDK stand-in (Com.Tencent.MM.Opensdk), which answers the app's WXPayEntryActivity.
using System;
using Android.App;
using Com.Tencent.MM.Opensdk.Modelpay;
using Com.Tencent.MM.Opensdk.Openapi;
using Payments;

namespace Com.Only.Wellavio.Student.Callback {
	public abstract class AliPayCallback : Java.Lang.Object {
		public AliPayCallback () { }

		/// <summary>Alipay's resultStatus ("9000" paid, "6001" cancelled by the user...).</summary>
		public abstract void OnResult (string p0);
	}

	public abstract class WePayCallback : Java.Lang.Object {
		public WePayCallback () { }

		public abstract void OnResult (string p0);
	}
}

namespace Com.Only.Wellavio.Student.Original {
	using Com.Only.Wellavio.Student.Callback;

	public class AliPay : Java.Lang.Object {
		public const string ResultPaid = "9000";
		public const string ResultCancelled = "6001";

		static readonly AliPay instance = new AliPay ();

		AliPay () { }

		public static AliPay Instance () => instance;

		/// <summary>Pays the order (data: the signed order string) from the activity; the callback
		/// gets the result status on the main looper.</summary>
		public void Entry (string data, Activity activity, AliPayCallback callback)
		{
			var result = PaymentSandbox.AnswerPaid ? ResultPaid : ResultCancelled;
			PaymentSandbox.OnMainThread (() => callback?.OnResult (result));
		}
	}

	/// <summary>What WXPayEntryActivity needs for a WeChat payment, set before it starts.</summary>
	public static class WePayStatics {
		public static WePayCallback WepayCallback { get; set; }
		public static bool OpenPay { get; set; }
		public static string AppId { get; set; }
		public static string PartnerId { get; set; }
		public static string PrepayId { get; set; }
		public static string Package { get; set; }
		public static string Nonce { get; set; }
		public static string Timestamp { get; set; }
		public static string Sign { get; set; }

		/// <summary>Sends the pay request made of the statics to WeChat under AppId. Without an
		/// app id WeChat takes no request, and no answer comes.</summary>
		public static void StartPay (Activity activity)
		{
			var api = WXAPIFactory.CreateWXAPI (activity, AppId);
			if (!api.RegisterApp (AppId))
				return;
			api.SendReq (new PayReq {
				AppId = AppId,
				PartnerId = PartnerId,
				PrepayId = PrepayId,
				PackageValue = Package,
				NonceStr = Nonce,
				TimeStamp = Timestamp,
				Sign = Sign,
			});
		}
	}
}
