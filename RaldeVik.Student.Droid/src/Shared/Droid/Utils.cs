/*
 * Works out how much bottom space the system navigation bar takes. Gesture navigation is detected
 * from a brand-specific global setting, and then the bar's visibility and its system dimension
 * resource decide the height.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Essentials;

namespace RaldeVik.Shared.Droid
{
    public class Utils
    {
        /// <summary>
        /// 检查是否有虚拟按键栏且不是手势导航
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static int GetNavigationBarHeightIfRoom(Context context)
        {
            // With gesture navigation on, no bar takes up room, so 0 is returned without touching
            // any view.
            if (NavigationGestureEnabled(context))
            {
                return 0;
            }

            // The context must be an Activity here; any other context throws on this cast.
            return GetCurrentNavigationBarHeight((Activity)context);

        }

        /// <summary>
        /// 检查手势导航开关
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static bool NavigationGestureEnabled(Context context)
        {
            // Reads the brand-chosen key from Settings.Global; a missing setting counts as 0,
            // meaning gesture navigation is off.
            return Settings.Global.GetInt(context.ContentResolver, GetNavigationGestureSettingName(), 0) != 0;
        }

        public static string GetNavigationGestureSettingName()
        {
            // Brand comparison ignores case; an empty or unlisted brand uses the same key as the
            // first listed brand, and two brands share another key.
            var brand = Android.OS.Build.Brand;
            //手机品牌
            if (string.IsNullOrEmpty(brand))
            {
                return "navigationbar_is_min";
            }

            if (string.Compare(brand, "HUAWEI",true) == 0)
            {
                return "navigationbar_is_min";
            }
            else if (string.Compare(brand, "XIAOMI", true) == 0)
            {
                return "force_fsg_nav_bar";
            }
            else if (string.Compare(brand, "VIVO", true) == 0)
            {
                return "navigation_gesture_on";
            }
            else if (string.Compare(brand, "OPPO", true) == 0)
            {
                return "navigation_gesture_on";
            }
            else
            {
                return "navigationbar_is_min";
            }
        }

        /// <summary>
        /// 获取当前导航栏高度
        /// </summary>
        /// <param name="activity"></param>
        /// <returns></returns>
        public static int GetCurrentNavigationBarHeight(Activity activity)
        {
            if (IsNavigationBarShown(activity))
            {
                return GetNavigationBarHeight(activity);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 检测导航栏是否显示
        /// </summary>
        /// <param name="activity"></param>
        /// <returns></returns>
        public static bool IsNavigationBarShown(Activity activity)
        {
            // Looks for the system navigation bar background view; a missing, gone or invisible
            // view counts as not shown.
            Android.Views.View view = activity.FindViewById(global::Android.Resource.Id.NavigationBarBackground);

            if (view == null) return false;

            ViewStates vi = view.Visibility;

            if (vi == ViewStates.Gone || vi == ViewStates.Invisible)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 获取导航栏高度
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static int GetNavigationBarHeight(Context context)
        {
            int navigationBarHeight = 0;
            // Height comes from the system "navigation_bar_height" dimen, not from a measured
            // view; it is 0 when the resource is absent.
            int resourceId = context.Resources.GetIdentifier("navigation_bar_height", "dimen", "android");
            if (resourceId > 0)
            {
                navigationBarHeight = context.Resources.GetDimensionPixelSize(resourceId);
            }

            return navigationBarHeight;
        }
    }
}
