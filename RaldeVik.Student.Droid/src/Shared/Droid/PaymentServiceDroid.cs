/*
 * Routes a payment request to Alipay or WeChat Pay. Alipay receives the order string directly,
 * while WeChat Pay parameters are parsed from JSON into static WePayStatics fields that
 * WXPayEntryActivity reads when it starts. Each SDK's result comes back through a small wrapper
 * that tags it with its platform before calling the shared IZhifuCallback.
 */
using Android.Content;
using Com.Only.Wellavio.Student.Original;
using com.only.pelvemex.student.wxapi;
using Com.Tencent.MM.Opensdk.Modelpay;
using Com.Tencent.MM.Opensdk.Openapi;
using Com.Only.Wellavio.Student.Callback;
using RaldeVik.Shared.Interface;
using Xamarin.Essentials;
using RaldeVik.Shared.Model;
using Newtonsoft.Json;

namespace RaldeVik.Shared.Droid
{
    public class PaymentServiceDroid : IZhiFuManager
    {
        /// <summary>
        /// Platform values other than the two handled cases are ignored, and the callback is never
        /// called for them.
        /// </summary>
        public void OnPay(string data, ZhiFuPlatform platform, IZhifuCallback callback)
        {
            switch (platform)
            {
                case ZhiFuPlatform.ALIPAY:
                    Alipay(data, callback);
                    break;
                case ZhiFuPlatform.WECHATPAY:
                    Wechatpay(data,callback);
                    break;
            }
        }

        private void Alipay(string data,IZhifuCallback callback)
        {
            AliPay.Instance().Entry(data, Platform.CurrentActivity, new AliPayCall(callback));
        }

        private void Wechatpay(string data, IZhifuCallback callback)
        {
            // Newtonsoft matches JSON keys to these property names without regard to case by
            // default, so keys like "appid" or "AppId" both fill AppId.
            var params1 = JsonConvert.DeserializeObject<WxpayServerData>(data);
            // Every field, and OpenPay last, must be set before the activity starts, because
            // WXPayEntryActivity.OnCreate reads them and consumes the flag.
            WePayStatics.WepayCallback = new WePayCall(callback);
            WePayStatics.OpenPay = true;
            WePayStatics.AppId = params1.AppId;
            WePayStatics.PartnerId = params1.PartnerId;
            WePayStatics.PrepayId = params1.PrepayId;
            WePayStatics.Package = params1.Package;
            WePayStatics.Nonce = params1.NonceStr;
            WePayStatics.Timestamp = params1.Timestamp;
            WePayStatics.Sign = params1.Sign;
            Platform.CurrentActivity.StartActivity(typeof(WXPayEntryActivity));
        }

        /// <summary>
        /// Forwards Alipay's result string with the ALIPAY tag; a null callback is tolerated.
        /// </summary>
        internal class AliPayCall : AliPayCallback
        {
            private IZhifuCallback _callback;
            public AliPayCall(IZhifuCallback callback)
            {
                _callback = callback;
            }

            public override void OnResult(string p0)
            {
                _callback?.OnResult(p0,ZhiFuPlatform.ALIPAY);
            }
        }

        /// <summary>
        /// Stored in WePayStatics until the next payment replaces it; it forwards
        /// WXPayEntryActivity's "0" or "" result with the WECHATPAY tag.
        /// </summary>
        internal class WePayCall : WePayCallback
        {
            private IZhifuCallback _callback;
            public WePayCall(IZhifuCallback callback)
            {
                _callback = callback;
            }

            public override void OnResult(string p0)
            {
                _callback?.OnResult(p0, ZhiFuPlatform.WECHATPAY);
            }
        }

        internal class WxpayServerData
        {
            public string AppId { get; set; }
            public string PartnerId { get; set; }
            public string PrepayId { get; set; }
            public string NonceStr { get; set; }
            public string Timestamp { get; set; }
            public string Package { get; set; }
            public string Sign { get; set; }
        }
    }
}
