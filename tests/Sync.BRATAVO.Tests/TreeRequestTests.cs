/*
 * Tests the tree add, list and delete requests and two tree responses. Each request is checked for
 * its POST path and JSON body, and the list request also parses a raw JSON reply into an
 * API3ListTreeResponse. A response is valid only once ResponseDateTime is set, and only within a
 * window after that time: five seconds for listed trees and one second for fetched trees.
 * API3GetTreesResponse also recognises a tree-not-found reply by ErrorCode 5.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Sync.BRATAVO.JSON;
using Sync.BRATAVO.Model;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    public class TreeRequestTests
    {
        [Fact]
        public void AddListAndDeleteTreesSendTheirBodies()
        {
            var add = new API3AddTreesRequest { Trees = new List<Tree> { new Tree(new MemberTreeGid(":1030:42"), "Lee family") } };
            Local.AssertCall(add, "POST", "/btas/person/addtrees");
            // A Tree serializes its Gid as an object with a V field, followed by Name.
            Assert.Equal("{\"Trees\":[{\"Gid\":{\"V\":\":1030:42\"},\"Name\":\"Lee family\"}]}", JsonConvert.SerializeObject(add));

            var list = new API3ListsTreeRequest();
            Local.AssertCall(list, "POST", "/btas/person/listtrees");
            Assert.Equal("{}", JsonConvert.SerializeObject(list));

            var delete = new API3DeleteTreesRequest { TreeGids = new List<MemberTreeGid> { new MemberTreeGid(":1030:42") } };
            Local.AssertCall(delete, "POST", "/btas/person/deletetrees");
            Assert.Equal("{\"TreeGids\":[{\"V\":\":1030:42\"}]}", JsonConvert.SerializeObject(delete));
        }

        [Fact]
        public void ListTreesDeserializeReadsTheTreesAndIsValidForFiveSecondsOnceStamped()
        {
            var content = "{\"Trees\":[{\"Gid\":{\"V\":\":1030:42\"},\"Name\":\"Lee family\"}]}";

            // The RestResponse is built with no web response, only content, so Deserialize works
            // on the body text alone.
            var response = Assert.IsType<API3ListTreeResponse>(new API3ListsTreeRequest().Deserialize(new RestResponse(null, content)));

            Assert.Equal(new MemberTreeGid(":1030:42"), Assert.Single(response.Trees).Gid);
            Assert.Equal("Lee family", response.Trees[0].Name);
            // The response stays invalid until ResponseDateTime is set.
            Assert.False(response.IsResponseValid());
            // Four seconds ago falls inside the five-second window and six seconds ago falls
            // outside it; the exact boundary is not checked.
            response.ResponseDateTime = DateTime.UtcNow.AddSeconds(-4);
            Assert.True(response.IsResponseValid());
            response.ResponseDateTime = DateTime.UtcNow.AddSeconds(-6);
            Assert.False(response.IsResponseValid());
        }

        [Fact]
        public void GetTreesResponseIsValidForOneSecond()
        {
            var response = new API3GetTreesResponse();
            Assert.False(response.IsResponseValid());

            // Within the one-second window, now is valid and two seconds ago is not.
            response.ResponseDateTime = DateTime.UtcNow;
            Assert.True(response.IsResponseValid());
            response.ResponseDateTime = DateTime.UtcNow.AddSeconds(-2);
            Assert.False(response.IsResponseValid());
        }

        [Fact]
        public void GetTreesTreeNotFoundResponseIsTheErrorCodeFive()
        {
            // A reply built by CreateTreeNotFoundErrorResponse and one parsed from ErrorCode 5 are
            // both recognised, while ErrorCode 4, a default response and null are not.
            Assert.True(API3GetTreesResponse.IsTreeNotFoundErrorResponse(API3GetTreesResponse.CreateTreeNotFoundErrorResponse()));
            Assert.True(API3GetTreesResponse.IsTreeNotFoundErrorResponse(JsonConvert.DeserializeObject<API3GetTreesResponse>("{\"ErrorCode\":5}")));
            Assert.False(API3GetTreesResponse.IsTreeNotFoundErrorResponse(JsonConvert.DeserializeObject<API3GetTreesResponse>("{\"ErrorCode\":4,\"Trees\":[]}")));
            Assert.False(API3GetTreesResponse.IsTreeNotFoundErrorResponse(new API3GetTreesResponse()));
            Assert.False(API3GetTreesResponse.IsTreeNotFoundErrorResponse(null));
        }
    }
}
