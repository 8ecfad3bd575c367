/*
 * Page model for choosing how to pay for one Goods, which is passed as init data. ConfirmCommand
 * asks the server for an order with the chosen method, keeps its id and hands the payment data to
 * the platform IZhiFuManager, with this object as the callback. OnResult checks the payment app's
 * code, reports the payment to the server and closes the page, returning the goods. A SelectedType
 * of 0 means no method has been chosen yet.
 */
using System.Collections.Generic;
using System.Windows.Input;
using FreshMvvm;
using Newtonsoft.Json.Linq;
using RaldeVik.Shared;
using RaldeVik.Shared.Interface;
using RaldeVik.Shared.Model;
using Xamarin.Forms;

namespace RaldeVik.Student
{
    /// <summary>
    /// Paying for goods: the student picks Alipay (1) or WeChat Pay (2); the server makes the
    /// order, the payment app pays it, and the server is told when it was paid.
    /// </summary>
    public class ZFSelectionPageViewModel : FreshBasePageModel, IZhifuCallback
    {
        Goods _goods;
        string _orderId;

        int _selectedType;
        public int SelectedType
        {
            get => _selectedType;
            set
            {
                _selectedType = value;
                RaisePropertyChanged(nameof(SelectedType));
            }
        }

        public override void Init(object initData)
        {
            base.Init(initData);
            _goods = (Goods)initData;
        }

        public ICommand SelectZhifuTypeCommand => new FreshAwaitCommand((obj, tcs) =>
        {
            // The parameter is the method number from the view, 1 or 2, which matches
            // ZhiFuPlatform.
            SelectedType = int.Parse(obj.ToString());
            tcs.SetResult(true);
        });

        public ICommand ConfirmCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            // Completed at once, so the command does not wait for the order request or the
            // payment.
            tcs.SetResult(true);
            if (SelectedType == 0)
            {
                await CoreMethods.DisplayAlert("提示", "请选择支付方式", "确定");
                return;
            }
            var result = await RestService.SendRequest(new Dictionary<string, string>
            {
                { "goods_id", _goods.Id },
                { "pay_type", SelectedType.ToString() },
            }, "purchase", "create_order");
            if (result.Code != RequestResultCode.Success)
            {
                await CoreMethods.DisplayAlert("错误", result.Data.ToString(), "确定");
                return;
            }
            var order = JObject.Parse(result.Data.ToString());
            // Kept for OnResult, which reports the payment under this order id.
            _orderId = (string)order["OrderId"];
            DependencyService.Get<IZhiFuManager>().OnPay((string)order["PayData"], (ZhiFuPlatform)SelectedType, this);
        });

        public void OnResult(string result, ZhiFuPlatform platform)
        {
            // The payment app may answer off the UI thread, so alerts and navigation run on the
            // main thread.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // For example, WECHATPAY with "0" counts as paid, while ALIPAY needs "9000". Any
                // other answer leaves the page open.
                var paid = result == (platform == ZhiFuPlatform.ALIPAY ? "9000" : "0");
                if (!paid)
                {
                    await CoreMethods.DisplayAlert("提示", "支付未完成", "确定");
                    return;
                }
                var answer = await RestService.SendRequest(new Dictionary<string, string>
                {
                    { "order_id", _orderId },
                    { "result", result },
                }, "purchase", "pay_result");
                await CoreMethods.DisplayAlert("提示", answer.Code == RequestResultCode.Success ? "支付成功" : answer.Data.ToString(), "确定");
                // Pops as modal without animation and passes the goods back to the previous page
                // model, whether or not the server accepted the result.
                await CoreMethods.PopPageModel(_goods, true, false);
            });
        }

        public ICommand CloseCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            await CoreMethods.PopPageModel();
            tcs.SetResult(true);
        });
    }
}
