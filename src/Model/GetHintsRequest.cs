using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the GetHints API call.
    /// </summary>
    [DataContract]
    public class GetHintsRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetHintsRequest" /> class.
        /// </summary>
        /// <param name="PersonGid">PersonGid.</param>
        /// <param name="Status">Status.</param>
        public GetHintsRequest(MemberTreePersonGid PersonGid = null, HintStatus? Status = null) : base()
        {
            this.PersonGid = PersonGid;
            this.Status = Status;
        }
        
        /// <summary>
        /// Gets or Sets PersonGid
        /// </summary>
        [DataMember(Name="PersonGid", EmitDefaultValue=false)]
        public MemberTreePersonGid PersonGid { get; set; }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(Name="Status", EmitDefaultValue=false)]
        public HintStatus? Status { get; set; }
    }
}
