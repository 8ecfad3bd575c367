/*
 * Drives the login page. Init restores the switch states and, when remembering is on, the saved
 * credentials from Settings; it then fetches an avatar for the account and shows the user
 * agreement if it has not been accepted. LoginCommand calls LoginInfo.DoLoginAsync. On success it
 * stores the deserialized login info, runs GlobalData.Init and passes this view model, an
 * IRequestCallback, to the messaging manager's Login. OnSuccess, OnFailed and OnException are the
 * callback methods, and OnSuccess saves settings and loads the next page. ReverseInit takes back
 * either an account number from the register or reset pages, or the agreement popup's result.
 */
using System.Windows.Input;

using Xamarin.Forms;
using FreshMvvm;
using RaldeVik.Shared.Model;
using RaldeVik.Shared.Control;
using RaldeVik.Shared;
using Newtonsoft.Json;
using RaldeVik.Shared.Interfaces;
using RaldeVik.Shared.Interface;
using RaldeVik.Shared.Service;

namespace RaldeVik.Student
{

    public class LoginViewModel : FreshBasePageModel, IRequestCallback
    {
        /// <summary>
        /// Avatar image source. It starts as the local default file and is changed only by
        /// UpdateHeadImage.
        /// </summary>
        public string HeadImage
        {
            get { return _headImage; }
            set
            {
                if (string.Equals(_headImage, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                _headImage = value;
                RaisePropertyChanged(@"HeadImage");
            }
        }
        private string _headImage = @"grxx_tx.png";

        public string Account
        {
            get { return _account; }
            set
            {
                if (string.Equals(_account, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                _account = value;
                RaisePropertyChanged(@"Account");
            }
        }
        private string _account = string.Empty;

        public string Password
        {
            get { return _password; }
            set
            {
                if (string.Equals(_password, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                _password = value;
                RaisePropertyChanged(@"Password");
            }
        }
        private string _password = string.Empty;

        private bool _rememberPasswordSwitch;

        /// <summary>
        /// The setter calls OnRemeberPasswordSwitchChanged before it raises the change
        /// notification. The early return on an unchanged value ends the back-and-forth with
        /// AutoLoginSwitch. For example, turning this off sets AutoLoginSwitch to false, and that
        /// handler then does nothing.
        /// </summary>
        public bool RemeberPasswordSwitch
        {
            get => _rememberPasswordSwitch;
            set
            {
                if (_rememberPasswordSwitch == value)
                {
                    return;
                }
                _rememberPasswordSwitch = value;
                this.OnRemeberPasswordSwitchChanged();
                RaisePropertyChanged("RemeberPasswordSwitch");
            }
        }

        private bool _autoLoginSwitch;

        /// <summary>
        /// Turning this on forces RemeberPasswordSwitch on through OnAutoLoginSwitchChanged, so
        /// auto-login never stays on without remembering.
        /// </summary>
        public bool AutoLoginSwitch
        {
            get => _autoLoginSwitch;
            set
            {
                if (_autoLoginSwitch == value)
                {
                    return;
                }
                _autoLoginSwitch = value;
                this.OnAutoLoginSwitchChanged();
                RaisePropertyChanged("AutoLoginSwitch");
            }
        }

        private string _appVersion;
        public string AppVersion
        {
            get { return _appVersion; }
            set
            {
                if (string.Equals(_appVersion, value, System.StringComparison.Ordinal))
                {
                    return;
                }

                _appVersion = value;
                RaisePropertyChanged(@"AppVersion");
            }
        }

        /// <summary>
        /// RestService.Init runs here so that later requests from this page, such as the avatar
        /// lookup in Init, have an initialised service. The version label is the native version
        /// name with "v" in front.
        /// </summary>
        public LoginViewModel() : base()
        {
            RestService.Init();
            this.AppVersion = "v" + DependencyService.Get<INativeFunctions>().AppVersionName();
        }

        public override void Init(object initData)
        {
            base.Init(initData);

            // Raises a stored setting to a floor of 15. Values of 15 or more are left as they are.
            if (Settings.AppVersion < 15)
            {
                Settings.AppVersion = 15;
            }

            // The order matters because the setters cascade. If Settings hold RememberPassword
            // false and AutoLogin true, the second assignment forces RemeberPasswordSwitch back to
            // true, so the saved credentials below are still loaded.
            this.RemeberPasswordSwitch = Settings.RememberPassword;
            this.AutoLoginSwitch = Settings.AutoLogin;
            if (RemeberPasswordSwitch == true)
            {
                this.Account = Settings.LastUsername;
                this.Password = Settings.LastPassword;
            }

            // UpdateHeadImage reads Account, so it has to run after the saved account is restored.
            // Neither async void call is awaited.
            this.UpdateHeadImage();
            this.CheckShowUserAgreement();
        }

        public override void ReverseInit(object returnedData)
        {
            base.ReverseInit(returnedData);
            // A non-empty string is the number returned by RegisterPageViewModel or
            // SetPasswordPageViewModel when they pop. It replaces Account and clears any old
            // Password.
            if (returnedData is string && !string.IsNullOrEmpty((string)returnedData))
            {
                this.Password = string.Empty;
                this.Account = (string)returnedData;
            }

            if (returnedData is PopupWebPageData)
            {
                var data = (PopupWebPageData)returnedData;
                // The agreement is marked as shown only when the popup asked for agreement and the
                // user accepted. Otherwise the flag stays false and the next Init shows the popup
                // again.
                if (data.Type == PopupWebPageType.Agreement &&
                    data.AskForAgree == true &&
                    data.Result == true)
                {
                    Settings.ShownUserAgreement = true;
                }
            }
        }

        /// <summary>
        /// Fire-and-forget from Init. It pushes the agreement popup with the agreement and privacy
        /// URLs, and ReverseInit handles the popup's result.
        /// </summary>
        public async void CheckShowUserAgreement()
        {
            if (Settings.ShownUserAgreement == false)
            {
                // Hack: wait for page to get fully displayed
                await System.Threading.Tasks.Task.Delay(500);

                await this.CoreMethods.PushPageModel<PopupWebPageViewModel>(
                    new PopupWebPageData(
                        type: PopupWebPageType.Agreement,
                        askForAgree: true,
                        urls: new [] { CommonConstant.URL_USER_AGREEMENT, CommonConstant.URL_PRIVACY_POLICY }));
            }
        }

        /// <summary>
        /// Looks up the avatar for role 5 and the trimmed account. No request is sent unless the
        /// account is non-empty and passes CheckMobilephone, so partial input keeps the current
        /// image. A failed response also keeps it. A successful response with empty data restores
        /// the default, and any other data is run through CommonConstant.DecodeBase64 to give the
        /// image source.
        /// </summary>
        private async void UpdateHeadImage()
        {
            string account = Account.Trim();
            
            var formData = new System.Collections.Generic.Dictionary<string, string>()
            {
                {@"role", @"5"},
                {@"account", account}
            };

            if (string.IsNullOrEmpty(account) ||
                !CommonConstant.CheckMobilephone(account))
            {
                return;
            }

            var response = await RestService.SendRequest(
                formData,
                "account",
                "get_head");

            if (response.Code != RequestResultCode.Success)
            {
                return;
            }

            if (response.Data == null || string.IsNullOrEmpty(response.Data.ToString()))
            {
                this.HeadImage = "grxx_tx.png";
            }
            else
            {
                this.HeadImage = CommonConstant.DecodeBase64(response.Data.ToString());
            }
        }

        private void OnAutoLoginSwitchChanged()
        {
            if (this.AutoLoginSwitch)
            {
                this.RemeberPasswordSwitch = true;
            }
        }

        private void OnRemeberPasswordSwitchChanged()
        {
            if (!this.RemeberPasswordSwitch)
            {
                this.AutoLoginSwitch = false;
            }
        }

        /// <summary>
        /// The switch states are always saved. Credentials are saved only when either switch is on;
        /// when both are off, the values saved earlier are left untouched. RaldeVikApp.LoginInfo
        /// was already replaced in LoginCommand, and here it gets the typed account and password
        /// before the next page loads.
        /// </summary>
        public void OnSuccess(object obj)
        {
            var account = Account.Trim();
            var password = Password;

            Settings.AutoLogin = AutoLoginSwitch;
            Settings.RememberPassword = RemeberPasswordSwitch;
            if (AutoLoginSwitch || RemeberPasswordSwitch)
            {
                Settings.LastUsername = account;
                Settings.LastPassword = password;
            }

            RaldeVikApp.LoginInfo.Account = account;
            RaldeVikApp.LoginInfo.Password = password;

            (Application.Current as App).LoadAbacusPage();
        }

        public async void OnFailed(int code)
        {
            // The failure code is shown in the alert text so different failures can be told apart.
            await this.CoreMethods.DisplayAlert(@"错误", @"登录失败(" + code + ")", @"确定");
        }

        public async void OnException(string ex)
        {
            // The exception text is not shown; every exception gives the same generic alert.
            await this.CoreMethods.DisplayAlert(@"错误", @"登录失败", @"确定");
        }

        /// <summary>
        /// Each get builds a new command. The command's task is completed at the very start, before
        /// the login request, whereas the other commands here complete it at the end. An empty
        /// account or password returns without any message.
        /// </summary>
        public ICommand LoginCommand
        {
            get
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    tcs.SetResult(true);

                    var account = Account.Trim();
                    var password = Password;

                    if (string.IsNullOrEmpty(account) || string.IsNullOrEmpty(password))
                    {
                        return;
                    }

                    var result = await LoginInfo.DoLoginAsync(account, password);

                    if (result.Code == RequestResultCode.Success)
                    {
                        // On success, result.Data holds the login info JSON. It replaces the
                        // app-wide LoginInfo before GlobalData.Init and the messaging login, which
                        // come after it.
                        RaldeVikApp.LoginInfo = JsonConvert.DeserializeObject<LoginInfo>(
                            result.Data.ToString());
                        GlobalData.Init();

                        DependencyService.Get<IMessagingManager>()
                            .Login(this);


                    }
                    else
                    {
                        // On failure, result.Data is shown as the error message.
                        await this.CoreMethods.DisplayAlert(
                            @"错误",
                            result.Data.ToString(),
                            @"确定");
                    }
                });
            }
        }

        public ICommand FindPasswordCommand
        {
            get
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    // The current Account is the init data, which SetPasswordPageViewModel.Init
                    // casts to string to prefill its number.
                    await this.CoreMethods.PushPageModel<SetPasswordPageViewModel>(Account, true);

                    tcs.SetResult(true);
                });
            }
        }

        public ICommand RegisterCommand
        {
            get
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    // No init data is passed; RegisterPageViewModel.Init ignores it anyway.
                    await this.CoreMethods.PushPageModel<RegisterPageViewModel>(null, true);

                    tcs.SetResult(true);
                });
            }
        }

        public ICommand UserNameChangedCommnand
        {
            get 
            {
                // Re-runs the avatar lookup on each text change. UpdateHeadImage sends no request
                // until the text is a valid mobile number.
                return new Command(() =>
                {
                    this.UpdateHeadImage();
                });
            }
        }
    }
}
