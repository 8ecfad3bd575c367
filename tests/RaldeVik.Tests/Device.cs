using System;
using System.IO;
using System.Linq;
using System.Threading;
using AndroidHost;
using RaldeVik.Stubs.ApiServer;
using Xamarin.Forms.Platform.Android;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RaldeVik.Tests
{
    /// <summary>
    /// The app installed fresh and started the way the host starts it, acted on through the
    /// screen stand-in as a user would.
    /// </summary>
    public sealed class Device : IDisposable
    {
        public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(20);
        static readonly string settings = Path.Combine(Path.GetTempPath(), "raldevik-test-" + Guid.NewGuid().ToString("N") + ".json");
        AndroidDevice device;

        /// <summary>
        /// A fresh install, with the app's server (seeded from its data file) on this machine.
        /// </summary>
        public Device()
        {
            // One settings file for the test process (the store reads it once), emptied as a fresh install's.
            Environment.SetEnvironmentVariable("RALDEVIK_SETTINGS", settings);
            Plugin.Settings.CrossSettings.Current.Clear();
            Server = ApiServerHost.StartAsync(0).GetAwaiter().GetResult();
            Environment.SetEnvironmentVariable("RALDEVIK_API_URL", Server.BaseUrl);
            Screen.Output = TextWriter.Null;
        }

        public ApiServerHost Server { get; }

        public Device Start()
        {
            // What a new process of the app starts with (the tests run many in one process).
            Student.AbacusActivateCardPageViewModel.Displaying = false;
            device = AndroidDevice.Start();
            return this;
        }

        /// <summary>The app ends and starts again; what it saved stays.</summary>
        public Device Restart()
        {
            device.Stop();
            return Start();
        }

        public Screen Screen => device.Screen;

        /// <summary>Waits until the screen shows the text.</summary>
        public Device Sees(string text)
        {
            return Wait(() => Screen?.Text.Contains(text) == true, $"The screen does not show \"{text}\"");
        }

        public Device Wait(Func<bool> condition, string failure = "Waited in vain")
        {
            var end = DateTime.UtcNow + Timeout;
            while (DateTime.UtcNow < end)
            {
                if (condition())
                {
                    return this;
                }
                Thread.Sleep(50);
            }
            throw new Xunit.Sdk.XunitException(failure + ":\n" + Screen?.Text);
        }

        public Screen.Item Item(string text)
        {
            Func<Screen.Item, bool> shows = i => (i.Kind + " " + i.Text).Contains(text);
            Screen.Item found = null;
            Wait(() => (found = Screen?.Items.FirstOrDefault(shows)) != null, $"Nothing to touch shows \"{text}\"");
            return found;
        }

        public Device Run(string command)
        {
            var done = Screen.Execute(command);
            Assert.True(done.Wait(Timeout) && done.Result, command + "\n" + Screen.Text);
            return this;
        }

        public Device Tap(string text) => Run("tap " + Item(text).Number);

        /// <summary>
        /// A command of the device itself: launch, im push JSON, im kick, notifications off|on, crash.
        /// </summary>
        public Device Host(string command)
        {
            Assert.True(device.Command(command), command);
            return this;
        }

        public AndroidDevice Phone => device;

        /// <summary>
        /// Taps the element whose text is exactly this (a key of a keyboard).
        /// </summary>
        public Device Key(string text) => TapWhere(i => i.Text == text, text);

        public Device TapWhere(Func<Screen.Item, bool> which, string what)
        {
            Screen.Item found = null;
            Wait(() => (found = Screen.Items.FirstOrDefault(which)) != null, "Nothing to touch is " + what);
            return Run("tap " + found.Number);
        }

        public Device Type(string field, string text) => Run($"type {Item(field).Number} {text}");

        /// <summary>
        /// The first start's agreement accepted, then a login.
        /// </summary>
        public Device LogIn(string account, string password)
        {
            Sees("PopupWebPage").Tap("同 意").Sees("[1] entry 账号");
            return Type("账号", account).Type("密码", password).Tap("登录");
        }

        public void Dispose()
        {
            device?.Stop();
            Server.Dispose();
            File.Delete(settings);
        }
    }
}
