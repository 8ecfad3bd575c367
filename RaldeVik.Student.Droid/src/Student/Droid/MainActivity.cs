/*
 * The single landscape activity that starts the Forms app. Before base.OnCreate, OnCreate records
 * the screen size and a left safe margin in dp on RaldeVikApp, zeroes the Forms status bar height
 * through reflection, forces light mode and makes the window full screen. It then initialises
 * image caching, popups, Forms, the carousel, barcode scanning and the messaging service, and only
 * then loads App. Permission results are passed on to Xamarin.Essentials, the base activity and
 * PermissionsHandler, and the back button goes to the popup library first.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using System;
using System.Reflection;
using Xamarin.Forms.Platform.Android;
using Android.Runtime;
using CarouselView.FormsPlugin.Android;
using Xamarin.Forms;
using RaldeVik.Shared.Service;
using FFImageLoading.Config;
using Rg.Plugins.Popup;
using ZXing.Net.Mobile.Android;
using Xamarin.Essentials;
using FFImageLoading.Forms.Platform;
using FFImageLoading;
using RaldeVik.Shared.Interface;
using Android.Media;


namespace RaldeVik.Student.Droid
{
    /// <summary>
    /// 主程序
    /// </summary>
    [Activity(Label = "学习助手学生端", Icon = "@drawable/icon", Theme = "@style/MainTheme", ConfigurationChanges = global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Landscape)]
    public class MainActivity : FormsAppCompatActivity
    {
        /// <summary>
        /// 创建程序时发生
        /// </summary>
        /// <param name="bundle">数据</param>
        protected override void OnCreate(Bundle bundle)
        {
            //获取屏幕尺寸
            RaldeVikApp.ScreenWidth = ConvertPixelsToDp(Resources.DisplayMetrics.WidthPixels);
            RaldeVikApp.ScreenHeight = ConvertPixelsToDp(Resources.DisplayMetrics.HeightPixels);
            // The pixel height returned by the helper is converted to dp and stored as the left
            // safe margin.
            RaldeVikApp.SafeLeftMargin = ConvertPixelsToDp(RaldeVik.Shared.Droid.Utils.GetNavigationBarHeightIfRoom(this));

            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                // The private field is looked up under both spellings. If neither exists, field
                // stays null and nothing is set. Setting it to 0 stops Forms from reserving room
                // for a status bar, which the Fullscreen flag below hides.
                FieldInfo field = typeof(FormsAppCompatActivity).GetField("statusBarHeight", BindingFlags.Instance | BindingFlags.NonPublic);

                if (field == null)
                {
                    field = typeof(FormsAppCompatActivity).GetField("_statusBarHeight", BindingFlags.Instance | BindingFlags.NonPublic);
                }

                field?.SetValue(this, 0);
            }

            if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
            {
                global::Android.Content.Res.UiMode currentNightMode = Resources.Configuration.UiMode;

                // Night mode is forced off both app-wide and for this activity's delegate, so a
                // dark system theme doesn't change the colors. This only happens on API 28 and
                // above.
                AndroidX.AppCompat.App.AppCompatDelegate.DefaultNightMode = AndroidX.AppCompat.App.AppCompatDelegate.ModeNightNo;
                Delegate.SetLocalNightMode(AndroidX.AppCompat.App.AppCompatDelegate.ModeNightNo);
            }

            // The flags are set before base.OnCreate, so the window is configured before any Forms
            // content is created.
            Window.AddFlags(global::Android.Views.WindowManagerFlags.Fullscreen | global::Android.Views.WindowManagerFlags.TurnScreenOn);

            base.OnCreate(bundle);

            //初始化图片缓存框架
            CachedImageRenderer.Init(true);
            ImageService.Instance.Initialize(new Configuration {
                VerboseLogging = false,
                VerbosePerformanceLogging = false,
                VerboseMemoryCacheLogging = false,
                VerboseLoadingCancelledLogging = false
            });

            Popup.Init(this, bundle);

            // Forms.Init must run before the carousel and ZXing renderers are registered and
            // before LoadApplication.
            Forms.Init(this, bundle);
            CarouselViewRenderer.Init();
            global::ZXing.Net.Mobile.Forms.Android.Platform.Init();

            // DependencyService lookups rely on Forms.Init, which has already run at this point.
            DependencyService.Get<IMessagingManager>().Init();

            LoadApplication(new App());
        }

        /// <summary>
        /// 显示像素转换Dp
        /// </summary>
        /// <param name="pixelValue">像素值</param>
        /// <returns>Dp</returns>
        private int ConvertPixelsToDp(float pixelValue)
        {
            // The pixel value is divided by the density and truncated toward zero. For example,
            // 1920 px at density 2.0 gives 960 dp, and 1080 px at 1.5 gives 720 dp.
            return (int)(pixelValue / Resources.DisplayMetrics.Density);
        }

        /// <summary>
        /// 权限发生变化时触发
        /// </summary>
        /// <param name="requestCode">请求标识</param>
        /// <param name="permissions">权限集合</param>
        /// <param name="grantResults">授权结果集合</param>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            global::Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            PermissionsHandler.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// 点击物理返回按钮
        /// </summary>
        public override void OnBackPressed()
        {
            // If a popup is open, the popup library closes it. base.OnBackPressed is passed as the
            // callback, so it runs only when there is no popup to close.
            Popup.SendBackPressed(base.OnBackPressed);
        }
    }
}
