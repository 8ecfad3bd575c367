/*
 * Checks what the Android renderers make of page elements once the app has been driven to a page:
 * switch track colours, the stroke label's shadow, the web view's session cookie and clearing,
 * text shrunk to fit, and the main page's padding. Find walks the top page's logical tree and
 * returns the first element of a type. Native asks the screen for that element's renderer and
 * casts its native control.
 */
using System.Linq;
using Android.Webkit;
using AndroidX.AppCompat.Widget;
using RaldeVik.Shared.Droid.Renderers;
using RaldeVik.Student;
using RaldeVik.Student.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace RaldeVik.Tests
{
    /// <summary>
    /// What the Android head's renderers and effects make of the elements the pages show.
    /// </summary>
    public class RendererTests
    {
        /// <summary>
        /// Returns null when the element has no renderer or its control is of another type.
        /// </summary>
        static T Native<T>(Device device, Element element) where T : class =>
            device.Screen.RendererOf(element)?.Control as T;

        /// <summary>
        /// First throws when the page holds no element of the type.
        /// </summary>
        static T Find<T>(Device device) where T : Element => All(device.Screen.TopPage).OfType<T>().First();

        /// <summary>
        /// Yields each element before its children, recursively, so Find picks the first match in
        /// tree order.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Element> All(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(All));

        [Fact]
        public void StrokeLabelsGetTheirShadowAndSwitchesTheirColours()
        {
            using var device = new Device().Start();
            device.Sees("PopupWebPage").Tap("同 意").Sees("[1] entry 账号");
            var track = Native<SwitchCompat>(device, Find<Switch>(device)).TrackTintList;
            // A checked switch's track is orange and an unchecked one is grey; colours are
            // compared as ARGB integers, with 0 as the default when no state matches.
            Assert.Equal(Color.FromHex("#FFA51E").ToAndroid().ToArgb(), track.GetColorForState(new[] { Android.Resource.Attribute.StateChecked }, 0));
            Assert.Equal(Color.FromHex("#D9D9D9").ToAndroid().ToArgb(), track.GetColorForState(new int[0], 0));

            device.Type("账号", "13800000001").Type("密码", "123456").Tap("登录").Sees("AbacusScanPage").Tap("点击扫描").Run("scan S1001").Sees("第一课 四则运算");
            var title = Native<StrokeTextView>(device, Find<StrokeLabel>(device));
            Assert.Equal("第一课 四则运算", title.Text);
            // The stroke label's shadow has radius 3 and offsets of 2 and 1.5.
            Assert.Equal((3f, 2f, 1.5f), (title.ShadowRadius, title.ShadowDx, title.ShadowDy));
        }

        [Fact]
        public void TheWebViewGetsTheSessionCookieAndIsEmptiedWhenItCloses()
        {
            using var device = new Device().Start();
            device.LogIn("13800000001", "123456").Sees("AbacusScanPage").Tap("head/10001.png").Tap("用户协议和隐私政策").Sees("PopupWebPage");
            // Logging in created a single session, and the web view must carry it as the PHPSESSID
            // cookie for the server's address.
            var session = device.Server.State.Sessions.Keys.Single();
            Assert.Equal("PHPSESSID=" + session, CookieManager.Instance.GetCookie(device.Server.BaseUrl));
            var web = Native<Android.Webkit.WebView>(device, Find<Shared.Control.CustomWebView>(device));
            Assert.Equal("https://api.example/user_agreement.html", web.Url);
            device.Tap("确 定").Sees("AbacusUserInformationsPage");
            // Closing the page loads about:blank into the same native web view.
            Assert.Equal("about:blank", web.Url);
        }

        [Fact]
        public void AutoFitTextShrinksTheActivationMessageToItsBox()
        {
            using var device = new Device().Start();
            device.LogIn("13800000002", "654321").Sees("AbacusActivateCardPage");
            var label = Find<Shared.Renderers.AutoFontSizeLabel>(device);
            var text = Native<AutoFitTextView>(device, label);
            // Waits for layout, because the fit check below needs the view's size.
            device.Wait(() => text.Height > 0);
            Assert.InRange(text.TextSize, 15, 59);
            // Lays out the text with the view's own paint and width; its height must not exceed
            // the view's, which shows the font was shrunk enough.
            Assert.True(new Android.Text.StaticLayout(text.Text, text.Paint, text.Width, Android.Text.Layout.Alignment.AlignNormal, 1, 0, false).Height <= text.Height);
        }

        [Fact]
        public void TheMainPageLeavesRoomForTheNavigationBar()
        {
            using var device = new Device().Start();
            device.LogIn("13800000001", "123456").Sees("AbacusScanPage");
            var frame = (Frame)device.Screen.TopPage.FindByName("_messageOuterFrame");
            Assert.Equal(48, frame.Padding.Left);
        }
    }
}
