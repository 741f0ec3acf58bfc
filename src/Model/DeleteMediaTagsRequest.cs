using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the DeleteMediaTags API call; the tags are named by
    /// their MediaTag ids.
    /// </summary>
    [DataContract]
    public class DeleteMediaTagsRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteMediaTagsRequest" /> class.
        /// </summary>
        /// <param name="MediaId">MediaId.</param>
        /// <param name="MediaTagIds">MediaTagIds.</param>
        public DeleteMediaTagsRequest(string MediaId = null, List<string> MediaTagIds = null) : base()
        {
            this.MediaId = MediaId;
            this.MediaTagIds = MediaTagIds;
        }
        
        /// <summary>
        /// Gets or Sets MediaId
        /// </summary>
        [DataMember(Name="MediaId", EmitDefaultValue=false)]
        public string MediaId { get; set; }

        /// <summary>
        /// Gets or Sets MediaTagIds
        /// </summary>
        [DataMember(Name="MediaTagIds", EmitDefaultValue=false)]
        public List<string> MediaTagIds { get; set; }
    }
}
