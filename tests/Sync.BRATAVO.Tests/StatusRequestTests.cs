/*
 * Checks that the weather status request is a GET with a JSON Accept type and a 180000 timeout,
 * that its values travel in the query string, and that its JSON body is empty.
 */
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Sync.BRATAVO.Diag.JSON;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    public class StatusRequestTests
    {
        [Fact]
        public void StatusQueryCarriesItsValuesInTheQueryString()
        {
            // The boolean argument selects query_type: true gives icon_status and false gives
            // sync.
            var fromTimer = new JALTALORWeatherStatusRequest("win", "2.1", "en-US", "u-1", true, Local.Url);
            var fromSync = new JALTALORWeatherStatusRequest("win", "2.1", "en-US", "u-1", false, Local.Url);

            Assert.Equal("GET", fromTimer.Method);
            Assert.Equal("application/json", fromTimer.Accept);
            Assert.Equal(180000, fromTimer.Timeout);
            // timeutc is matched only as digits and dots, since its value changes with the clock.
            Assert.Matches("^" + Regex.Escape(Local.Url + "/weather/status?platform=win&build=2.1&uid=u-1&timeutc=") + @"[0-9.]+&query_type=icon_status$", fromTimer.EndPoint);
            Assert.EndsWith("&query_type=sync", fromSync.EndPoint);
            Assert.Equal("{}", JsonConvert.SerializeObject(fromTimer));
        }
    }
}
