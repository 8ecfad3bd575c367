/*
 * The Application class sets up Xamarin.Essentials and the messaging manager at process start and
 * reports crashes. Unhandled exceptions raised through AndroidEnvironment go to StoreLogger. It
 * logs out of messaging, builds a form with the exception text, user id, device details and OS
 * details, and posts it to the account/exception endpoint. OnTerminate releases the messaging
 * manager.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Xamarin.Essentials;
using Xamarin.Forms;
using RaldeVik.Shared;
using RaldeVik.Shared.Droid;
using RaldeVik.Shared.Interface;
using RaldeVik.Shared.Service;

namespace RaldeVik.Student.Droid
{
    /// <summary>
    /// 程序
    /// </summary>
    [Application]
    public class MainApplication : global::Android.App.Application
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="handle">句柄</param>
        /// <param name="transer">JniHandle</param>
        public MainApplication(IntPtr handle, JniHandleOwnership transer): base(handle, transer)
        {
        }

        /// <summary>
        /// 创建时发生
        /// </summary>
        public override void OnCreate()
        {
            base.OnCreate();

            Platform.Init(this);

            DroidMessagingManager.Setup();

            // Removing the handler before adding it leaves a single subscription even if OnCreate
            // runs again on the same instance.
            AndroidEnvironment.UnhandledExceptionRaiser -= StoreLogger;
            AndroidEnvironment.UnhandledExceptionRaiser += StoreLogger;
        }

        /// <summary>
        /// 终止程序时发生
        /// </summary>
        public override void OnTerminate()
        {
            base.OnTerminate();
            DependencyService.Get<IMessagingManager>().Release();
        }

        /// <summary>
        /// 异常日志
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">异常参数</param>
        private void StoreLogger(object sender, RaiseThrowableEventArgs e)
        {
            DependencyService.Get<IMessagingManager>().Logout();
            Dictionary<string, string> formParts = new Dictionary<string, string>();
            // The message and stack trace are joined by a newline into one form field.
            formParts.Add("data", e.Exception.Message + "\n" + e.Exception.StackTrace);
            formParts.Add("platform", "A");
            formParts.Add("type", "0");
            // When nobody is logged in, an empty user id is sent.
            formParts.Add("user_id", RaldeVik.Shared.Service.RaldeVikApp.LoginInfo == null ? string.Empty : RaldeVik.Shared.Service.RaldeVikApp.LoginInfo.Id);
            formParts.Add("device_base", global::Android.OS.Build.Board);
            formParts.Add("device_id", global::Android.OS.Build.Id);
            formParts.Add("device_brand", global::Android.OS.Build.Brand);
            formParts.Add("device_model", global::Android.OS.Build.Model);
            formParts.Add("device_cpu", global::Android.OS.Build.CpuAbi);
            formParts.Add("device_display", global::Android.OS.Build.Display);
            // The SDK value and the codename describe the OS release, not the app's own version.
            formParts.Add("version_code", global::Android.OS.Build.VERSION.Sdk);
            formParts.Add("version_name", global::Android.OS.Build.VERSION.Codename);
            // Wait blocks the thread that raised the exception until the request completes, so the
            // report is sent before the handler returns.
            RestService.SendRequest(formParts, "account", "exception").Wait();
        }
    }
}
