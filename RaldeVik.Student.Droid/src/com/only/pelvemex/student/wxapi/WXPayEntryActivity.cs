/*
 * Activity the WeChat SDK sends payment results to. When PaymentServiceDroid has set
 * WePayStatics.OpenPay, OnCreate clears the flag, registers the app id and starts payment; the
 * result later arrives through OnNewIntent, and OnResp reports "0" on success or "" otherwise
 * before the activity finishes.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Only.Wellavio.Student.Original;
using Com.Tencent.MM.Opensdk.Modelbase;
using Com.Tencent.MM.Opensdk.Openapi;
using RaldeVik.Student.Droid;

namespace com.only.pelvemex.student.wxapi
{
    /// <summary>
    /// The explicit Name fixes the Java class name the WeChat SDK looks for, Exported lets it
    /// launch this activity, and SingleTop sends the return intent to the existing instance through
    /// OnNewIntent.
    /// </summary>
    [Activity(Label = "WXPayEntryActivity", Exported = true, LaunchMode = Android.Content.PM.LaunchMode.SingleTop, Name = "com.only.raldevik.student.wxapi.WXPayEntryActivity")]

    public class WXPayEntryActivity : Activity, IWXAPIEventHandler
    {
        private IWXAPI iwxapi;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.SetContentView(Resource.Layout.activity_wepay);
            // OpenPay is cleared before paying, so this activity being recreated, or opened
            // without a pending request, does not start another payment.
            if (WePayStatics.OpenPay)
            {
                WePayStatics.OpenPay = false;
                this.iwxapi = WXAPIFactory.CreateWXAPI(this, null);
                this.iwxapi.RegisterApp(WePayStatics.AppId);
                this.iwxapi.HandleIntent(Intent, this);
                WePayStatics.StartPay(this);
            }
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            // Covers the case where the activity was created without OpenPay, so no API object
            // exists yet when the result intent arrives.
            if (this.iwxapi == null)
            {
                this.iwxapi = WXAPIFactory.CreateWXAPI(this, null);
                this.iwxapi.RegisterApp(WePayStatics.AppId);
            }
            this.Intent = intent;
            this.iwxapi.HandleIntent(intent, this);
        }

        public void OnReq(BaseReq p0)
        {

        }

        public void OnResp(BaseResp resp)
        {
            // Only responses whose Type is 5 are handled; any other type leaves the activity open
            // and reports nothing.
            if (resp.Type == 5)
            {
                // Success is reported as "0" and every other error code as an empty string, so the
                // shared callback cannot tell cancellation from failure.
                if (resp.errCode == BaseResp.ErrCode.ErrOk)
                {
                    WePayStatics.WepayCallback.OnResult("0");
                }
                else
                {
                    WePayStatics.WepayCallback.OnResult("");
                }
                this.Finish();
            }
        }
    }
}
