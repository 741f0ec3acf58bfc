using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// A member tree.
    /// </summary>
    [DataContract]
    public class Tree
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="Tree" /> class.
        /// </summary>
        /// <param name="Gid">Gid.</param>
        /// <param name="Name">Name.</param>
        public Tree(MemberTreeGid Gid = null, string Name = null)
        {
            this.Gid = Gid;
            this.Name = Name;
        }
        
        /// <summary>
        /// Gets or Sets Gid
        /// </summary>
        [DataMember(Name="Gid", EmitDefaultValue=false)]
        public MemberTreeGid Gid { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="Name", EmitDefaultValue=false)]
        public string Name { get; set; }
    }
}
