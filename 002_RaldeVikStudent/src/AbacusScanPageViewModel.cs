using System.Windows.Input;
using FreshMvvm;
using RaldeVik.Shared.Model;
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

        public ICommand ScanCommand => new Command(() => IsScanning = true);

        public ICommand UserInfoCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            IsScanning = false;
            await CoreMethods.PushPageModel<AbacusUserInformationsPageViewModel>(null);
            tcs.SetResult(true);
        });

        public ICommand ShowMessageCommand => new Command(() => IsMessageListVisible = !IsMessageListVisible);

        /// <summary>
        /// The user agreement pops up until the student has agreed to it.
        /// </summary>
        public async void CheckShowUserAgreement()
        {
            if (!Settings.ShownUserAgreement)
            {
                await CoreMethods.PushPageModel<PopupWebPageViewModel>(
                    new PopupWebPageData(PopupWebPageType.Agreement, true, new[] { Shared.CommonConstant.URL_USER_AGREEMENT, Shared.CommonConstant.URL_PRIVACY_POLICY }));
            }
        }

        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
            if (returnedData is PopupWebPageData data && data.Result == true)
            {
                Settings.ShownUserAgreement = true;
            }
        }
    }
}
