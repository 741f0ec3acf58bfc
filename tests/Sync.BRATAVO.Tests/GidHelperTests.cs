/*
 * Checks how GidHelper builds gids from their parts and splits gids and monikers back into
 * identifier, collection and group, including what it returns for too few or too many parts and
 * for null.
 */
using Sync.BRATAVO.Model;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    public class GidHelperTests
    {
        [Fact]
        public void TreeGidIsBuiltAndReadBackByParts()
        {
            var gid = GidHelper.GenerateTreeGID(42);

            // Tree gid 42 becomes ":1030:42", which holds an empty identifier, collection 1030 and
            // group 42, so splitting on the colons gives an empty first part.
            Assert.Equal(":1030:42", gid.V);
            Assert.Equal(string.Empty, GidHelper.GetIdentifier(gid));
            Assert.Equal("1030", GidHelper.GetCollection(gid));
            Assert.Equal("42", GidHelper.GetGroup(gid));
            Assert.Equal("p1:1030:42", GidHelper.GenerateGID("p1", "1030", "42").V);
            // With two arguments the parts are joined with no colon between them, so "P" and "12"
            // give "P12".
            Assert.Equal("P12", GidHelper.GenerateGID("P", "12").V);
            var memberTreeGid = GidHelper.GenerateMemberTreeGID(gid);
            Assert.IsType<MemberTreeGid>(memberTreeGid);
            // The MemberTreeGid compares equal to the plain Gid it was built from.
            Assert.Equal(gid, memberTreeGid);
        }

        [Fact]
        public void GidWithTooFewPartsGivesEmptyParts()
        {
            var gid = new Gid("P12");

            Assert.Equal(string.Empty, GidHelper.GetIdentifier(gid));
            Assert.Equal(string.Empty, GidHelper.GetCollection(gid));
            Assert.Equal(string.Empty, GidHelper.GetGroup(new Gid("p1:1030")));
            Assert.Equal("1030", GidHelper.GetCollection(new Gid("p1:1030")));
            Assert.Equal(string.Empty, GidHelper.GetIdentifier(null));
            Assert.Equal(string.Empty, GidHelper.GetGroup(new Gid()));
        }

        [Fact]
        public void GidWithTooManyPartsKeepsIdentifierAndCollectionButNoGroup()
        {
            var gid = new Gid("a:b:c:d");

            Assert.Equal("a", GidHelper.GetIdentifier(gid));
            Assert.Equal("b", GidHelper.GetCollection(gid));
            // GetGroup needs exactly three parts, while identifier and collection are read from
            // the first two parts whatever follows them.
            Assert.Equal(string.Empty, GidHelper.GetGroup(gid));
        }

        [Fact]
        public void RecordAndHintMatchMonikersAreSplitIntoTheirParts()
        {
            // Unlike GetGroup, the record moniker parser takes the first three parts of a
            // four-part moniker. With only one part it leaves all three outputs empty.
            GidHelper.ParseRecordMoniker("77:1030:1:x", out var recordId, out var collectionId, out var groupId);
            Assert.Equal(("77", "1030", "1"), (recordId, collectionId, groupId));
            GidHelper.ParseRecordMoniker("77:1030", out recordId, out collectionId, out groupId);
            Assert.Equal(("77", "1030", ""), (recordId, collectionId, groupId));
            GidHelper.ParseRecordMoniker("77", out recordId, out collectionId, out groupId);
            Assert.Equal(("", "", ""), (recordId, collectionId, groupId));

            Assert.Equal(3, GidHelper.GetRecordMonikerPartsCount("77:1030:1"));
            // Empty parts count, so "a::" has three parts; null counts as zero.
            Assert.Equal(3, GidHelper.GetRecordMonikerPartsCount("a::"));
            Assert.Equal(1, GidHelper.GetRecordMonikerPartsCount("77"));
            Assert.Equal(0, GidHelper.GetRecordMonikerPartsCount(null));

            GidHelper.ParseHintMatchMoniker("77:1030:1", out recordId, out collectionId);
            Assert.Equal(("77", "1030"), (recordId, collectionId));
            GidHelper.ParseHintMatchMoniker("", out recordId, out collectionId);
            Assert.Equal(("", ""), (recordId, collectionId));
        }
    }
}
