/*
 * Renders CustomWebView on Android and loads the login session into the native WebView's cookie
 * store. The constructor gives the base renderer a context adjusted by GetFixedContext. On each
 * element change, the Unloading subscription moves from the old element to the new one. All
 * WebView cookies are then wiped, and every cookie RestService holds for BaseUrl is copied in, so
 * pages share the session used by the REST calls.
 */
using Android.Content;
using Android.OS;
using Android.Webkit;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using WebView = Xamarin.Forms.WebView;
using RaldeVik.Shared.Control;
using System;

namespace RaldeVik.Shared.Droid.Renderers
{
    /// <summary>
    /// WebView呈现器
    /// </summary>
    /// <seealso cref="WebViewRenderer" />
    public class CustomWebViewRenderer : WebViewRenderer
    {
        /// <summary>
        /// 构造函数
        /// 获取环境新的上下文，将上下文传至WebViewRenderer基类
        /// </summary>
        /// <param name="context"></param>
        public CustomWebViewRenderer(Context context) : base(GetFixedContext(context))
        {
        }

        /// <summary>
        /// 获取新的上下文
        /// </summary>
        /// <param name="context">上下文</param>
        /// <returns>新的上下文</returns>
        public static Context GetFixedContext(Context context)
        {
            // Only API levels 21 and 22 (Lollipop up to, but not including, M) get a context built
            // from an empty Configuration. Every other version uses the context unchanged.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop && Build.VERSION.SdkInt < BuildVersionCodes.M)
            {
                return context.CreateConfigurationContext(new global::Android.Content.Res.Configuration());
            }

            return context;
        }

        /// <summary>
        /// 元素发生变化事件
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);

            //处理网页关闭事件
            if (e.OldElement != null)
            {
                var view = e.OldElement as CustomWebView;
                // The handler is detached from the old element so a replaced element no longer
                // blanks this renderer's control.
                view.Unloading -= NewElement_Unloading;
            }

            if (e.NewElement != null)
            {
                var view = e.NewElement as CustomWebView;
                view.Unloading += NewElement_Unloading;
            }

            //获取Cookie管理器
            CookieManager cookieManager = CookieManager.Instance;
            //允许接收Cookie
            cookieManager.SetAcceptCookie(true);
            //清除Cookie信息
            cookieManager.RemoveAllCookie();
            //获取登录返回的Cookie信息集合
            System.Net.CookieCollection cookies = RestService.GetCookie().GetCookies(new Uri(RestService.BaseUrl));
            //遍历Cookie集合，写入WebView的Cookie管理器
            for (int i = 0; i < cookies.Count; i++)
            {
                //注意Cookie字符串的格式
                string value = cookies[i].Value;
                // The cookie's own domain is passed as the URL argument. Only name=value is
                // written, so path, expiry and the other attributes are not carried over.
                string host = cookies[i].Domain;
                string name = cookies[i].Name;

                //设置Cookie
                cookieManager.SetCookie(host, name + "=" + value);
            }
        }

        /// <summary>
        /// 网页卸载事件
        /// </summary>
        private void NewElement_Unloading()
        {
            //关闭WebView
            Control?.LoadUrl("about:blank");
        }
    }
}
