/*
 * Wraps an IM SDK behind IMessagingManager and turns its custom notifications into Android
 * status-bar notifications. The static Setup builds the SDK and UI-kit options through
 * NimSDKOptionConfig, starts NimApi, creates the notification channel and maps avatar keys to
 * resources. Init then registers an online-status observer and a custom-notification observer, and
 * Release logs out and tears the SDK down. SDK request results reach the shared IRequestCallback
 * through small Java-side adapters. Incoming custom notifications are parsed as JSON into
 * MessageAttach, handed to MessageObserver, and then shown through NotificationChannelCompat26's
 * channel; NotificationRequestHelper asks the user to enable that channel when it is off.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using AndroidX.Core.App;
using Com.Ixnotec.Nim.Api;
using Com.Ixnotec.Nim.UIKit;
using Com.Zenvalor.Nim.Uikit.Api;
using Com.Zenvalor.Nim.Uikit.Api.Model.User;
using Com.Zenvalor.Nim.Uikit.Api.Wrapper;
using Com.Zenvalor.Nim.Uikit.Common.Util.Sys;
using Com.Zenvalor.Nimlib.Sdk;
using Com.Zenvalor.Nimlib.Sdk.Mixpush;
using Com.Zenvalor.Nimlib.Sdk.Msg;
using Com.Zenvalor.Nimlib.Sdk.Msg.Model;
using Com.Zenvalor.Nimlib.Sdk.Uinfo;
using Newtonsoft.Json;
using RaldeVik.Shared.Interface;
using RaldeVik.Shared.Model;
using RaldeVik.Shared.Service;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Java.Lang;
using RaldeVik.Student;
using RaldeVik.Student.Droid;

namespace RaldeVik.Shared.Droid
{
    /// <summary>
    /// Android implementation of the shared messaging interface; SDK-wide setup lives in the static
    /// Setup, while an instance holds the observer registration state and the MessageObserver that
    /// incoming notifications are sent to.
    /// </summary>
    public class DroidMessagingManager : IMessagingManager
    {
        /// <summary>
        /// Guards observer registration so repeated Init calls register only once; Release clears
        /// it so a later Init registers again.
        /// </summary>
        private bool _initialized;

        public IMessageObserver MessageObserver { get; set; }

        /// <summary>
        /// Static and independent of any instance: it reads the application context from
        /// Xamarin.Essentials Platform, so that context must already be available when this runs.
        /// </summary>
        public static void Setup()
        {
            Context context = Platform.AppContext;
            var sdkOptions = NimSDKOptionConfig.GetSDKOptions(context);
            var uiKitOptions = NimSDKOptionConfig.GetUIKitOptions(context);
            // Both option objects come from NimSDKOptionConfig, so storage paths, notification
            // config and the app key are all decided there before the SDK starts.
            NimApi.Init(context, sdkOptions, uiKitOptions, null, false);

            // notification channel
            NotificationChannelCompat26.CreateNIMMessageNotificationChannel(context);

            // Maps the string keys "avatar_student" and "avatar_teacher" to Java Integer resource
            // ids for AimCache; both keys currently point to the same default avatar mipmap.
            var resourceMap = new Dictionary<string, Java.Lang.Integer>();
            resourceMap.Add("avatar_student", Java.Lang.Integer.ValueOf(Resource.Mipmap.avatar_default));
            resourceMap.Add("avatar_teacher", Java.Lang.Integer.ValueOf(Resource.Mipmap.avatar_default));
            AimCache.SetResourceMap(resourceMap);
        }

        /// <summary>
        /// Registers the kick-out watcher and the custom-notification bridge; the bridge gets this
        /// instance so it can read MessageObserver each time a notification arrives.
        /// </summary>
        public void Init()
        {
            if (!_initialized)
            {
                NimApi.RegisterOnlineStatusObserver(new OnlineStateChangedCallback());
                NimApi.RegisterCustomNotificationObserver(new CustomNotificationObserver(this));
                _initialized = true;
            }
        }

        /// <summary>
        /// Always logs out first, even when Init never ran, and only then releases the SDK and
        /// resets the flag if observers had been registered.
        /// </summary>
        public void Release()
        {
            Logout();
            if (_initialized)
            {
                NimApi.Release();
                _initialized = false;
            }
        }

        public void Login(IRequestCallback callback)
        {
            // Credentials are read from RaldeVikApp.LoginInfo when Login is called, so they must
            // be set first.
            NimApi.Login(RaldeVikApp.LoginInfo.IMId, RaldeVikApp.LoginInfo.IMToken, new CommonNativeCallback(callback));
        }
        /// <summary>
        /// Besides the SDK logout, CancelAll removes every notification this app has posted,
        /// including the ones built by CustomNotificationObserver.
        /// </summary>
        public void Logout()
        {
            NimApi.Logout();
            var notificationManager = (NotificationManager)Platform.AppContext.GetSystemService(Context.NotificationService);
            notificationManager.CancelAll();
        }

        public void SetPushNotificationEnable(bool enable)
        {
            NimApi.EnableNotification(enable);
        }

        public void UpdateAvatar(string avatarPath, IRequestCallback callback)
        {
            NimApi.UpdateAvatar(avatarPath, new UpdateUserInfoCallback(callback));
        }

        public void UpdateUserName(string name, IRequestCallback callback)
        {
            NimApi.UpdateName(name, new UpdateUserInfoCallback(callback));
        }

        /// <summary>
        /// Sends the app's task to the background instead of finishing the activity; with false,
        /// Android only does this when the current activity is the root of its task.
        /// </summary>
        public void BackApplication()
        {
            Platform.CurrentActivity.MoveTaskToBack(false);
        }

        /// <summary>
        /// Passes the channel id, which is null below Android O, so the helper checks only the
        /// app-wide switch on older systems.
        /// </summary>
        public void RequestEnableNotify()
        {
            NotificationRequestHelper.RequestNotification(Platform.AppContext, NotificationChannelCompat26.NIMChannelId);
        }
    }

    /// <summary>
    /// Adapts the SDK's Java request callback to the shared IRequestCallback, forwarding success,
    /// failure codes and exceptions unchanged except that exceptions become their message text.
    /// </summary>
    internal class CommonNativeCallback : Java.Lang.Object,Com.Zenvalor.Nimlib.Sdk.IRequestCallback
    {
        /// <summary>
        /// Held only weakly, so the result reaches the caller's callback only while something else
        /// still references it; once it has been collected, the SDK result is dropped.
        /// </summary>
        private readonly WeakReference<IRequestCallback> _callback;

        public CommonNativeCallback(IRequestCallback callback)
        {
            _callback = new WeakReference<IRequestCallback>(callback);
        }

        public void OnException(Java.Lang.Throwable p0)
        {
            if (_callback.TryGetTarget(out var cb))
            {
                // Only the Throwable's message string crosses over, so the stack trace and
                // exception type are lost to the shared code.
                cb.OnException(p0.Message);
            }
        }

        public void OnFailed(int p0)
        {
            if (_callback.TryGetTarget(out var cb))
            {
                cb.OnFailed(p0);
            }

        }

        public void OnSuccess(Java.Lang.Object p0)
        {
            if (_callback.TryGetTarget(out var cb))
            {
                cb.OnSuccess(p0);
            }
            
        }
    }

    /// <summary>
    /// Same forwarding as CommonNativeCallback, used for the avatar and name updates; it too keeps
    /// the target weakly and drops results after collection.
    /// </summary>
    internal class UpdateUserInfoCallback : Java.Lang.Object, Com.Zenvalor.Nimlib.Sdk.IRequestCallback
        {
        private readonly WeakReference<IRequestCallback> _callback;

        public UpdateUserInfoCallback(IRequestCallback callback)
            {
            _callback = new WeakReference<IRequestCallback>(callback);
            }

        public void OnException(Java.Lang.Throwable p0)
            {
            if (_callback.TryGetTarget(out var cb))
                {
                cb.OnException(p0.Message);
                }
            }

        public void OnFailed(int p0)
            {
            if (_callback.TryGetTarget(out var cb))
                {
                cb.OnFailed(p0);
                }
            }

        public void OnSuccess(Java.Lang.Object p0)
            {
            if (_callback.TryGetTarget(out var cb))
                {
                cb.OnSuccess(p0);
                }
            }
        }


    /// <summary>
    /// Watches the SDK's online status; only the kick-out status triggers anything, and every other
    /// status change is ignored.
    /// </summary>
    internal class OnlineStateChangedCallback : Java.Lang.Object, INimOnlineStatusObserver
    {
        public void OnlineStatusChanged(StatusCode p0)
        {
            // On kick-out the app is asked to re-login with a fixed message; if the current
            // application is not a RaldeVikApp, the ?. makes this a no-op.
            if (p0 == StatusCode.Kickout)
            {
                (RaldeVikApp.Current as RaldeVikApp)?.Relogin("您已被踢下线，请确认后重新登录!", true);
            }
        }
    }

    /// <summary>
    /// Bridges SDK custom notifications to the manager's MessageObserver and to a visible Android
    /// notification.
    /// </summary>
    internal class CustomNotificationObserver : Java.Lang.Object, INimNotificationObserver
    {
        /// <summary>
        /// Weak so the registered observer does not keep the manager alive; if the manager is gone,
        /// notifications are ignored.
        /// </summary>
        private WeakReference<IMessagingManager> _reference;

        public CustomNotificationObserver(IMessagingManager manager)
        {
            _reference = new WeakReference<IMessagingManager>(manager);
        }

        /// <summary>
        /// Drops notifications with null content, and also drops them when no MessageObserver is
        /// set, so nothing is shown to the user in that case either.
        /// </summary>
        public void OnNofity(CustomNotification p0)
        {
            if (p0.Content == null)
            {
                return;
            }

            if (_reference.TryGetTarget(out var manager))
            {
                var observer = manager.MessageObserver;
                if (observer == null)
                {
                    return;
                }
                // Content must be JSON matching MessageAttach; the SDK's notification time then
                // overwrites any Time value from the JSON.
                var attach = JsonConvert.DeserializeObject<MessageAttach>(p0.Content);

                attach.Time = p0.Time;

                // The in-app observer is told first, then the status-bar notification is posted
                // from the same attach object.
                observer.OnSysNotificationReceived(attach);
                BuildNotification(attach);
            }

        }

        /// <summary>
        /// Posts a high-priority notification built from the attach's Title and Msg that reopens
        /// MainActivity when tapped or raised full-screen.
        /// </summary>
        private void BuildNotification(MessageAttach attach)
        {
            // Built like a launcher intent, so with ResetTaskIfNeeded it brings the existing app
            // task forward instead of stacking a fresh MainActivity on top.
            var topActivityIntent = new Intent(Intent.ActionMain);
            topActivityIntent.AddCategory(Intent.CategoryLauncher);
            topActivityIntent.SetComponent(new ComponentName(Platform.AppContext, Class.FromType(typeof(MainActivity))));
            topActivityIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ResetTaskIfNeeded);
            // Request code 0 with UpdateCurrent means every notification shares one PendingIntent,
            // whose extras are refreshed on each post.
            var topActivityPendingIntent = PendingIntent.GetActivities(Platform.AppContext,0, new[] {topActivityIntent}, PendingIntentFlags.UpdateCurrent);

            // The channel id is null below Android O, where the builder's priority, defaults and
            // LED settings apply instead of a channel.
            var builder = new NotificationCompat.Builder(Platform.AppContext, NotificationChannelCompat26.NIMChannelId)
                .SetPriority((int)NotificationPriority.High)
                .SetVisibility((int)NotificationVisibility.Public)
                .SetLargeIcon(BitmapFactory.DecodeResource(Platform.AppContext.Resources,Resource.Mipmap.icon))
                .SetSmallIcon(Resource.Mipmap.icon_notification)
                .SetContentTitle(attach.Title)
                .SetContentText(attach.Msg)
                .SetFullScreenIntent(topActivityPendingIntent, true)
                .SetAutoCancel(true)
                .SetWhen(JavaSystem.CurrentTimeMillis())
                .SetShowWhen(true)
                .SetContentIntent(topActivityPendingIntent)
                .SetDefaults((int)NotificationDefaults.All);


            var notificationManager = (NotificationManager)Platform.AppContext.GetSystemService(Context.NotificationService);

            // SubType is the notification id, so a new attach with the same SubType replaces the
            // earlier one; two with SubType 3 leave one notification, and SubType 3 and 4 give
            // two.
            notificationManager.Notify((int)attach.SubType, builder.Build());
        }
    }

    /// <summary>
    /// Builds the option objects handed to NimApi.Init in Setup; both storage paths come from
    /// GetAppCacheDir.
    /// </summary>
    class NimSDKOptionConfig
    {
        /// <summary>
        /// One shared customization instance is created when the class is first used and is reused
        /// for every SDK options object.
        /// </summary>
        internal static IMessageNotifierCustomization messageNotifierCustomization = new MyMessageNotifierCustomization();

        internal static readonly string TEST_NOS_SCENE_KEY = "test_nos_scene_key";

        /// <summary>
        /// Returning null from the notify-content and ticker hooks leaves that choice to the SDK,
        /// while revoke tips are built by MessageRevokeTip.
        /// </summary>
        class MyMessageNotifierCustomization : Java.Lang.Object, IMessageNotifierCustomization
        {
            public string MakeNotifyContent(string nick, IMMessage message)
            {
                return null;
            }

            public string MakeTicker(string nick, IMMessage message)
            {
                return null;
            }

            public string MakeRevokeMsgTip(string revokeAccount, IMMessage item)
            {
                return MessageRevokeTip.GetRevokeTipContent(item, revokeAccount);
            }
        }

        /// <summary>
        /// Fills SDKOptions with status-bar notification config, a storage root of the cache dir
        /// plus "/nim", attachment preload and a thumbnail size scaled from the screen width; for a
        /// ScreenWidth of 1080, 0.515625 × 1080 = 556.875, truncated to 556 by the int cast.
        /// </summary>
        internal static SDKOptions GetSDKOptions(Context context)
        {
            SDKOptions options = new SDKOptions();

            // 如果将新消息通知提醒托管给SDK完成，需要添加以下配置。
            InitStatusBarNotificationConfig(options);

            // 配置保存图片，文件，log等数据的目录
            options.SdkStorageRootPath = GetAppCacheDir(context) + "/nim";

            // 配置数据库加密秘钥
            options.DatabaseEncryptKey = "YOUR_DATABASE_ENCRYPT_KEY";

            // 配置是否需要预下载附件缩略图
            options.PreloadAttach = true;

            // 配置附件缩略图的尺寸大小，
            options.ThumbnailSize = (int)(0.515625 * ScreenUtil.ScreenWidth);

            // 用户信息提供者
            options.UserInfoProvider = new NimUserInfoProvider(context);

            // Hooks the shared customization into the SDK's notification and revoke-tip text.
            options.MessageNotifierCustomization = messageNotifierCustomization;

            // Turns on session read receipts; EnableTeamMsgAck below does the same for team
            // messages.
            options.SessionReadAck = true;

            options.AnimatedImageThumbnailEnabled = true;

            // Lets the SDK initialise asynchronously, so NimApi.Init in Setup can return before
            // the SDK is fully ready.
            options.AsyncInitSDK = true;

            options.ReducedIM = false;
            options.CheckManifestConfig = false;
            options.EnableTeamMsgAck = true;
            options.ShouldConsiderRevokedMessageUnreadCount = true;

            options.AppKey = "YOUR_NIM_APP_KEY";

            ConfigServerAddress(options);

            // Custom tag attached to logins made with these options.
            options.LoginCustomTag = "RaldeVik_NIM_LOGIN";

            return options;
        }

        /// <summary>
        /// The UI kit gets its own "/app" subfolder under the same cache root the SDK uses for
        /// "/nim".
        /// </summary>
        internal static UIKitOptions GetUIKitOptions(Context context)
        {
            UIKitOptions options = new UIKitOptions();
            options.AppCacheDir = GetAppCacheDir(context) + "/app";

            return options;
        }

        private static NosTokenSceneConfig CreateNosTokenScene()
        {
            NosTokenSceneConfig config = new NosTokenSceneConfig();
            config.UpdateDefaultIMSceneExpireTime(1);
            config.UpdateDefaultProfileSceneExpireTime(2);
            config.AppendCustomScene(TEST_NOS_SCENE_KEY, 4);
            return config;
        }

        /// <summary>
        /// Prefers the canonical path of the external cache dir; when that is null, throws
        /// IOException or is empty, it falls back to the external storage root plus the package
        /// name, e.g. "/sdcard" and "x.y" give "/sdcard/x.y".
        /// </summary>
        internal static string GetAppCacheDir(Context context)
        {
            string storageRootPath = null;
            try
            {
                // ExternalCacheDir can be null when external storage is unavailable, so it is
                // checked before CanonicalPath is read.
                if (context.ExternalCacheDir != null)
                {
                    storageRootPath = context.ExternalCacheDir.CanonicalPath;
                }
            }
            catch (Java.IO.IOException e)
            {
                e.PrintStackTrace();
            }

            // 如果获取不到，则使用外部存储目录 + 包名
            if (string.IsNullOrEmpty(storageRootPath))
            {
                storageRootPath = ($"{Android.OS.Environment.ExternalStorageDirectory}/{context.PackageName}");
            }

            return storageRootPath;
        }

        private static void ConfigServerAddress(SDKOptions options)
        {
        }

        private static void InitStatusBarNotificationConfig(SDKOptions options)
        {
            // load 用户的 StatusBarNotificationConfig 设置项
            options.StatusBarNotificationConfig = LoadStatusBarNotificationConfig();
        }

        /**
         * load 用户的 StatusBarNotificationConfig 设置项
         */
        private static StatusBarNotificationConfig LoadStatusBarNotificationConfig()
        {
            // The SDK's own status-bar notifications use the app icon, fold into one entry, show a
            // badge and blink a green LED.
            StatusBarNotificationConfig config = new StatusBarNotificationConfig();
            config.NotificationSmallIconId = (Resource.Mipmap.icon);

            config.NotificationFolded = true;

            // 呼吸灯配置
            config.LedARGB = (int)Color.Green;
            // The LED blinks 1000 ms on and 1500 ms off, a 2.5 s cycle.
            config.LedOnMs = int.Parse("1000");
            config.LedOffMs = int.Parse("1500");

            config.ShowBadge = true;

            return config;
        }

        private static MixPushConfig BuildMixPushConfig()
        {
            return new MixPushConfig();
        }
    }

    /// <summary>
    /// Owns the single notification channel used both for SDK notifications and for the ones
    /// CustomNotificationObserver builds; channels exist only when both the device and the target
    /// SDK are Android O or later.
    /// </summary>
    class NotificationChannelCompat26
    {
        // 此处定义跟后台重点消息服务端下发使用的渠道ID。
        private const string CHANNEL_ID = "raldevik_notify_channel_sys_student";
        private const string CHANNEL_DESC = "班级相关等系统通知使用";
        private const string CHANNEL_NAME = "系统消息通知";

        /// <summary>
        /// Null whenever the device or the target SDK is below O, which makes notification builders
        /// and the permission check fall back to pre-channel behaviour.
        /// </summary>
        internal static string NIMChannelId => IsBuildAndTargetO(Platform.AppContext)
                ? CHANNEL_ID
                : null;

        /// <summary>
        /// Returns the existing channel or creates it; the result is null below O or when no
        /// NotificationManager is available.
        /// </summary>
        internal static NotificationChannel CreateNIMMessageNotificationChannel(Context context)
        {
            if (!IsBuildAndTargetO(context))
            {
                return null;
            }

            NotificationChannel notificationChannel = null;
            NotificationManager notificationManager = (NotificationManager)context.GetSystemService(
                    Context.NotificationService);
            if (notificationManager != null)
            {
                // Android keeps a channel's user-facing settings once it exists, so an existing
                // channel is returned as-is and BuildNIMMessageChannel changes only affect new
                // installs.
                notificationChannel = notificationManager.GetNotificationChannel(CHANNEL_ID);
                if (notificationChannel == null)
                {
                    notificationChannel = BuildNIMMessageChannel();
                    notificationManager.CreateNotificationChannel(notificationChannel);
                }
            }

            return notificationChannel;
        }

        /// <summary>
        /// High importance, lights, vibration and a badge, with the name and description taken from
        /// the constants above.
        /// </summary>
        private static NotificationChannel BuildNIMMessageChannel()
        {
            NotificationChannel notificationChannel = new NotificationChannel(CHANNEL_ID, CHANNEL_NAME,
                    NotificationImportance.High);
            notificationChannel.Description = CHANNEL_DESC;
            notificationChannel.EnableLights(true);
            notificationChannel.EnableVibration(true);
            notificationChannel.SetShowBadge(true);
            return notificationChannel;
        }

        /// <summary>
        /// Both conditions are needed: an O device still runs a pre-O target app in legacy mode
        /// without channels.
        /// </summary>
        private static bool IsBuildAndTargetO(Context context)
        {
            return Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O &&
                    context.ApplicationInfo.TargetSdkVersion >= Android.OS.BuildVersionCodes.O;
        }
    }

    /// <summary>
    /// Checks whether notifications can reach the user and, if not, offers a dialog that leads into
    /// system settings.
    /// </summary>
    class NotificationRequestHelper
    {

        /**
	     * 请求通知权限
	     *
	     * @param context
	     * @param channelId 通知及支持android8以上系统channel，如没适配可以为null
	     */

        public static void RequestNotification(Context context, string channelId)
        {
            // Nothing is shown when notifications are already effective, so this is safe to call
            // on every start.
            if (IsNotificationEnabled(context, channelId))
            {
                return;
            }

            // The dialog is attached to the current activity, not the passed context, because a
            // dialog needs an activity window; the negative button just closes it.
            new AlertDialog.Builder(Platform.CurrentActivity)
             .SetMessage("推送通知未开启，可能无法收到通知，去开启吗？")
             .SetPositiveButton("去开启", (s, e) =>
             {
                 RequestEnableNotification(context, channelId);
             })
             .SetNegativeButton("下次", (s, e) =>
             {

             }).Show();
        }

        /**
         * 通知是否被禁用
         * @param context
         * @param channelId
         * @return
         */
        private static bool IsNotificationEnabled(Context context, string channelId)
        {
            // Below O, or without a NotificationManager, only the app-wide switch counts; from O
            // on, the channel must also exist and have an importance other than None.
            NotificationManagerCompat compat = NotificationManagerCompat.From(context);
            NotificationManager manager = (NotificationManager)context.GetSystemService(Context.NotificationService);

            var result = compat.AreNotificationsEnabled();
            // Android 8.0
            if (manager == null || Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.O)
            {
                return result;
            }
            // Some systems do not return the channel, so it is recreated and checked again instead
            // of being treated as disabled.
            NotificationChannel channel = manager.GetNotificationChannel(channelId);
            if (channel == null)
            {
                // 兼容部分rom 获取不到channel
                channel = NotificationChannelCompat26.CreateNIMMessageNotificationChannel(context);
            }
            // All three must hold: app notifications on, the channel found or created, and the
            // user has not set its importance to None.
            return result && channel != null && channel.Importance != NotificationImportance.None;
        }

        /**
         * 请求开启通知
         *
         * @param context
         */
        private static void RequestEnableNotification(Context context, string channelId)
        {
            // Opens the app's notification settings; from O on it passes the package and channel
            // id extras, on Lollipop through Nougat the older package and uid extras, and below
            // that only the action.
            try
            {
                Intent intent = new Intent();
                // Android 8.0
                intent.SetAction("android.settings.APP_NOTIFICATION_SETTINGS");
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O)
                {
                    intent.PutExtra("android.provider.extra.APP_PACKAGE", context.PackageName);
                    intent.PutExtra("android.provider.extra.CHANNEL_ID", channelId);
                }
                else if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Lollipop)
                {
                    intent.PutExtra("app_package", context.PackageName);
                    intent.PutExtra("app_uid", context.ApplicationInfo.Uid);
                }
                // Any Java exception from building or starting the intent falls through to the
                // catch, which opens the general app details screen for this package instead.
                Platform.CurrentActivity.StartActivity(intent);
            }
            catch (Java.Lang.Exception exc)
            {
                Intent intent = new Intent();
                intent.SetAction("android.settings.APPLICATION_DETAILS_SETTINGS");
                intent.SetData(Android.Net.Uri.FromParts("package", context.PackageName, null));
                Platform.CurrentActivity.StartActivity(intent);
            }
        }

    }
}
