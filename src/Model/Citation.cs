using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// A citation in a member tree.
    /// </summary>
    [DataContract]
    public class Citation
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="Citation" /> class.
        /// </summary>
        /// <param name="Gid">Gid.</param>
        public Citation(Gid Gid = null)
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
