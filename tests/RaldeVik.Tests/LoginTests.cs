/*
 * Covers logging in from a fresh install: the seeded student's head image loading once the account
 * is typed, a wrong password, and remembering the password with automatic login across restarts,
 * which keep the saved settings.
 */
using Xunit;

namespace RaldeVik.Tests
{
    public class LoginTests
    {
        [Fact]
        public void SeededStudentLandsOnTheMainPageWithName()
        {
            using var device = new Device().Start();
            device.Sees("PopupWebPage").Tap("同 意").Type("账号", "13800000001");
            // The view model is read directly because the head image URL is not shown as text; it
            // is set only after the account is typed, so the test waits for it.
            var login = (Student.LoginViewModel)device.Screen.TopPage.BindingContext;
            device.Wait(() => login.HeadImage == device.Server.BaseUrl + "files/head/10001.png");
            device.Type("密码", "123456").Tap("登录").Sees("AbacusScanPage").Sees("张小明");
        }

        [Fact]
        public void WrongPasswordShowsTheServersMessageAndStaysOnLogin()
        {
            using var device = new Device().Start();
            device.LogIn("13800000001", "654321").Sees("密码错误").Tap("确定").Sees("LoginPage");
            Assert.DoesNotContain("AbacusScanPage", device.Screen.Text);
        }

        [Fact]
        public void RememberedPasswordIsFilledAndAutoLoginLogsInAtTheNextStart()
        {
            using var device = new Device().Start();
            device.Sees("PopupWebPage").Tap("同 意").Sees("[1] entry 账号");
            device.Type("账号", "13800000001").Type("密码", "123456");
            // The first switch on the login page remembers the password.
            device.Run("tap " + device.Item("switch").Number).Tap("登录").Sees("张小明");

            device.Restart().Sees("账号: 13800000001").Sees("密码: ******");
            // The next switch, taken as the number after the first, turns on automatic login.
            device.Run("tap " + (device.Item("switch").Number + 1)).Tap("登录").Sees("张小明");

            // With automatic login saved, the next start goes straight to the main page.
            device.Restart().Sees("AbacusScanPage").Sees("张小明");
        }
    }
}
