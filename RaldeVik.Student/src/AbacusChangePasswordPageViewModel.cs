/*
 * Validates and sends a password change. Each of the three bound text properties also raises a
 * change for CompleteCommand, whose getter builds a new Command every time. CompleteCommand checks
 * for nulls, then lengths, then that the new and confirmation entries match, and stops at the
 * first failure with an alert. Only then does it call the modify_password service, and on success
 * it shows an alert and pops the page.
 */
using FreshMvvm;
using RaldeVik.Shared;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace RaldeVik.Student
{
    public class AbacusChangePasswordPageViewModel : FreshBasePageModel
    {
        string oldPassword;
        string newPassword;
        string confirmNewPassword;

        public string OldPassword
        {
            get
            {
                return oldPassword;
            }
            set
            {
                if (string.Equals(oldPassword, value, StringComparison.Ordinal))
                    return;
                oldPassword = value;
                // Announcing CompleteCommand makes bound views fetch a fresh command after each
                // edit.
                RaisePropertyChanged("CompleteCommand");
                RaisePropertyChanged("OldPassword");
            }
        }

        public string NewPassword
        {
            get
            {
                return newPassword;
            }
            set
            {
                if (string.Equals(newPassword, value, StringComparison.Ordinal))
                    return;
                newPassword = value;
                RaisePropertyChanged("CompleteCommand");
                RaisePropertyChanged("NewPassword");
            }
        }

        public string ConfirmNewPassword
        {
            get
            {
                return confirmNewPassword;
            }
            set
            {
                if (string.Equals(confirmNewPassword, value, StringComparison.Ordinal))
                    return;
                confirmNewPassword = value;
                RaisePropertyChanged("CompleteCommand");
                RaisePropertyChanged("ConfirmNewPassword");
            }
        }

        public ICommand ClosedCommand
        {
            get
            {
                return new FreshAwaitCommand(async (obj, tcs) =>
                {
                    // Closes without sending anything.
                    await CoreMethods.PopPageModel(false, false);
                    tcs.SetResult(true);
                });
            }
        }

        public Command CompleteCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // An empty string is not null, so it passes this check and is then rejected by
                    // the length checks below.
                    if ((NewPassword != null) && (OldPassword != null) && (ConfirmNewPassword != null))
                    {

                        // Lengths 6 to 20 inclusive are accepted. A 5- or 21-character new
                        // password is rejected before the old one is even checked.
                        if ((NewPassword.Length < 6) || (NewPassword.Length > 20))
                        {
                            CoreMethods.DisplayAlert("错误", "新密码位数不对，请输入6-20位的密码", "确定");
                            return;
                        }

                        if ((OldPassword.Length < 6) || (OldPassword.Length > 20))
                        {
                            CoreMethods.DisplayAlert("错误", "旧密码位数不对，请输入6-20位的密码", "确定");
                            return;
                        }
                        if ((ConfirmNewPassword.Length < 6) || (ConfirmNewPassword.Length > 20))
                        {
                            CoreMethods.DisplayAlert("错误", "确认密码位数不对，请输入6-20位的密码", "确定");
                            return;
                        }

                        // This is an ordinal string comparison, and only a match leads to the
                        // request.
                        if (NewPassword == ConfirmNewPassword)
                        {
                            //判断是否成功
                            var requestResult = await RestService.SendRequest(new Dictionary<string, string>() { { "old", OldPassword }, { "new", NewPassword } }, "common", "modify_password");
                            // Only the old and new passwords are sent; the confirmation is checked
                            // locally.
                            if (requestResult.Code == RequestResultCode.Success)
                            {
                                // Neither DisplayAlert nor PopPageModel is awaited, so the pop
                                // starts without waiting for the alert to be dismissed.
                                CoreMethods.DisplayAlert("成功", "修改密码成功", "确定");
                                CoreMethods.PopPageModel(false, false);
                                return;
                            }
                            else
                            {
                                // On failure the server's Data text is shown and the page stays
                                // open.
                                CoreMethods.DisplayAlert("错误", requestResult.Data.ToString(), "确定");
                                return;
                            }
                        }
                        else
                        {
                            CoreMethods.DisplayAlert("错误", "两次密码输入的不一致！", "确定");
                            return;
                        }
                    }
                    else
                    {
                        // A null confirmation with both other fields set falls through to the
                        // new-password message.
                        if (OldPassword == null)
                        {
                            CoreMethods.DisplayAlert("错误", "原密码不能为空！", "确定");
                            return;
                        }
                        else
                        {
                            CoreMethods.DisplayAlert("错误", "新密码不能为空！", "确定");
                            return;
                        }
                    }
                });
            }
        }
    }
}
