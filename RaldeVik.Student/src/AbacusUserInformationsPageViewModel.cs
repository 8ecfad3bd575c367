/*
 * Backs the student's own page. A new head image or name is first saved through RestService, then
 * passed to the messaging manager with this object as callback. The local copy in LoginInfo and
 * GlobalData changes only when that callback reports success, through the action stored in
 * _onUpdated. Student is rebuilt from GlobalData on every read, so a change notice on it is enough
 * to refresh the view.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Input;
using FreshMvvm;
using RaldeVik.Shared;
using RaldeVik.Shared.Interface;
using RaldeVik.Shared.Model;
using RaldeVik.Shared.Service;
using Xamarin.Forms;

namespace RaldeVik.Student
{
    /// <summary>
    /// The student's own page: head image, name, personal QR code, password, agreement, log off.
    /// A new head image or name goes to the server, then to the IM service.
    /// </summary>
    public class AbacusUserInformationsPageViewModel : FreshBasePageModel, IRequestCallback
    {
        /// <summary>
        /// Holds the pending local update between a messaging manager call and its callback. A
        /// second change started before the first callback overwrites it, and OnFailed and
        /// OnException leave it in place.
        /// </summary>
        Action _onUpdated;

        /// <summary>
        /// The student as the app shows them: head image and name.
        /// </summary>
        public class StudentInfo
        {
            public string HeadImage { get; set; }
            public string Name { get; set; }
        }

        public StudentInfo Student => new StudentInfo { HeadImage = GlobalData.Current.CurrentHeadImage, Name = GlobalData.Current.CurrentUserName };

        /// <summary>
        /// What the personal QR code holds: the student's id.
        /// </summary>
        public string QRCodeValue => "student:" + RaldeVikApp.LoginInfo.Id;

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

        /// <summary>
        /// A picture file of the phone becomes the head image.
        /// </summary>
        public ICommand SetHeaderCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            // Completed at once, so the command stays usable while the prompt, upload and update
            // run.
            tcs.SetResult(true);
            // The student types the path into a prompt; cancel or an empty entry stops here.
            var path = await CurrentPage.DisplayPromptAsync("设置头像", "选择一张图片", "确定", "取消", "图片文件");
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            var files = DependencyService.Get<IFileHelper>();
            if (!files.IsFileExist(path))
            {
                await CoreMethods.DisplayAlert("错误", "找不到这张图片", "确定");
                return;
            }
            IsLoading = true;
            // The whole file is loaded and sent as the head field of a form post; the reply's Data
            // is the new image URL.
            var result = await RestService.PostForm(new List<HttpFormItem>
            {
                new HttpFormItem { Key = "head", IsFile = true, FileName = Path.GetFileName(path), FileContent = files.LoadFile(path) },
            }, "account", "upload_head");
            IsLoading = false;
            if (result.Code != RequestResultCode.Success)
            {
                await CoreMethods.DisplayAlert("错误", result.Data.ToString(), "确定");
                return;
            }
            var url = result.Data.ToString();
            // Deferred: the URL reaches LoginInfo and GlobalData only when the messaging manager
            // reports success.
            _onUpdated = () => RaldeVikApp.LoginInfo.HeadImage = GlobalData.Current.CurrentHeadImage = url;
            DependencyService.Get<IMessagingManager>().UpdateAvatar(url, this);
        });

        public ICommand SetNameCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            tcs.SetResult(true);
            var name = await CurrentPage.DisplayPromptAsync("修改昵称", "2-15个汉字、字母、数字", "确定", "取消", "昵称", initialValue: Student.Name);
            // Null means the prompt was cancelled; an unchanged name still goes on to the check
            // and the server.
            if (name == null)
            {
                return;
            }
            // CheckName decides validity; the alert states its rule to the student as 2 to 15
            // Chinese characters, letters or digits.
            if (!CommonConstant.CheckName(name))
            {
                await CoreMethods.DisplayAlert("错误", "昵称不正确(须由2-15个汉字、字母、数字组成)", "确定");
                return;
            }
            IsLoading = true;
            var result = await RestService.SendRequest(new Dictionary<string, string> { { "name", name } }, "account", "set_name");
            IsLoading = false;
            if (result.Code != RequestResultCode.Success)
            {
                await CoreMethods.DisplayAlert("错误", result.Data.ToString(), "确定");
                return;
            }
            _onUpdated = () => RaldeVikApp.LoginInfo.Name = GlobalData.Current.CurrentUserName = name;
            DependencyService.Get<IMessagingManager>().UpdateUserName(name, this);
        });

        /// <summary>
        /// Runs and clears the pending update, then refreshes Student; a success with nothing
        /// pending only refreshes.
        /// </summary>
        public void OnSuccess(object result)
        {
            _onUpdated?.Invoke();
            _onUpdated = null;
            RaisePropertyChanged(nameof(Student));
        }

        /// <summary>
        /// The alert shows the failure code; the local name and head image stay as they were.
        /// </summary>
        public void OnFailed(int code)
        {
            CoreMethods.DisplayAlert("错误", "更新失败(" + code + ")", "确定");
        }

        public void OnException(string message)
        {
            CoreMethods.DisplayAlert("错误", "更新失败", "确定");
        }

        public ICommand ChangePassword => new FreshAwaitCommand(async (obj, tcs) =>
        {
            await CoreMethods.PushPageModel<AbacusChangePasswordPageViewModel>(null);
            tcs.SetResult(true);
        });

        public ICommand AgreementCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            await CoreMethods.PushPageModel<PopupWebPageViewModel>(
                new PopupWebPageData(PopupWebPageType.Agreement, false, new[] { CommonConstant.URL_USER_AGREEMENT, CommonConstant.URL_PRIVACY_POLICY }));
            tcs.SetResult(true);
        });

        public ICommand ClosedCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            await CoreMethods.PopPageModel();
            tcs.SetResult(true);
        });

        /// <summary>
        /// Logging off leaves the IM service and ends auto-login, then shows the login page.
        /// </summary>
        public ICommand LogoffCommand => new FreshAwaitCommand(async (obj, tcs) =>
        {
            tcs.SetResult(true);
            if (await CoreMethods.DisplayAlert("退出登录", "确定要退出登录吗？", "确定", "取消"))
            {
                // Runs only after the student confirms: the messaging manager logs out and
                // AutoLogin is cleared before LoadLoginPage is called.
                DependencyService.Get<IMessagingManager>().Logout();
                Settings.AutoLogin = false;
                (Application.Current as App).LoadLoginPage();
            }
        });
    }
}
