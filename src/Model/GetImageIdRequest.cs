using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the GetImageId API call.
    /// </summary>
    [DataContract]
    public class GetImageIdRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetImageIdRequest" /> class.
        /// </summary>
        /// <param name="RecordId">RecordId.</param>
        /// <param name="CollectionId">CollectionId.</param>
        public GetImageIdRequest(long? RecordId = null, int? CollectionId = null) : base()
        {
            this.RecordId = RecordId;
            this.CollectionId = CollectionId;
        }
        
        /// <summary>
        /// Gets or Sets RecordId
        /// </summary>
        [DataMember(Name="RecordId", EmitDefaultValue=false)]
        public long? RecordId { get; set; }

        /// <summary>
        /// Gets or Sets CollectionId
        /// </summary>
        [DataMember(Name="CollectionId", EmitDefaultValue=false)]
        public int? CollectionId { get; set; }
    }
}
