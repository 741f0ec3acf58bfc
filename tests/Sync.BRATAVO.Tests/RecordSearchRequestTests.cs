/*
 * Checks that each record-search and collection-info request object declares the expected HTTP
 * method, path and, for some calls, Accept type, and that Json.NET turns it into the expected body
 * text. Each request is built, handed to Local.AssertCall with its expected values, and then
 * serialized and compared as a string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Sync.BRATAVO.JSON;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    public class RecordSearchRequestTests
    {
        /// <summary>
        /// Accept type shared by the v4 record-search calls; the image-id call below is expected to
        /// use the v3 type instead.
        /// </summary>
        private const string RecordSearchJson = "application/ssv_rcd.v4+json";

        [Fact]
        public void RecordAndCollectionCallsGoToTheirPathsWithTheirBodies()
        {
            var records = new API3DocumentsRequest { RecordMonikers = new List<string> { "77:1030:1", "78:1030" } };
            Local.AssertCall(records, "POST", "/recordservice/getrecords", accept: RecordSearchJson);
            // The serialized body keeps the monikers in the order they were added, so reordering
            // the list would change this text.
            Assert.Equal("{\"RecordMonikers\":[\"77:1030:1\",\"78:1030\"]}", JsonConvert.SerializeObject(records));

            // The two constructor arguments end up in RecordId and CollectionId in that order, as
            // the expected JSON shows.
            var imageId = new API3GetImageIdRequest(77, 1030);
            Local.AssertCall(imageId, "POST", "/recordservice/imageservice/getimageid", accept: "application/ssv_rcd.v3+json");
            Assert.Equal("{\"RecordId\":77,\"CollectionId\":1030}", JsonConvert.SerializeObject(imageId));

            var query = new API3QueryTermRequest { Query = "Lee" };
            Local.AssertCall(query, "POST", "/recordsearch/queryterm", accept: RecordSearchJson);
            Assert.Equal("{\"Query\":\"Lee\"}", JsonConvert.SerializeObject(query));
            // The hit-count request is expected to serialize exactly like the query-term request
            // and to differ only in its path.
            var hitCount = new API3HitCountQueryRequest { Query = "Lee" };
            Local.AssertCall(hitCount, "POST", "/recordsearch/hitcountquery", accept: RecordSearchJson);
            Assert.Equal("{\"Query\":\"Lee\"}", JsonConvert.SerializeObject(hitCount));

            var categoryInfo = new API3GetCategoryInfoRequest { CategoryId = "census" };
            // Called without an accept argument, unlike the record-search calls above; the same
            // holds for the next two calls.
            Local.AssertCall(categoryInfo, "POST", "/collectioninfo/getcategoryinfo");
            Assert.Equal("{\"CategoryId\":\"census\"}", JsonConvert.SerializeObject(categoryInfo));

            Local.AssertCall(new API3GetAllCategoriesRequest(), "POST", "/collectioninfo/getcategorynames");
            Local.AssertCall(new API3CategorySearchFormMetadataRequest(), "POST", "/searchformmetadata/getcategorysearchformmetadata");
            Local.AssertCall(new API3GetCollectionproviderRequest(), "POST", "/collectioninfo/partnerattribution/getpartnercontract", accept: RecordSearchJson);
            // The provider request is expected to serialize to an empty object, so its body
            // carries no fields.
            Assert.Equal("{}", JsonConvert.SerializeObject(new API3GetCollectionproviderRequest()));
        }
    }
}
