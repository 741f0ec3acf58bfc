/*
 * Checks the get-persons options that choose which fields are asked for, the bodies of the add,
 * update, delete and list person calls, the record-service person call, and how a get-persons
 * response is read.
 */
using System.Collections.Generic;
using System.Linq;
using Sync.BRATAVO.FMP.Model;
using Sync.BRATAVO.JSON;
using Sync.BRATAVO.Model;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    public class PersonRequestTests
    {
        /// <summary>
        /// Reads the field names a request would send under Options.Fields.
        /// </summary>
        private static string[] Fields(API3GetPersonsRequest request) =>
            Local.Body(request)["Options"]["Fields"].Select(f => (string)f).ToArray();

        [Fact]
        public void GetPersonsWithFullOptionsAsksEveryFieldAndEvidenceOnlyWhenWanted()
        {
            var request = new API3GetPersonsRequest { PersonGids = new List<MemberTreePersonGid> { new MemberTreePersonGid("p1:1030:42") } };
            // InitializeOptions fills Options. With default arguments it asks for all 27 fields,
            // from "name" to "media", and sets no NoteFormat.
            request.InitializeOptions();

            Local.AssertCall(request, "POST", "/btas/person/getpersons");
            var body = Local.Body(request);
            Assert.Equal("p1:1030:42", (string)body["PersonGids"][0]["V"]);
            Assert.Null(body["Options"]["NoteFormat"]);
            var fields = Fields(request);
            Assert.Equal(27, fields.Length);
            Assert.Equal("name", fields.First());
            Assert.Equal("media", fields.Last());
            Assert.Contains("memberconnectevidence", fields);
            Assert.Contains("evidence", fields);

            // Without evidence exactly one field, "evidence", is dropped, taking 27 fields to 26,
            // so "memberconnectevidence" stays.
            request.InitializeOptions(useEvidences: false);
            Assert.Equal(26, Fields(request).Length);
            Assert.DoesNotContain("evidence", Fields(request));
        }

        [Fact]
        public void GetPersonsNotesOnlyAsksTheNoteInRtf()
        {
            var request = new API3GetPersonsRequest();
            // Notes-only asks for the note alone and sets the note format to rtf.
            request.InitializeOptions(asksNotesOnly: true);

            Assert.Equal(new[] { "note" }, Fields(request));
            Assert.Equal("rtf", (string)Local.Body(request)["Options"]["NoteFormat"]);
        }

        [Fact]
        public void GetPersonsForFactsAndRelationsLeavesOutPhotoIdentifiersEvidenceAndMedia()
        {
            var request = new API3GetPersonsRequest();
            request.InitializeOptions(asksNotesOnly: true);
            // Called after notes-only, this replaces the fields with 18 that leave out photo,
            // identifiers, media, note and every evidence field, and it clears the rtf NoteFormat.
            request.InitializeOptionsForFactsAndRelationsOnly();

            var fields = Fields(request);
            Assert.Equal(18, fields.Length);
            Assert.Contains("relations", fields);
            Assert.DoesNotContain(fields, f => f == "photo" || f == "identifiers" || f == "media" || f == "note" || f.Contains("evidence"));
            Assert.Null(request.Options.NoteFormat);
        }

        [Fact]
        public void AddUpdateDeleteAndListPersonsSendTheirBodies()
        {
            var add = new API3AddPersonsRequest { Persons = new List<Person> { new Person("Ann", "Lee", Gender: 1) } };
            Local.AssertCall(add, "POST", "/btas/person/addpersons");
            // Person fields left unset are not written, so Ann's body holds only given names,
            // surnames and gender.
            Assert.Equal("{\"Persons\":[{\"GivenNames\":\"Ann\",\"Surnames\":\"Lee\",\"Gender\":1}]}", Local.Body(add).ToString(Newtonsoft.Json.Formatting.None));

            var update = new API3UpdatePersonsRequest { Persons = new List<Person> { new Person(DeathPlace: "York") } };
            Local.AssertCall(update, "POST", "/btas/person/updatepersons");
            Assert.Equal("York", (string)Local.Body(update)["Persons"][0]["DeathPlace"]);

            var delete = new API3DeletePersonsRequest();
            // PersonGids is ready on a new delete request, so gids are added straight to it.
            delete.PersonGids.Add(new MemberTreePersonGid("p2:1030:42"));
            Local.AssertCall(delete, "POST", "/btas/person/deletepersons");
            Assert.Equal("p2:1030:42", (string)Local.Body(delete)["PersonGids"][0]["V"]);

            var list = new API3ListPersonsRequest { TreeGid = new MemberTreeGid(":1030:42") };
            Local.AssertCall(list, "POST", "/btas/person/listpersons");
            Assert.Equal(":1030:42", (string)Local.Body(list)["TreeGid"]["V"]);
        }

        [Fact]
        public void GetPersonFromARecordSendsOnlyTheGivenParts()
        {
            var request = new API3GetPersonRequest { RecordId = "77", CollectionId = "1030", PersonId = "5" };

            // This call goes to the record service instead of /btas and asks for a versioned
            // record JSON accept type. Only the three ids that are set are sent.
            Local.AssertCall(request, "POST", "/recordservice/getperson", accept: "application/ssv_rcd.v4+json");
            Assert.Equal("{\"RecordId\":\"77\",\"CollectionId\":\"1030\",\"PersonId\":\"5\"}", Local.Body(request).ToString(Newtonsoft.Json.Formatting.None));
        }

        [Fact]
        public void GetPersonsDeserializeReadsThePersonsAndTheError()
        {
            var content = "{\"Persons\":[{\"GivenNames\":\"Ann\",\"Gender\":1},{\"Surnames\":\"Lee\"}],\"ErrorCode\":2,\"ErrorMessage\":\"partial\"}";

            // Deserialize reads the response content into a GetPersonsResponse. The persons come
            // back in order with only their given fields, together with the error code and
            // message.
            var response = Assert.IsType<GetPersonsResponse>(new API3GetPersonsRequest().Deserialize(new RestResponse(null, content)));

            Assert.Equal(new[] { new Person("Ann", Gender: 1), new Person(Surnames: "Lee") }, response.Persons);
            Assert.Equal(2, response.ErrorCode);
            Assert.Equal("partial", response.ErrorMessage);
        }
    }
}
