/*
 * An xUnit test starts a device, checks the login page and agreement popup, accepts it, types
 * masked credentials, then restarts and checks the popup stays away.
 */
using Xunit;

namespace RaldeVik.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartShowsTheLoginPageAndAsksForTheAgreementOnce()
        {
            using var device = new Device().Start();
            device.Sees("LoginPage").Sees("v1.5.0").Sees("PopupWebPage").Sees("user_agreement.html");
            device.Tap("隐私政策").Sees("privacy_policy.html");
            device.Tap("同 意").Sees("[1] entry 账号");
            device.Type("账号", "13800000001").Type("密码", "123456").Sees("账号: 13800000001").Sees("密码: ******");

            device.Restart().Sees("LoginPage");
            // Waits one second so a late popup would be on screen before the absence check.
            System.Threading.Thread.Sleep(1000);
            Assert.DoesNotContain("PopupWebPage", device.Screen.Text);
        }
    }
}
