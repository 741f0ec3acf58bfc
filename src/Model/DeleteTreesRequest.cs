using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the DeleteTrees API call.
    /// </summary>
    [DataContract]
    public class DeleteTreesRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteTreesRequest" /> class.
        /// </summary>
        /// <param name="TreeGids">TreeGids.</param>
        public DeleteTreesRequest(List<MemberTreeGid> TreeGids = null) : base()
        {
            this.TreeGids = TreeGids;
        }
        
        /// <summary>
        /// Gets or Sets TreeGids
        /// </summary>
        [DataMember(Name="TreeGids", EmitDefaultValue=false)]
        public List<MemberTreeGid> TreeGids { get; set; }
    }
}
