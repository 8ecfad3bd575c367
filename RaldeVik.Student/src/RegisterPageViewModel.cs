/*
 * Runs registration in three steps. GetCodeCommand checks the phone number locally, calls
 * check_register and continues only on Success, then calls send_msg and starts a 60-second resend
 * countdown. NextStep sends the typed code to check_msg and sets IsVerified on success.
 * CompleteCommand checks the name and password and calls add_student. _verifiedName records the
 * number the code went to. That number is the one registered and the one handed back to the
 * previous page on pop, so changing Account after sending forces a resend. Each command completes
 * its task on every exit path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;

using Xamarin.Forms;
using FreshMvvm;
using RaldeVik.Shared;
using RaldeVik.Shared.Control;

namespace RaldeVik.Student
{
    public class RegisterPageViewModel : FreshBasePageModel
    {
        public string Account
        {
            get { return _account; }
            set
            {
                if (String.Equals(_account, value, StringComparison.Ordinal))
                {
                    return;
                }

                _account = value;
                RaisePropertyChanged(@"Account");
            }
        }
        private string _account = string.Empty;

        public string Code
        {
            get { return _code; }
            set
            {
                if (String.Equals(_code, value, StringComparison.Ordinal))
                {
                    return;
                }

                _code = value;
                RaisePropertyChanged(@"Code");
            }
        }
        private string _code = string.Empty;

        /// <summary>
        /// Caption of the send-code button. It shows a countdown while IsSendable is false and
        /// returns to its default text when the countdown ends.
        /// </summary>
        public string LabelText
        {
            get { return _labelText; }
            set
            {
                if (String.Equals(_labelText, value, StringComparison.Ordinal))
                {
                    return;
                }

                _labelText = value;
                RaisePropertyChanged(@"LabelText");
            }
        }
        private string _labelText = @"获取验证码";

        /// <summary>
        /// Set to true only by NextStep after check_msg succeeds. Nothing in this class sets it
        /// back to false.
        /// </summary>
        public bool IsVerified
        {
            get { return _isVerified; }
            set
            {
                if (_isVerified == value)
                {
                    return;
                }

                _isVerified = value;
                RaisePropertyChanged(@"IsVerified");
            }
        }
        private bool _isVerified;

        /// <summary>
        /// Empty until a code is sent successfully; after that it holds the account the code was
        /// sent to.
        /// </summary>
        private string _verifiedName = string.Empty;

        public string UserName 
        { 
            get => _userName; 
            set 
            {
                if (String.Equals(_userName, value, StringComparison.Ordinal))
                {
                    return;
                }

                _userName = value;
                RaisePropertyChanged(@"UserName");
            }
        }
        private string _userName = string.Empty;

        public string Password 
        { 
            get => _password; 
            set 
            {
                if (String.Equals(_password, value, StringComparison.Ordinal))
                {
                    return;
                }

                _password = value;
                RaisePropertyChanged(@"Password");
            }
        }
        private string _password = string.Empty;

        /// <summary>
        /// False during the countdown. GetCodeCommand returns silently while it is false, so
        /// repeated taps send no extra codes.
        /// </summary>
        public bool IsSendable
        {
            get => _isSendable;
            set 
            {
                if (_isSendable == value)
                {
                    return;
                }

                _isSendable = value;
                RaisePropertyChanged(@"IsSendable");
            }
        }
        bool _isSendable = true;

        public RegisterPageViewModel() : base()
        {
        }

        /// <summary>
        /// Init data is ignored, and nothing comes back through ReverseInit.
        /// </summary>
        public override void Init(object initData)
        {
        }

        public override void ReverseInit(object returnedData)
        {
            
        }

        /// <summary>
        /// Because the decrement is postfix, the label counts down from 59 to 0. Trace: with the
        /// counter at 60, the tick tests 60 &gt; 0, the counter drops to 59 and 59 is shown; with
        /// the counter at 1, the counter drops to 0 and 0 is shown. On the next tick 0 &gt; 0 is
        /// false, so the counter becomes -1, the timer stops and sending is allowed again.
        /// </summary>
        private void SendCode_OnTimer()
        {
            if (_timerCounter-- > 0)
            {
                this.LabelText = $@"{_timerCounter}秒后重新发送";
                return;
            }

            _buttonTimer.Stop();
            this.IsSendable = true;
            this.LabelText = @"获取验证码";
        }

        /// <summary>
        /// Created on the first successful send and then reused, restarted on each later send.
        /// </summary>
        private CustomTimer _buttonTimer;
        private int _timerCounter;

        public ICommand ClosedCommand
        {
            get
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    // Pops with null, which the login page's ReverseInit ignores, so its fields
                    // stay as they were.
                    await this.CoreMethods.PopPageModel(null, true, false);

                    tcs.SetResult(true);
                });
            }
        }

        public ICommand GetCodeCommand
        {
            get
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    if(!IsSendable)
                    {
                        tcs.SetResult(true); 
                        return;       
                    }

                    // Trims the account in place so that the value checked, sent and saved in
                    // _verifiedName is the same. A null account becomes empty.
                    this.Account = string.IsNullOrEmpty(this.Account) ? string.Empty : this.Account.Trim();

                    if (string.IsNullOrEmpty(Account) || !Shared.CommonConstant.CheckMobilephone(Account))
                    {
                        await this.CoreMethods.DisplayAlert(@"错误", @"请输入正确的手机号", @"确定");
                        tcs.SetResult(true); 
                        return;
                    }

                    var checkResult = await RestService.SendRequest(
                        new Dictionary<string, string>
                        {
                            { @"account", this.Account },
                            { @"role", @"5" },
                        },
                        @"account",
                        @"check_register");

                    // Only Success from check_register allows a code to be sent. For any other
                    // code the server's message in Data is shown.
                    if (checkResult.Code != RequestResultCode.Success)
                    {
                        await this.CoreMethods.DisplayAlert(
                            @"错误",
                            checkResult.Data.ToString(),
                            @"确定");
                        tcs.SetResult(true);
                        return;
                    }

                    var result = await RestService.SendRequest(
                        new Dictionary<string, string>
                        {
                            { @"account", this.Account },
                            { @"role", @"5" },
                        },
                        @"account",
                        @"send_msg");

                    if (result.Code != RequestResultCode.Success)
                    {
                        await this.CoreMethods.DisplayAlert(@"错误", result.Data.ToString(), @"确定");
                    }
                    else
                    {
                        // The label starts at 60 straight away, and the first timer tick one
                        // second later shows 59.
                        this._timerCounter = 60;
                        this.LabelText = $@"{this._timerCounter}秒后重新发送";
                        if (_buttonTimer == null)
                        {
                            _buttonTimer = new CustomTimer(TimeSpan.FromSeconds(1), SendCode_OnTimer);
                        }
                        _buttonTimer.Start();
                        this.IsSendable = false;
                        // This is recorded only after send_msg succeeds, so a failed send leaves
                        // the earlier number in place.
                        this._verifiedName = this.Account;
                    }

                    tcs.SetResult(true);
                });
            }
        }

        public ICommand NextStep
        {
            get
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    // Requires that a code has been sent and that Account still equals the number
                    // it went to. For example, if a code is sent and a digit of the number is then
                    // edited, the user is asked to resend.
                    if(string.IsNullOrEmpty(_verifiedName) ||_verifiedName != Account)
                    {
                        await this.CoreMethods.DisplayAlert(@"错误", @"需要重新发送验证码", @"确定");
                        tcs.SetResult(true);
                        return;
                    }

                    if(!Shared.CommonConstant.CheckMobilephone(Account))
                    {
                        await this.CoreMethods.DisplayAlert(@"错误", @"不是有效的手机号码", @"确定");
                        tcs.SetResult(true);
                        return;
                    }

                    // The code is sent to the server as typed, with no local check.
                    var result = await RestService.SendRequest(
                        new Dictionary<string, string>
                        {
                            { @"account", this.Account },
                            { @"code", this.Code },
                        },
                        @"account",
                        @"check_msg");

                    if (result.Code == RequestResultCode.Success)
                    {
                        this.IsVerified = true;
                    }
                    else
                    {
                        await this.CoreMethods.DisplayAlert(@"错误", result.Data.ToString(), @"确定");
                    }

                    tcs.SetResult(true);
                }); 
            }
        }

        public ICommand CompleteCommand
        {
            get 
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    // The name is trimmed in place so that the field shows exactly what is checked
                    // and sent. The allowed format is decided by CommonConstant.CheckName.
                    UserName = UserName.Trim();
                    if(string.IsNullOrEmpty(UserName) || !CommonConstant.CheckName(UserName))
                    {
                        await this.CoreMethods.DisplayAlert(@"", @"姓名不正确(须由2-15个汉字、字母、数字组成)", @"确定");
                        tcs.SetResult(true);
                        return;
                    }

                    // Only emptiness and a minimum length of 6 after trimming are checked here.
                    // For example, "12345" is rejected and "123456" passes.
                    Password = Password.Trim();
                    if(string.IsNullOrEmpty(Password) || Password.Length < 6)
                    {
                        await this.CoreMethods.DisplayAlert(@"", @"密码不能为空且长度不能小于6位", @"确定");
                        tcs.SetResult(true);
                        return;
                    }

                    // The account registered is _verifiedName, not the current Account text.
                    var result = await RestService.SendRequest(
                        new Dictionary<string, string>{
                            {@"account", this._verifiedName},
                            {@"password", this.Password},
                            {@"name", this.UserName},
                        }, 
                        @"account", 
                        @"add_student");

                    if (result.Code == RequestResultCode.Success)
                    {
                        await this.CoreMethods.DisplayAlert(@"成功", @"注册成功，请登录", @"确定");
                        // Pops with the registered number. LoginViewModel.ReverseInit puts it into
                        // Account and clears Password.
                        await this.CoreMethods.PopPageModel(this._verifiedName, true, false);
                    }
                    else
                    {
                        await this.CoreMethods.DisplayAlert(@"错误", result.Data.ToString(), @"确定");
                    }

                    tcs.SetResult(true);
                });
            }
        }
    }
}
