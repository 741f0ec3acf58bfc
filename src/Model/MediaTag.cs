using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// A tag that associates a media item with a record.
    /// </summary>
    [DataContract]
    public class MediaTag
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="MediaTag" /> class.
        /// </summary>
        /// <param name="Id">Id.</param>
        public MediaTag(string Id = null)
        {
            this.Id = Id;
        }
        
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="Id", EmitDefaultValue=false)]
        public string Id { get; set; }
    }
}
