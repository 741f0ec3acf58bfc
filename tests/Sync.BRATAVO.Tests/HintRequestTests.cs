/*
 * Checks the endpoints and JSON bodies of the get-hints, update-hints and person-hint-count
 * requests.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Sync.BRATAVO.JSON;
using Sync.BRATAVO.Model;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    public class HintRequestTests
    {
        [Fact]
        public void GetUpdateAndCountHintsSendStatusesAsTheirCodes()
        {
            var get = new API3GetHintsRequest { PersonGid = new MemberTreePersonGid("p1:1030:42"), Status = HintStatus.P };
            Local.AssertCall(get, "POST", "/btas/gethints");
            // The status goes out as its lower-case code, "p" here, and members left null are left
            // out of the body.
            Assert.Equal("{\"PersonGid\":{\"V\":\"p1:1030:42\"},\"Status\":\"p\"}", JsonConvert.SerializeObject(get));

            var update = new API3UpdateHintsRequest { HintIds = new List<string> { "h1", "h2" }, Status = HintStatus.De };
            Local.AssertCall(update, "POST", "/btas/updatehints");
            // HintStatus.De is sent as "de", and the hint ids go as a plain string array.
            Assert.Equal("{\"HintIds\":[\"h1\",\"h2\"],\"Status\":\"de\"}", JsonConvert.SerializeObject(update));

            // Both gids nest as objects that hold their string under "V".
            var counts = new API3GetPersonHintCountsRequest { TreeGid = new MemberTreeGid(":1030:42"), PersonGid = new MemberTreePersonGid("p1:1030:42") };
            Local.AssertCall(counts, "POST", "/btas/getpersonhintcounts");
            Assert.Equal("{\"TreeGid\":{\"V\":\":1030:42\"},\"PersonGid\":{\"V\":\"p1:1030:42\"}}", JsonConvert.SerializeObject(counts));
        }
    }
}
