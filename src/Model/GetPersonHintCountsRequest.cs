using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the GetPersonHintCounts API call.
    /// </summary>
    [DataContract]
    public class GetPersonHintCountsRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetPersonHintCountsRequest" /> class.
        /// </summary>
        /// <param name="TreeGid">TreeGid.</param>
        /// <param name="PersonGid">PersonGid.</param>
        public GetPersonHintCountsRequest(MemberTreeGid TreeGid = null, MemberTreePersonGid PersonGid = null) : base()
        {
            this.TreeGid = TreeGid;
            this.PersonGid = PersonGid;
        }
        
        /// <summary>
        /// Gets or Sets TreeGid
        /// </summary>
        [DataMember(Name="TreeGid", EmitDefaultValue=false)]
        public MemberTreeGid TreeGid { get; set; }

        /// <summary>
        /// Gets or Sets PersonGid
        /// </summary>
        [DataMember(Name="PersonGid", EmitDefaultValue=false)]
        public MemberTreePersonGid PersonGid { get; set; }
    }
}
