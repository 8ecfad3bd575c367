using System;
using System.IO;
using System.Linq;
using System.Threading;
using AndroidHost;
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
        readonly string settings = Path.Combine(Path.GetTempPath(), "raldevik-test-" + Guid.NewGuid().ToString("N") + ".json");
        AndroidDevice device;

        public Device()
        {
            Environment.SetEnvironmentVariable("RALDEVIK_SETTINGS", settings);
            Screen.Output = TextWriter.Null;
        }

        public Device Start()
        {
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
            var end = DateTime.UtcNow + Timeout;
            while (DateTime.UtcNow < end)
            {
                if (Screen?.Text.Contains(text) == true)
                {
                    return this;
                }
                Thread.Sleep(50);
            }
            throw new Xunit.Sdk.XunitException($"The screen does not show \"{text}\":\n{Screen?.Text}");
        }

        public Screen.Item Item(string text)
        {
            Sees(text);
            return Screen.Items.FirstOrDefault(i => i.Text.Contains(text))
                ?? throw new Xunit.Sdk.XunitException($"Nothing to touch shows \"{text}\":\n{Screen.Text}");
        }

        public Device Run(string command)
        {
            var done = Screen.Execute(command);
            Assert.True(done.Wait(Timeout) && done.Result, command + "\n" + Screen.Text);
            return this;
        }

        public Device Tap(string text) => Run("tap " + Item(text).Number);

        public Device Type(string field, string text) => Run($"type {Item(field).Number} {text}");

        public void Dispose()
        {
            device?.Stop();
            File.Delete(settings);
        }
    }
}
