using System.Collections.Generic;
using Newtonsoft.Json;
using Sync.BRATAVO.FMP.Model;
using Sync.BRATAVO.JSON;
using Sync.BRATAVO.Model;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    public class TreeDownloadTests
    {
        [Fact]
        public void TreeDownloadCallsSendTheTreeGid()
        {
            var tree = new MemberTreeGid(":1030:42");
            const string body = "{\"TreeGid\":{\"V\":\":1030:42\"}}";

            var persons = new API3IOListTreePersons { TreeGid = tree };
            Local.AssertCall(persons, "POST", "/btas/io/ListTreePersons");
            Assert.Equal(body, JsonConvert.SerializeObject(persons));
            var citations = new API3IOListTreeCitations { TreeGid = tree };
            Local.AssertCall(citations, "POST", "/btas/io/listtreecitations");
            Assert.Equal(body, JsonConvert.SerializeObject(citations));
            var sources = new API3IOListTreeCitationSources { TreeGid = tree };
            Local.AssertCall(sources, "POST", "/btas/io/listtreecitationsources");
            Assert.Equal(body, JsonConvert.SerializeObject(sources));
            var counts = new API3IOTreeDownloadCountsRequest { TreeGid = tree };
            Local.AssertCall(counts, "POST", "/btas/io/GetTreeDownloadCounts");
            Assert.Equal(body, JsonConvert.SerializeObject(counts));

            Local.AssertCall(new API3ListTreePersonsRequest(), "POST", "/btas/io/ListTreePersons");
            Local.AssertCall(new API3ListTreeMediaRequest(), "POST", "/btas/io/ListTreeMedia");
            Assert.Equal("{}", JsonConvert.SerializeObject(new API3ListTreeMediaRequest()));
        }

        [Fact]
        public void DownloadedTreeHoldsItsItemsAndKeepsEachDeletedIdOnce()
        {
            var tree = new API3DownloadTreeResponse { RootPersonGid = new MemberTreePersonGid("p1:1030:42"), TotalPersonsCount = 1 };
            Assert.Null(tree.DeletedPersonsIDs);

            tree.PersonsCollection.Add(new Person("Ann"));
            tree.CitationsCollection.Add(new Citation(new Gid("c1:1030:42")));
            tree.SourcesCollection.Add(new CitationSource(new Gid("s1:1030:42")));
            tree.RepositoriesCollection.Add(new CitationRepository(new Gid("r1:1030:42")));
            tree.MediaCollection["77"] = new Dictionary<string, Media> { ["m1"] = new Media("m1") };
            tree.DeletedPersonsIDs = new HashSet<Gid> { new Gid("p2:1030:42"), new MemberTreePersonGid("p2:1030:42"), new Gid("p3:1030:42") };
            tree.DeletedCitationsIDs = new HashSet<Gid> { tree.CitationsCollection[0].Gid, new Gid("c1:1030:42") };
            tree.DeletedMediasIDs = new HashSet<string> { tree.MediaCollection["77"]["m1"].Id, "m1" };

            Assert.Equal(new Gid("p1:1030:42"), tree.RootPersonGid);
            Assert.Equal("Ann", Assert.Single(tree.PersonsCollection).GivenNames);
            Assert.Equal(2, tree.DeletedPersonsIDs.Count);
            Assert.Contains(new Gid("p3:1030:42"), tree.DeletedPersonsIDs);
            Assert.Single(tree.DeletedCitationsIDs);
            Assert.Single(tree.DeletedMediasIDs);
            Assert.NotEqual(new Gid("p1:1030:42"), new Gid("p1:1030:43"));
            Assert.NotEqual(new Gid("p1:1030:42"), new Gid());
        }
    }
}
