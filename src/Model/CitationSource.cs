using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// The source a citation refers to.
    /// </summary>
    [DataContract]
    public class CitationSource
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="CitationSource" /> class.
        /// </summary>
        /// <param name="Gid">Gid.</param>
        public CitationSource(Gid Gid = null)
        {
            this.Gid = Gid;
        }
        
        /// <summary>
        /// Gets or Sets Gid
        /// </summary>
        [DataMember(Name="Gid", EmitDefaultValue=false)]
        public Gid Gid { get; set; }
    }
}
