using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the GetRecords API call; each record moniker is
    /// "recordId:collectionId[:groupId]", as GidHelper parses it.
    /// </summary>
    [DataContract]
    public class DocumentsRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentsRequest" /> class.
        /// </summary>
        /// <param name="RecordMonikers">RecordMonikers.</param>
        public DocumentsRequest(List<string> RecordMonikers = null) : base()
        {
            this.RecordMonikers = RecordMonikers;
        }
        
        /// <summary>
        /// Gets or Sets RecordMonikers
        /// </summary>
        [DataMember(Name="RecordMonikers", EmitDefaultValue=false)]
        public List<string> RecordMonikers { get; set; }
    }
}
