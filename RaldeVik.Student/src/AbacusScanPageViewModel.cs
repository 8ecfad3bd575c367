/*
 * Drives the main page. It toggles the QR scanner and sends each scanned code to the server. The
 * reply opens either an answer sheet or one question's reference answer. It opens and deletes the
 * messages held in GlobalData and keeps NewMessageCount in step with their unread flags. On start
 * it checks for courses whose card is not activated and calls the messaging manager's
 * RequestEnableNotify. The commands that push the user, goods, help, scan-result and activation
 * pages first set IsScanning to false. Pages that return go through ReverseInit, which handles the
 * agreement result and a submitted sheet.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using FreshMvvm;
using Newtonsoft.Json.Linq;
using RaldeVik.Shared;
using RaldeVik.Shared.Model;
using RaldeVik.Shared.Service;
using Xamarin.Forms;

namespace RaldeVik.Student
{
    /// <summary>
    /// The main page: the student, the QR scanner and the school's messages.
    /// </summary>
    public class AbacusScanPageViewModel : FreshBasePageModel
    {
        bool _isScanning;
        public bool IsScanning
        {
            get => _isScanning;
            set
            {
                // Setting the same value is ignored, so a repeat raises no change notice.
                if (_isScanning == value)
                {
                    return;
                }
                _isScanning = value;
                RaisePropertyChanged(nameof(IsScanning));
            }
        }

        bool _isMessageListVisible;
        public bool IsMessageListVisible
        {
            get => _isMessageListVisible;
            set
            {
                if (_isMessageListVisible == value)
                {
                    return;
                }
                _isMessageListVisible = value;
                RaisePropertyChanged(nameof(IsMessageListVisible));
            }
        }

        public string TextMessage => "点击扫描练习单二维码";

        public override void Init(object initData)
        {
            base.Init(initData);
            // Queued on the main thread rather than run inside Init.
            Device.BeginInvokeOnMainThread(CheckActived);
            DependencyService.Get<Shared.Interface.IMessagingManager>().RequestEnableNotify();
        }

        /// <summary>
        /// A course of the student's class whose card is not activated yet: its activation page.
        /// </summary>
        public async void CheckActived()
        {
            var info = RaldeVikApp.LoginInfo;
            // A course needs activation when its card is not activated and its course name is set;
            // both courses are checked the same way.
            var abacus = !info.Actived && !string.IsNullOrEmpty(info.CourseName);
            var zxs = !info.Actived_zxs && !string.IsNullOrEmpty(info.CourseName_zxs);
            if (AbacusActivateCardPageViewModel.Displaying || !(abacus || zxs))
            {
                return;
            }
            IsScanning = false;
            // Both courses pending gives ALL, otherwise the one that is pending; only the second
            // course pending gives ZXS.
            await CoreMethods.PushPageModel<AbacusActivateCardPageViewModel>(abacus && zxs ? NeedActivedType.ALL : abacus ? NeedActivedType.ABACUS : NeedActivedType.ZXS);
        }

        public ICommand ScanCommand => new Command(() => IsScanning = true);

        public ICommand UserInfoCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            IsScanning = false;
            await CoreMethods.PushPageModel<AbacusUserInformationsPageViewModel>(null);
            tcs.SetResult(true);
        });

        public ICommand GoodsListCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            IsScanning = false;
            await CoreMethods.PushPageModel<AbacusGoodsListPageViewModel>(null);
            tcs.SetResult(true);
        });

        /// <summary>
        /// The camera read a code: the server says what it names, a sheet (its exercises to
        /// answer) or one question (its reference answer).
        /// </summary>
        public ICommand ScanResultCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            // Completed at once, so a further scan result is not blocked while the server answers.
            tcs.SetResult(true);
            IsScanning = false;
            // The parameter must be the scanner's ZXing.Result; its Text is sent as the code.
            var result = await RestService.SendRequest(new Dictionary<string, string> { { "code", ((ZXing.Result)obj).Text } }, "qrcode", "scan");
            if (result.Code != RequestResultCode.Success)
            {
                await CoreMethods.DisplayAlert("错误", result.Data.ToString(), "确定");
                return;
            }
            var data = JObject.Parse(result.Data.ToString());
            // Type 1 means a sheet, read from the Sheet field. Any other value is treated as one
            // question, read from Question.
            if ((int)data["Type"] == 1)
            {
                await CoreMethods.PushPageModel<AbacusAnswerPageViewModel>(data["Sheet"].ToObject<AnswerPageInitData>());
            }
            else
            {
                await CoreMethods.PushPageModel<AbacusReferenceAnswerPageViewModel>(data["Question"].ToObject<ReferenceQuestion>());
            }
        });

        public ICommand HelpCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            IsScanning = false;
            await CoreMethods.PushPageModel<WebPageViewModel>(URL_HELP, true);
            tcs.SetResult(true);
        });

        const string URL_HELP = "https://api.example/help.html";

        public ICommand ShowMessageCommand => new Command(() => IsMessageListVisible = !IsMessageListVisible);

        /// <summary>
        /// A message opens as what it holds: text, a web page or a picture.
        /// </summary>
        public ICommand OpenMessageCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            tcs.SetResult(true);
            // Messages are found by SessionId, so with duplicate ids only the first opens; an
            // unknown id does nothing.
            var message = GlobalData.Current.MessageList.FirstOrDefault(m => m.SessionId == (string)obj);
            if (message == null)
            {
                return;
            }
            if (message.IsUnread)
            {
                // The flag is cleared along with the decrement, so opening the same message again
                // does not lower the count twice.
                message.IsUnread = false;
                GlobalData.Current.NewMessageCount--;
            }
            // URL and image messages push a page with AttachData. Any other type shows
            // DisplayContent in an alert titled with the sender's name.
            switch (message.Details.ContentType)
            {
                case CommonMessageContentDetails.TYPE_URL:
                    await CoreMethods.PushPageModel<WebPageViewModel>(message.Details.AttachData, true);
                    break;
                case CommonMessageContentDetails.TYPE_IMAGE:
                    await CoreMethods.PushPageModel<DisplayPicturePageViewModel>(message.Details.AttachData);
                    break;
                default:
                    await CoreMethods.DisplayAlert(message.FromName, message.Details.DisplayContent, "确定");
                    break;
            }
        });

        public ICommand DeleteMessageCommand => new Command(obj =>
        {
            var message = GlobalData.Current.MessageList.FirstOrDefault(m => m.SessionId == (string)obj);
            if (message != null)
            {
                GlobalData.Current.MessageList.Remove(message);
                // Deleting an unread message lowers NewMessageCount just as opening it would.
                if (message.IsUnread)
                {
                    GlobalData.Current.NewMessageCount--;
                }
            }
        });

        /// <summary>
        /// The user agreement pops up until the student has agreed to it.
        /// </summary>
        public async void CheckShowUserAgreement()
        {
            // Pushes the agreement and privacy policy page while the ShownUserAgreement setting is
            // false; the answer comes back through ReverseInit.
            if (!Settings.ShownUserAgreement)
            {
                await CoreMethods.PushPageModel<PopupWebPageViewModel>(
                    new PopupWebPageData(PopupWebPageType.Agreement, true, new[] { Shared.CommonConstant.URL_USER_AGREEMENT, Shared.CommonConstant.URL_PRIVACY_POLICY }));
            }
        }

        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
            // Only an explicit true result records the agreement, so closing the popup any other
            // way shows it again on the next check.
            if (returnedData is PopupWebPageData data && data.Result == true)
            {
                Settings.ShownUserAgreement = true;
            }
            // A returned true is read as a submitted answer sheet and shown as a notice; the alert
            // is not awaited.
            if (returnedData is bool submitted && submitted)
            {
                CoreMethods.DisplayAlert("提示", "答案已提交", "确定");
            }
        }
    }
}
