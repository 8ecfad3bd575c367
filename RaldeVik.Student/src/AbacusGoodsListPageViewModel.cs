/*
 * Lists the functions the student has bought and the goods on sale. Both lists come from one
 * server call, made when the page opens and again when a later page returns. Buying marks the
 * tapped goods as the only selected one and opens the payment selection page with it.
 */
using System.Collections.Generic;
using System.Windows.Input;
using FreshMvvm;
using Newtonsoft.Json.Linq;
using RaldeVik.Shared;
using RaldeVik.Shared.Model;

namespace RaldeVik.Student
{
    /// <summary>
    /// My subscriptions: the functions the student has paid for and the ones for sale.
    /// </summary>
    public class AbacusGoodsListPageViewModel : FreshBasePageModel
    {
        List<PurchasedFunction> _purchasedFunctions;
        public List<PurchasedFunction> PurchasedFunctions
        {
            get => _purchasedFunctions;
            set
            {
                _purchasedFunctions = value;
                RaisePropertyChanged(nameof(PurchasedFunctions));
            }
        }

        List<Goods> _goodsList;
        public List<Goods> GoodsList
        {
            get => _goodsList;
            set
            {
                _goodsList = value;
                RaisePropertyChanged(nameof(GoodsList));
            }
        }

        bool _isLoading;
        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                RaisePropertyChanged(nameof(IsLoading));
            }
        }

        public override void Init(object initData)
        {
            base.Init(initData);
            Load();
        }

        /// <summary>
        /// Back from paying: what was bought shows.
        /// </summary>
        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
            Load();
        }

        /// <summary>
        /// Callers do not wait for this async void method, so IsLoading is the only sign of a
        /// running load. An error reply shows its Data as the message and leaves both lists as they
        /// were.
        /// </summary>
        async void Load()
        {
            IsLoading = true;
            var result = await RestService.SendRequest(null, "purchase", "get_goods");
            IsLoading = false;
            if (result.Code != RequestResultCode.Success)
            {
                await CoreMethods.DisplayAlert("错误", result.Data.ToString(), "确定");
                return;
            }
            // The reply's Data is a JSON object whose Purchased and Goods arrays fill the two
            // lists; each setter raises its own change notice.
            var data = JObject.Parse(result.Data.ToString());
            PurchasedFunctions = data["Purchased"].ToObject<List<PurchasedFunction>>();
            GoodsList = data["Goods"].ToObject<List<Goods>>();
        }

        /// <summary>
        /// The chosen goods is paid for with a payment app the student picks.
        /// </summary>
        public ICommand PurchaseCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            foreach (var goods in GoodsList)
            {
                // Compares by reference, so only the exact object passed in is selected and every
                // other goods is cleared.
                goods.IsSelected = goods == obj;
            }
            await CoreMethods.PushPageModel<ZFSelectionPageViewModel>(obj);
            tcs.SetResult(true);
        });

        public ICommand ClosedCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            await CoreMethods.PopPageModel();
            tcs.SetResult(true);
        });
    }
}
