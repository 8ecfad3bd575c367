/*
 * Resets a forgotten password in three steps, with the number prefilled from the login page.
 * GetCodeCommand continues only when check_register answers ErrorParam, the reverse of the
 * registration page, which needs Success. It then sends a code through send_msg and starts a
 * 60-second countdown. NextStep checks the code with check_msg and sets IsVerified.
 * CompleteCommand requires two matching, well-formed passwords and calls reset_password for
 * _verifiedName. It then saves that number as the last username with an empty password and pops
 * back with it.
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
    public class SetPasswordPageViewModel : FreshBasePageModel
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
        /// Send-code button caption. The timer swaps it for a countdown and later restores the
        /// default.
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
        /// Becomes true only after check_msg succeeds in NextStep, and this class never clears it.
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
        /// Confirmation entry. It must pass the same format check as Password and then equal it
        /// exactly.
        /// </summary>
        public string Password1 
        { 
            get => _password1; 
            set 
            {
                if (String.Equals(_password1, value, StringComparison.Ordinal))
                {
                    return;
                }

                _password1 = value;
                RaisePropertyChanged(@"Password1");
            }
        }
        private string _password1 = string.Empty;

        /// <summary>
        /// False during the countdown. GetCodeCommand returns early while it is false.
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

        /// <summary>
        /// Number the last code was sent to. It is the account whose password is reset and the
        /// value returned on pop.
        /// </summary>
        private string _verifiedName = string.Empty;

        public SetPasswordPageViewModel() : base()
        {
        }

        /// <summary>
        /// LoginViewModel passes its Account as a string. Null leaves Account null, which
        /// GetCodeCommand turns into empty before its checks.
        /// </summary>
        public override void Init(object initData)
        {
            Account = (string)initData;
        }

        public override void ReverseInit(object returnedData)
        {
            
        }

        /// <summary>
        /// Postfix decrement: starting from 60, the label shows 59 down to 0 on successive ticks.
        /// The tick after that, which tests 0 &gt; 0, stops the timer, re-enables sending and
        /// restores the caption.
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
        /// Created on the first successful send and restarted on later ones, so one timer serves
        /// every countdown.
        /// </summary>
        private CustomTimer _buttonTimer;
        private int _timerCounter;

        public ICommand ClosedCommand
        {
            get
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    // Pops with null, so the login page keeps its own Account and Password.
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

                    // Trims in place so that the checked number, the sent number and _verifiedName
                    // all match. Null becomes empty.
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

                    // Only ErrorParam from check_register lets the flow continue. Any other code,
                    // Success included, shows the server's Data as an error and sends no code.
                    if (checkResult.Code != RequestResultCode.ErrorParam)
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
                        // The countdown begins at 60, and _verifiedName is set only once send_msg
                        // has succeeded.
                        this._timerCounter = 60;
                        this.LabelText = $@"{this._timerCounter}秒后重新发送";
                        if (_buttonTimer == null)
                        {
                            _buttonTimer = new CustomTimer(TimeSpan.FromSeconds(1), SendCode_OnTimer);
                        }
                        _buttonTimer.Start();
                        this.IsSendable = false;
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
                    // Compares Account with the number the code went to. Editing the number after
                    // sending blocks this step until a new code is sent.
                    if(this._verifiedName != Account)
                    {
                        await this.CoreMethods.DisplayAlert(@"错误", @"请使用刚刚输入的手机号码", @"确定");
                        tcs.SetResult(true);
                        return;
                    }
                    // The code is checked by the server as typed, with no local check.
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
                    // Both fields are trimmed in place before the checks, so surrounding spaces
                    // are dropped from the saved password.
                    Password = Password.Trim();
                    Password1 = Password1.Trim();
                    // Each field must pass CommonConstant.CheckPasswordFormat on its own; Password
                    // is checked first, so its error is the one shown when both fail.
                    if (string.IsNullOrEmpty(Password) || !CommonConstant.CheckPasswordFormat(Password))
                    {
                        await this.CoreMethods.DisplayAlert(@"", @"新密码格式错误（6-20位字母数字组合）。", @"确认");
                        tcs.SetResult(true);
                        return;
                    }
                    if (string.IsNullOrEmpty(Password1) || !CommonConstant.CheckPasswordFormat(Password1))
                    {
                        await this.CoreMethods.DisplayAlert(@"", @"确认密码格式错误（6-20位字母数字组合）。", @"确认");
                        tcs.SetResult(true);
                        return;
                    }

                    // Exact comparison after trimming. For example, "abc123 " and "abc123" count
                    // as equal because both were trimmed above.
                    if (Password == Password1)
                    {
                        // 更新账号信息
                        var result = await RestService.SendRequest(
                            new Dictionary<string, string>{
                                {@"role", @"5"},
                                {@"account", this._verifiedName},
                                {@"password", this.Password},
                            }, 
                            @"account", 
                            @"reset_password");

                        if (result.Code == RequestResultCode.Success)
                        {
                            await this.CoreMethods.DisplayAlert(@"成功", @"密码重置成功，请登录", @"确定");
                            // Stores the number as the last username and clears the stored
                            // password, so the old password cannot be restored into the login
                            // form. LoginViewModel.Init loads these only when remembering is on.
                            Settings.LastUsername = this._verifiedName;
                            Settings.LastPassword = string.Empty;
                            // Pops with the number. LoginViewModel.ReverseInit puts it into
                            // Account and clears Password.
                            await this.CoreMethods.PopPageModel(this._verifiedName, true, false);
                        }
                        else
                        {
                            await this.CoreMethods.DisplayAlert(@"错误", result.Data.ToString(), @"确定");
                        }
                    }
                    else
                    {
                        // On a mismatch both entries are kept so the user can correct them.
                        await this.CoreMethods.DisplayAlert(@"错误", @"两次密码不同，请重新输入", @"确定");
                    }

                    tcs.SetResult(true);
                });
            }
        }
    }
}
