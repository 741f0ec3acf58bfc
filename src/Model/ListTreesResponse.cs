using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is returned from the ListTrees API call.
    /// </summary>
    [DataContract]
    public class ListTreesResponse : BaseResponse
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="ListTreesResponse" /> class.
        /// </summary>
        /// <param name="Trees">Trees.</param>
        public ListTreesResponse(List<Tree> Trees = null) : base()
        {
            this.Trees = Trees;
        }
        
        /// <summary>
        /// Gets or Sets Trees
        /// </summary>
        [DataMember(Name="Trees", EmitDefaultValue=false)]
        public List<Tree> Trees { get; set; }
    }
}
