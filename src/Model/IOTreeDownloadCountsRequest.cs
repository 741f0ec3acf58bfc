using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the GetTreeDownloadCounts API call.
    /// </summary>
    [DataContract]
    public class IOTreeDownloadCountsRequest : IOBaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="IOTreeDownloadCountsRequest" /> class.
        /// </summary>
        /// <param name="TreeGid">TreeGid.</param>
        public IOTreeDownloadCountsRequest(MemberTreeGid TreeGid = null) : base(TreeGid)
        {
        }
    }
}
