/*
 * Tests the tree download requests and the downloaded-tree response. The first test sets the same
 * tree gid on four IOBaseRequest types and checks each one's path and a body that holds only
 * TreeGid; it then checks two requests that carry no gid. The second test fills an
 * API3DownloadTreeResponse and relies on Gid equality, so each deleted-id set keeps one entry per
 * distinct id.
 */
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
            // The paths differ in letter case between calls, for example ListTreePersons and
            // listtreecitations, so each one is checked exactly as written.
            var calls = new (IOBaseRequest Request, string Path)[]
            {
                (new API3IOListTreePersons(), "/btas/io/ListTreePersons"),
                (new API3IOListTreeCitations(), "/btas/io/listtreecitations"),
                (new API3IOListTreeCitationSources(), "/btas/io/listtreecitationsources"),
                (new API3IOTreeDownloadCountsRequest(), "/btas/io/GetTreeDownloadCounts"),
            };
            foreach (var (request, path) in calls)
            {
                // MemberTreeGid serializes as an object with a single V field, as the expected
                // body shows.
                request.TreeGid = new MemberTreeGid(":1030:42");
                // The cast assumes that each of these IOBaseRequest types also implements
                // IRestRequest.
                Local.AssertCall((IRestRequest)request, "POST", path);
                Assert.Equal("{\"TreeGid\":{\"V\":\":1030:42\"}}", JsonConvert.SerializeObject(request));
            }

            // Shares the ListTreePersons path with API3IOListTreePersons above.
            Local.AssertCall(new API3ListTreePersonsRequest(), "POST", "/btas/io/ListTreePersons");
            Local.AssertCall(new API3ListTreeMediaRequest(), "POST", "/btas/io/ListTreeMedia");
            Assert.Equal("{}", JsonConvert.SerializeObject(new API3ListTreeMediaRequest()));
        }

        [Fact]
        public void DownloadedTreeHoldsItsItemsAndKeepsEachDeletedIdOnce()
        {
            var tree = new API3DownloadTreeResponse { RootPersonGid = new MemberTreePersonGid("p1:1030:42"), TotalPersonsCount = 1 };
            // The deleted-id sets start as null rather than empty, so code that reads them has to
            // handle null.
            Assert.Null(tree.DeletedPersonsIDs);

            tree.PersonsCollection.Add(new Person("Ann"));
            tree.CitationsCollection.Add(new Citation(new Gid("c1:1030:42")));
            tree.SourcesCollection.Add(new CitationSource(new Gid("s1:1030:42")));
            tree.RepositoriesCollection.Add(new CitationRepository(new Gid("r1:1030:42")));
            tree.MediaCollection["77"] = new Dictionary<string, Media> { ["m1"] = new Media("m1") };
            // The first two entries hold the same text, one as a plain Gid and one as a
            // MemberTreePersonGid; the count of 2 below shows that the set treats them as equal.
            tree.DeletedPersonsIDs = new HashSet<Gid> { new Gid("p2:1030:42"), new MemberTreePersonGid("p2:1030:42"), new Gid("p3:1030:42") };
            tree.DeletedCitationsIDs = new HashSet<Gid> { tree.CitationsCollection[0].Gid, new Gid("c1:1030:42") };
            // A media id and the same literal collapse to one entry, since strings compare by
            // value.
            tree.DeletedMediasIDs = new HashSet<string> { tree.MediaCollection["77"]["m1"].Id, "m1" };

            // RootPersonGid was set as a MemberTreePersonGid, yet it equals a plain Gid with the
            // same text.
            Assert.Equal(new Gid("p1:1030:42"), tree.RootPersonGid);
            Assert.Equal("Ann", Assert.Single(tree.PersonsCollection).GivenNames);
            Assert.Equal(2, tree.DeletedPersonsIDs.Count);
            Assert.Contains(new Gid("p3:1030:42"), tree.DeletedPersonsIDs);
            Assert.Single(tree.DeletedCitationsIDs);
            Assert.Single(tree.DeletedMediasIDs);
            Assert.NotEqual(new Gid("p1:1030:42"), new Gid("p1:1030:43"));
            // A default Gid is expected to differ from one built from text.
            Assert.NotEqual(new Gid("p1:1030:42"), new Gid());
        }
    }
}
