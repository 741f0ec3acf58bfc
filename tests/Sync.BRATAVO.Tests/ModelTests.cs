/*
 * Checks value equality, hash codes, ToString and ToJson of the person, spouse, source,
 * add-request and add-response models, and of the logger's Error.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Sync.BRATAVO.FMP.Model;
using Sync.BRATAVO.FTMSMKLogger.Model;
using Sync.BRATAVO.Model;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    public class ModelTests
    {
        [Fact]
        public void PersonComparesEveryFieldAndPrintsThem()
        {
            var ann = new Person("Ann", "Lee", "1900", "York", Gender: 1);

            Assert.Equal(new Person("Ann", "Lee", "1900", "York", Gender: 1), ann);
            Assert.Equal(new Person("Ann", "Lee", "1900", "York", Gender: 1).GetHashCode(), ann.GetHashCode());
            // Comparison is case-sensitive, and a Person without Gender differs from one with
            // Gender 1.
            Assert.NotEqual(new Person("Ann", "lee", "1900", "York", Gender: 1), ann);
            Assert.NotEqual(new Person("Ann", "Lee", "1900", "York"), ann);
            Assert.False(ann.Equals(null));
            // With only Gender set to 1 the expected hash is 41 * 59 + 1, that is 2420: a seed of
            // 41, times 59, plus the value of the one set field.
            Assert.Equal(41 * 59 + 1, new Person(Gender: 1).GetHashCode());
            Assert.Contains("  Surnames: Lee\n", ann.ToString());
            // ToJson writes only the fields that are set.
            Assert.Equal(new JObject { ["GivenNames"] = "Ann", ["Surnames"] = "Lee", ["BirthDate"] = "1900", ["BirthPlace"] = "York", ["Gender"] = 1 }, JObject.Parse(ann.ToJson()));
        }

        [Fact]
        public void SpouseComparesItsMarriageAndChildren()
        {
            var child = new Person("Bo");
            var spouse = new Spouse("1920", "Leeds", new List<Person> { child }) { GivenNames = "Cy" };

            // The given names differ, "Di" against "Cy", yet the spouses are equal, so Spouse
            // equality rests on marriage date, place and children. Children compare by value,
            // since a new Person("Bo") matches.
            Assert.Equal(new Spouse("1920", "Leeds", new List<Person> { new Person("Bo") }) { GivenNames = "Di" }, spouse);
            Assert.NotEqual(new Spouse("1921", "Leeds", new List<Person> { child }), spouse);
            Assert.NotEqual(new Spouse("1920", "Leeds", new List<Person>()), spouse);
            // A spouse with no child list is not equal to one that has a list.
            Assert.False(spouse.Equals(new Spouse("1920", "Leeds")));
            Assert.Contains("  MarriagePlace: Leeds\n", spouse.ToString());
            Assert.Equal("Cy", (string)JObject.Parse(spouse.ToJson())["GivenNames"]);
            // Children are written under the key "Childs".
            Assert.Equal("Bo", (string)JObject.Parse(spouse.ToJson())["Childs"][0]["GivenNames"]);
        }

        [Fact]
        public void SourceCollectionComparesItsItemsInOrder()
        {
            var items = new SourceCollection(new List<SourceItem> { new SourceItem("Census", 3), new SourceItem("Parish") });

            Assert.Equal(new SourceCollection(new List<SourceItem> { new SourceItem("Census", 3), new SourceItem("Parish") }), items);
            // Items are compared in order, so swapping the same two items makes the collections
            // unequal.
            Assert.NotEqual(new SourceCollection(new List<SourceItem> { new SourceItem("Parish"), new SourceItem("Census", 3) }), items);
            Assert.False(items.Equals(new SourceCollection()));
            // A Count of 0 is not the same as no Count at all.
            Assert.NotEqual(new SourceItem("Census", 0), new SourceItem("Census"));
            // The hash for Count 3 alone is 41 * 59 + 3 = 2422.
            Assert.Equal(41 * 59 + 3, new SourceItem(Count: 3).GetHashCode());
            Assert.Equal(3, (int)JObject.Parse(items.ToJson())["SourceCollection"][0]["Count"]);
            Assert.Contains("  Name: Census\n", new SourceItem("Census", 3).ToString());
        }

        [Fact]
        public void AddRequestsCompareTheirContents()
        {
            var tag = new MediaTag("t1");
            var tags = new List<MediaTag> { tag };
            var request = new AddMediaTagsRequest(new MemberTreePersonGid("p1:1030:42"), "m1", tags);

            Assert.Equal(new AddMediaTagsRequest(new MemberTreePersonGid("p1:1030:42"), "m1", new List<MediaTag> { tag }), request);
            Assert.Equal(new AddMediaTagsRequest(new MemberTreePersonGid("p1:1030:42"), "m1", tags).GetHashCode(), request.GetHashCode());
            Assert.NotEqual(new AddMediaTagsRequest(new MemberTreePersonGid("p2:1030:42"), "m1", tags), request);
            // A new MediaTag with the same id "t1" is not equal to the tag in the list, whereas
            // the same instance in a new list is, so equal ids alone do not make tags equal.
            Assert.NotEqual(new AddMediaTagsRequest(new MemberTreePersonGid("p1:1030:42"), "m1", new List<MediaTag> { new MediaTag("t1") }), request);
            Assert.False(request.Equals(new AddMediaTagsRequest(new MemberTreePersonGid("p1:1030:42"), "m1")));
            Assert.Contains("  MediaId: m1\n", request.ToString());
            Assert.Equal("t1", (string)JObject.Parse(request.ToJson())["MediaTags"][0]["Id"]);

            Assert.Equal(new AddPersonsRequest(new List<Person> { new Person("Ann") }), new AddPersonsRequest(new List<Person> { new Person("Ann") }));
            Assert.NotEqual(new AddPersonsRequest(new List<Person> { new Person("Ann") }), new AddPersonsRequest(new List<Person> { new Person("Bo") }));
            // An empty person list and a null one make unequal requests, while two
            // AddTreesRequests with no trees are equal.
            Assert.False(new AddPersonsRequest(new List<Person>()).Equals(new AddPersonsRequest()));
            var trees = new List<Tree> { new Tree(Name: "Lee") };
            Assert.Equal(new AddTreesRequest(trees), new AddTreesRequest(trees));
            Assert.Equal("Lee", (string)JObject.Parse(new AddTreesRequest(trees).ToJson())["Trees"][0]["Name"]);
            Assert.Equal(new AddTreesRequest(), new AddTreesRequest());
            Assert.NotEqual(new AddTreesRequest(), new AddTreesRequest(trees));
            Assert.False(new AddTreesRequest(trees).Equals(new AddTreesRequest()));
        }

        [Fact]
        public void AddResponsesCompareTheirMapsAndCarryTheBaseError()
        {
            var map = new Dictionary<string, string> { ["a1"] = "b1" };

            // AttributeIdMap is compared by its entries, so a new map with the same pair is equal
            // and a changed value is not.
            Assert.Equal(new AddPersonsResponse(null, new Dictionary<string, string> { ["a1"] = "b1" }), new AddPersonsResponse(null, map));
            Assert.NotEqual(new AddPersonsResponse(null, new Dictionary<string, string> { ["a1"] = "b2" }), new AddPersonsResponse(null, map));
            Assert.False(new AddPersonsResponse(null, map).Equals(new AddPersonsResponse()));
            var citations = new AddCitationsResponse();
            Assert.Equal(new AddPersonsResponse(citations), new AddPersonsResponse(citations));
            Assert.Equal(new AddPersonsResponse(new AddCitationsResponse()), new AddPersonsResponse(new AddCitationsResponse()));
            // Setting ErrorCode still leaves the map in the JSON under AttributeIdMap.
            Assert.Equal("b1", (string)JObject.Parse(new AddPersonsResponse(null, map) { ErrorCode = 3 }.ToJson())["AttributeIdMap"]["a1"]);

            // None of these six types has fields of its own to compare, so each equals a new
            // instance of its type and hashes to the seed 41.
            var responses = new object[] { new AddTreesResponse(), new AddMediaResponse(), new AddMediaTagsResponse(), new AddCitationSourcesResponse(), new AddCitationRepositoriesResponse(), citations };
            foreach (var response in responses)
            {
                Assert.True(response.Equals(response));
                Assert.Equal(Activator.CreateInstance(response.GetType()), response);
                Assert.False(response.Equals(null));
                Assert.Equal(41, response.GetHashCode());
            }
            // ToString prints no fields here, yet ToJson below does write ErrorCode and
            // ErrorMessage when they are set. With nothing set, ToJson gives "{}".
            Assert.Equal("class AddTreesResponse {\n}\n", new AddTreesResponse().ToString());
            Assert.Equal(new JObject { ["ErrorCode"] = 3, ["ErrorMessage"] = "no tree" }, JObject.Parse(new AddTreesResponse { ErrorCode = 3, ErrorMessage = "no tree" }.ToJson()));
            Assert.Equal("{}", new AddMediaTagsResponse().ToJson());
        }

        [Fact]
        public void LoggerErrorIsAnEmptyObject()
        {
            // Error has nothing to print or write, and its hash is just the seed 41.
            var error = new Error();

            Assert.Equal("class Error {\n}\n", error.ToString());
            Assert.Equal("{}", error.ToJson());
            Assert.True(error.Equals(error));
            Assert.Equal(41, error.GetHashCode());
        }
    }
}
