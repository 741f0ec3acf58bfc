using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// The repository a citation source is kept in.
    /// </summary>
    [DataContract]
    public class CitationRepository
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="CitationRepository" /> class.
        /// </summary>
        /// <param name="Gid">Gid.</param>
        public CitationRepository(Gid Gid = null)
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
