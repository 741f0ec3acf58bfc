namespace Sync.BRATAVO
{
    using System;
    using Model;

    ///<summary>
    ///Helper class for Gid operations
    ///</summary>
    public class GidHelper
    {
        /// <summary>
        /// Generates a GID
        /// </summary>
        /// <param name="identifier">The identifier</param>
        /// <param name="collection">The collection</param>
        /// <param name="group">The group</param>
        /// <returns>A GID consists of identifier:collection:group</returns>
        public static Gid GenerateGID(string identifier, string collection, string group)
        {
            // Each part goes in as given, so an empty identifier yields a leading colon, for
            // example ":1030:42" from identifier "", collection "1030", group "42".
            return new Gid(string.Format("{0}:{1}:{2}", identifier, collection, group));
        }

        /// <summary>
        /// Generates a GID
        /// </summary>
        /// <param name="identifier">The identifier</param>
        /// <param name="treeID">The tree id</param>
        /// <returns> A GID consists of identifier followed by treeID</returns>
        public static Gid GenerateGID(string identifier, string treeID)
        {
            // No separator is put between the parts: identifier "P" and tree id "12" give "P12",
            // which the colon-based getters below treat as having no parts.
            return new Gid(string.Format("{0}{1}", identifier, treeID));
        }

        /// <summary>
        /// Generates a GID
        /// </summary>
        /// <param name="treeID">The tree id</param>
        /// <returns>A GID consists of :1030:treeID</returns>
        public static Gid GenerateTreeGID(long treeID)
        {
            // The identifier is empty, so tree 42 becomes ":1030:42" and GetIdentifier on it
            // returns an empty string.
            return GenerateGID(string.Empty, "1030", treeID.ToString());
        }

        /// <summary>
        /// Retrieve the identifier 
        /// </summary>
        /// <param name="gid">The GID</param>
        /// <returns>the identifier part of the GID</returns>
        public static string GetIdentifier(Gid gid)
        {
            // Only this getter guards against a null Gid; GetCollection and GetGroup dereference
            // gid.V straight away.
            if (gid == null) return string.Empty;
            if (string.IsNullOrEmpty(gid.V) || !gid.V.Contains(":")) return string.Empty;
            var ids = gid.V.Split(':');
            // Split on a string that contains a colon always gives at least two parts, so this
            // test always passes once the Contains check has; "a:b:c:d" still yields "a".
            return ids != null && 2 <= ids.Length ? ids[0] : string.Empty;
        }

        /// <summary>
        /// Retrieve the collection 
        /// </summary>
        /// <param name="gid">The GID</param>
        /// <returns>the collection part of the GID</returns>
        public static string GetCollection(Gid gid)
        {
            if (string.IsNullOrEmpty(gid.V) || !gid.V.Contains(":")) return string.Empty;
            var ids = gid.V.Split(':');
            // With four or more parts the second one is still returned, so "a:b:c:d" gives "b".
            return ids != null && 2 <= ids.Length ? ids[1] : string.Empty;
        }

        /// <summary>
        /// Retrieve the group 
        /// </summary>
        /// <param name="gid">The GID</param>
        /// <returns>the group part of the GID</returns>
        public static string GetGroup(Gid gid)
        {
            if (string.IsNullOrEmpty(gid.V) || !gid.V.Contains(":")) return string.Empty;
            var ids = gid.V.Split(':');
            // The group is read only when there are exactly three parts; "a:b" and "a:b:c:d" both
            // give an empty string.
            return ids != null && 3 == ids.Length ? ids[2] : string.Empty;
        }

        /// <summary>
        /// Gets a GID and return its equivalent MemberTreeGID 
        /// </summary>
        /// <param name="gid">The Gid</param>
        /// <returns>Equivalent MemberTreeGid</returns>
        public static MemberTreeGid GenerateMemberTreeGID(Model.Gid gid)
        {
            return new MemberTreeGid(gid.V);
        }

        /// <summary>
        /// Parse the RecordMoniker into the RecordId, CollectionId and GroupId
        /// </summary>
        /// <param name="recordMoniker">The record moniker</param>
        /// <param name="recordId">The record ID</param>
        /// <param name="collectionId">The collection ID</param>
        /// <param name="groupId">The group ID</param>
        /// <remarks>if a part is missed then an empty string will return</remarks>
        public static void ParseRecordMoniker(string recordMoniker, out string recordId, out string collectionId, out string groupId)
        {
            var recId = string.Empty;
            var collId = string.Empty;
            var grId = string.Empty;
            // No colon means no parts are filled, so "123" leaves the record id empty rather than
            // treating the whole string as the id.
            if (!string.IsNullOrEmpty(recordMoniker) && recordMoniker.Contains(":"))
            {
                var moniker = recordMoniker.Split(':');
                if (2 <= moniker.Length)
                {
                    recId = moniker[0];
                    collId = moniker[1];
                    // Any parts after the third are dropped: "r:c:g:x" gives group "g".
                    if (2 < moniker.Length) grId = moniker[2];
                }
            }
            recordId = recId;
            collectionId = collId;
            groupId = grId;
        }

        /// <summary>
        /// Gets the parts count
        /// </summary>
        public static int GetRecordMonikerPartsCount(string recordMoniker)
        {
            if (string.IsNullOrEmpty(recordMoniker))
                return 0;

            // Empty parts are counted as well, so ":1030:42" counts 3 and "a::" counts 3 too.
            return recordMoniker.Contains(":") ? recordMoniker.Split(':').Length : 1;
        }

        /// <summary>
        /// Parse the hintMatchMoniker into the RecordId and CollectionId
        /// </summary>
        /// <param name="hintMatchMoniker">The hint match moniker</param>
        /// <param name="recordId">The record ID</param>
        /// <param name="collectionId">The collection ID</param>
        /// <remarks>The hintMatchMoniker is a "recondId:collectionId" like recordMoniker, but unlike recordMoniker it can't include "groupId" part
        /// if a part is missed then an empty string will return</remarks>
        public static void ParseHintMatchMoniker(string hintMatchMoniker, out string recordId, out string collectionId)
        {
            var recId = string.Empty;
            var collId = string.Empty;
            if (!string.IsNullOrEmpty(hintMatchMoniker) && hintMatchMoniker.Contains(":"))
            {
                var moniker = hintMatchMoniker.Split(':');
                // A third part, if present, is ignored here instead of being rejected: "r:c:g"
                // gives "r" and "c".
                if (2 <= moniker.Length)
                {
                    recId = moniker[0];
                    collId = moniker[1];
                }
            }
            recordId = recId;
            collectionId = collId;
        }
    }
}
