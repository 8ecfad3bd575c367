/*
 * Drives the instant-message side of the app through host commands: pushed school notices, class
 * and account changes, notifications turned off, being kicked, a crash report, and leaving the
 * app. Notice builds the push command's JSON from a message sub type, a title and a text, with
 * content given as raw JSON or the literal null. Each test logs in the seeded student first. It
 * then checks the screen, GlobalData's message list and count, the server's state and the IM
 * account held by NimApi.Server.
 */
using System.Linq;
using Com.Ixnotec.Nim.Api;
using RaldeVik.Shared.Model;
using Xunit;

namespace RaldeVik.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// The doubled braces are literal JSON braces; the id is the title followed by the message,
        /// and content is inserted without quotes.
        /// </summary>
        static string Notice(ImMessageSubType subType, string title, string msg, string content = "null") =>
            $"im push {{\"id\":\"{title}{msg}\",\"type\":1,\"sub_type\":{(int)subType},\"title\":\"{title}\",\"msg\":\"{msg}\",\"content\":{content}}}";

        static Device LoggedIn()
        {
            var device = new Device().Start();
            return device.LogIn("13800000001", "123456").Sees("AbacusScanPage");
        }

        [Fact]
        public void SchoolMessagesArriveAreNotifiedOpenedAndDeleted()
        {
            using var device = LoggedIn();
            // A content_type of 0 carries text that is shown when the notice is opened;
            // content_type 1 carries a page address that opens in a web view, as the second notice
            // and the later tap show.
            device.Host(Notice(ImMessageSubType.CommonMessage, "张老师", "明天交作业", "{\"content_type\":0,\"display_content\":\"明天请把练习单带来\"}")).Sees("(notification) 张老师: 明天交作业");
            device.Host(Notice(ImMessageSubType.CommonMessage, "李老师", "看视频", "{\"content_type\":1,\"attach_data\":\"https://api.example/notice.html\"}")).Sees("李老师");
            // Both notices count as new until opened, and opening one drops the count to 1.
            Assert.Equal(2, Student.GlobalData.Current.NewMessageCount);

            device.Tap("张老师").Sees("明天请把练习单带来").Tap("确定");
            Assert.Equal(1, Student.GlobalData.Current.NewMessageCount);
            device.Tap("李老师").Sees("web https://api.example/notice.html").Tap("a_btn_back.png").Sees("AbacusScanPage");

            // Swiping an item shows its delete button, which is told apart from other square items
            // because its binding context is a MessageItem.
            device.Run("swipe " + device.Item("张老师").Number).TapWhere(i => i.Text == "□" && i.Element.BindingContext is Student.MessageItem, "delete");
            device.Wait(() => !device.Screen.Text.Contains("张老师 明天交作业"));
            Assert.Single(Student.GlobalData.Current.MessageList);
        }

        [Fact]
        public void AStoppedAccountIsLoggedOutAndAChangedClassAsksForItsCard()
        {
            using var device = LoggedIn();
            // The student's record is changed before the push; the activation page then shows the
            // new course name, so the app takes it from the server.
            device.Server.State.Edit(d => d.Students.Single(s => s.Id == "10001").CourseName_zxs = "奥数");
            device.Server.State.Edit(d => d.Students.Single(s => s.Id == "10001").Actived_zxs = false);
            device.Host(Notice(ImMessageSubType.ClassUpgrade, "系统消息", "班级课程已变更")).Sees("AbacusActivateCardPage").Sees("奥数");

            // Once the server marks the account stopped, the stop push logs the student out.
            device.Server.State.Edit(d => d.Students.Single(s => s.Id == "10001").Stopped = true);
            device.Host(Notice(ImMessageSubType.AccountStop, "系统消息", "账号已停用")).Sees("请重新登录").Tap("确定").Sees("LoginPage");
        }

        [Fact]
        public void WithNotificationsOffTheMainPageAsksToTurnThemOnInTheSettings()
        {
            using var device = new Device().Start();
            // Turning notifications off before login makes the main page ask to open the settings.
            device.Host("notifications off").LogIn("13800000001", "123456").Sees("推送通知未开启，可能无法收到通知，去开启吗？");
            device.Tap("去开启").Sees("AbacusScanPage");
            // The settings request is the single intent the app sent to the system, and it targets
            // this package and its notification channel.
            var intent = Android.App.ActivityThread.SystemIntents.Single();
            Assert.Equal("android.settings.APP_NOTIFICATION_SETTINGS", intent.Action);
            Assert.Equal(device.Screen.Activity.PackageName, intent.GetStringExtra("android.provider.extra.APP_PACKAGE"));
            Assert.Equal("raldevik_notify_channel_sys_student", intent.GetStringExtra("android.provider.extra.CHANNEL_ID"));
        }

        [Fact]
        public void KickedOutByTheImServerShowsTheLoginPage()
        {
            using var device = LoggedIn();
            device.Host("im kick").Sees("您已被踢下线").Tap("确定").Sees("LoginPage");
        }

        [Fact]
        public void ACrashIsReportedToTheServerAfterLeavingTheImService()
        {
            using var device = LoggedIn();
            // The test waits until the device records the crash, then expects exactly one report
            // on the server carrying the crash text and the user id, and the IM account released.
            device.Host("crash").Wait(() => device.Phone.Crash != null);
            var report = device.Server.State.ExceptionReports.Single();
            Assert.Contains("crash asked for on the device", report.Fields["data"]);
            Assert.Equal("10001", report.Fields["user_id"]);
            Assert.Null(NimApi.Server.Account);
        }

        [Fact]
        public void BackOnTheMainPageLeavesTheAppAndTerminatingReleasesTheImService()
        {
            using var device = LoggedIn();
            device.Tap("点击扫描").Sees("camera (scanning");
            // Back on the main page sends the app to the background; relaunching shows the main
            // page with the camera stopped, while the IM account stays logged in until the phone
            // stops.
            device.Run("back").Sees("(the app is in the background)");
            device.Host("launch").Sees("AbacusScanPage");
            Assert.DoesNotContain("camera (scanning", device.Screen.Text);
            Assert.Equal("rvstu10001", NimApi.Server.Account);
            device.Phone.Stop();
            Assert.Null(NimApi.Server.Account);
        }
    }
}
