/*
 * Drives the account flows end to end through Device: registering by a text-message code,
 * resetting a forgotten password, changing the password, editing name and head image, and logging
 * off. Each test starts a fresh install with its own server and acts on the screen by visible
 * text. It then checks the outcome both on screen and in the server's State, so a flow counts as
 * done only when the server holds the change. Agreed is the shared start for the flows that begin
 * on the login page without logging in.
 */
using System.IO;
using Xunit;

namespace RaldeVik.Tests
{
    public class AccountTests
    {
        /// <summary>
        /// Starts a fresh install and accepts the first-start agreement, then waits until the login
        /// page's first entry shows so that later taps can find its fields.
        /// </summary>
        static Device Agreed()
        {
            var device = new Device().Start();
            device.Sees("PopupWebPage").Tap("同 意").Sees("[1] entry 账号");
            return device;
        }

        [Fact]
        public void RegisteringByTextMessageCreatesAnAccountThatLogsIn()
        {
            using var device = Agreed();
            device.Tap("注册").Sees("RegisterPage").Type("手机号", "13912345678").Tap("获取验证码").Sees("秒后重新发送");
            // The code is read from the server's record of sent messages, as a user would read it
            // from the phone.
            var code = device.Server.State.LastSmsCode("13912345678");
            device.Type("短信验证码", code).Tap("下一步").Sees("填写学生信息");
            device.Type("学生姓名", "小芳").Type("密码", "abc123").Tap("完 成").Sees("注册成功，请登录").Tap("确定");
            // After registration the login page opens with the new account number already filled
            // in.
            device.Sees("LoginPage").Sees("账号: 13912345678");
            Assert.Equal("小芳", device.Server.State.FindStudent("13912345678").Name);

            // Logging in with the chosen password reaches the main page and shows the registered
            // name, so registration and login agree on the password.
            device.Type("密码", "abc123").Tap("登录").Sees("AbacusScanPage").Sees("小芳");
        }

        [Fact]
        public void FindingThePasswordSetsANewOne()
        {
            using var device = Agreed();
            device.Type("账号", "13800000003").Tap("忘记密码").Sees("SetPasswordPage").Sees("13800000003").Tap("获取验证码");
            // Polls until the server has recorded a code, because reading it earlier could give
            // null.
            device.Wait(() => device.Server.State.LastSmsCode("13800000003") != null);
            device.Type("短信验证码", device.Server.State.LastSmsCode("13800000003")).Tap("下一步").Sees("设置新密码");
            // The two new-password entries have no distinct text to find them by, so the test
            // looks up the first entry's number, takes the next number for the second entry, and
            // types into both with raw commands.
            device.Run("type " + device.Item("entry").Number + " newpass1").Run("type " + (device.Item("entry").Number + 1) + " newpass1");
            device.Tap("完 成").Sees("密码重置成功，请登录").Tap("确定").Sees("LoginPage");
            Assert.Equal("newpass1", device.Server.State.FindStudent("13800000003").Password);

            // The seeded password is now refused with the server's message, which shows that the
            // reset replaced it.
            device.Type("账号", "13800000003").Type("密码", "abc123").Tap("登录").Sees("密码错误").Tap("确定");
            device.Type("密码", "newpass1").Tap("登录").Sees("AbacusActivateCardPage");
        }

        [Fact]
        public void ChangingThePasswordOnTheUserPage()
        {
            using var device = new Device().Start();
            device.LogIn("13800000001", "123456").Sees("张小明").Tap("head/10001.png").Sees("AbacusUserInformationsPage");
            device.Sees("qrcode student:10001").Tap("a_repw.png").Sees("AbacusChangePasswordPage");
            // A three-character new password is refused with a length message; the original
            // password entry keeps its value, so only the new and confirm fields are retyped.
            device.Type("原密码", "123456").Type("新密码", "123").Type("确认新密码", "123").Tap("完 成").Sees("新密码位数不对").Tap("确定");
            device.Type("新密码", "654321").Type("确认新密码", "654321").Tap("完 成").Sees("修改密码成功").Tap("确定");
            device.Sees("AbacusUserInformationsPage");
            Assert.Equal("654321", device.Server.State.FindStudent("13800000001").Password);
        }

        [Fact]
        public void NameAndHeadImageAreSetAndLoggingOffReturnsToLogin()
        {
            using var device = new Device().Start();
            device.LogIn("13800000001", "123456").Sees("张小明").Tap("head/10001.png").Sees("AbacusUserInformationsPage");
            device.Tap("张小明").Sees("修改昵称").Type("昵称", "小明").Tap("确定");
            // Waits until the server holds the new name, then checks that the user page shows it
            // as a tappable item.
            device.Wait(() => device.Server.State.FindStudent("13800000001").Name == "小明").Sees("昵称：\n  [3] tap 小明");

            // A three-byte temp file is enough as the head image, because only the upload and the
            // new file name are checked, not the content.
            var picture = Path.GetTempFileName();
            File.WriteAllBytes(picture, new byte[] { 1, 2, 3 });
            device.Tap("head/10001.png").Sees("设置头像").Type("图片文件", picture).Tap("确定");
            // The server stores the upload under a new name that starts with the student id and a
            // dash, so the check matches only that prefix.
            device.Wait(() => device.Server.State.FindStudent("13800000001").HeadImage.StartsWith("files/head/10001-"));
            device.Sees("head/10001-");

            // Logging off asks for confirmation and then returns to the login page.
            device.Tap("a_btn_quit.png").Sees("确定要退出登录吗").Tap("确定").Sees("LoginPage");
            File.Delete(picture);
        }
    }
}
