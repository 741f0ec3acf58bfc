using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// The base of the tree download (IO) requests: the tree they read.
    /// </summary>
    [DataContract]
    public class IOBaseRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="IOBaseRequest" /> class.
        /// </summary>
        /// <param name="TreeGid">TreeGid.</param>
        public IOBaseRequest(MemberTreeGid TreeGid = null) : base()
        {
            this.TreeGid = TreeGid;
        }
        
        /// <summary>
        /// Gets or Sets TreeGid
        /// </summary>
        [DataMember(Name="TreeGid", EmitDefaultValue=false)]
        public MemberTreeGid TreeGid { get; set; }
    }
}
