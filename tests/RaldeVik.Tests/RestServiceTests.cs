/*
 * Sends a form value that contains plus, ampersand and equals signs through RestService to the
 * server's exception endpoint and checks that it arrives unchanged, so the form encoding escapes
 * them.
 */
using System.Collections.Generic;
using RaldeVik.Shared;
using Xunit;

namespace RaldeVik.Tests
{
    public class RestServiceTests
    {
        [Fact]
        public void FormValuesWithPlusAmpersandAndEqualsArriveWhole()
        {
            using var device = new Device();
            RestService.Init();
            var result = RestService.SendRequest(new Dictionary<string, string> { { "data", "1+1=2 & 2+2=4" } }, "account", "exception").Result;
            Assert.Equal("Success", result.Code.ToString());
            Assert.Equal("1+1=2 & 2+2=4", device.Server.State.ExceptionReports[0].Fields["data"]);
        }
    }
}
