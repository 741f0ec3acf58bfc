/*
 * Checks that the container request pair needs both of its requests, that the update-container
 * body carries the tree id and the retry flag, and that a plain post request keeps whatever path
 * it is given.
 */
using Sync.BRATAVO.JSON;
using Sync.BRATAVO.Model;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    public class ContainerAndPostRequestTests
    {
        [Fact]
        public void ContainerPairIsValidWithBothRequestsAndSendsTheRetryFlag()
        {
            var dummy = new API3UpdateContainerRequest();
            var actual = new API3UpdateContainerRequest { TreeGid = new MemberTreeGid(":1030:42"), UpdateContainerCanBeRetry = true };
            var pair = new PairAPI3ContainerRequest(dummy, actual);

            Assert.True(pair.IsValid);
            Assert.Same(actual, pair.Actual);
            Assert.False(new PairAPI3ContainerRequest(dummy, null).IsValid);
            Assert.False(new PairAPI3ContainerRequest(null, actual).IsValid);
            Local.AssertCall(pair.Actual, "POST", "/btas/person/updatecontainer");
            var body = Local.Body(pair.Actual);
            Assert.True((bool)body["UpdateContainerCanBeRetry"]);
            Assert.Equal(":1030:42", (string)body["TreeGid"]["V"]);
            // Only TreeGid and UpdateContainerCanBeRetry appear in the body. The dummy, built with
            // defaults, still sends the flag, with the value false.
            Assert.Equal(2, body.Count);
            Assert.False((bool)Local.Body(pair.Dummy)["UpdateContainerCanBeRetry"]);
        }

        [Fact]
        public void PostRequestGoesToAnyPathUnderTheApi()
        {
            Local.AssertCall(new API3PostRequest("/btas/person/anything"), "POST", "/btas/person/anything");
        }
    }
}
