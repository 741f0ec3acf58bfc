using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the UpdateHints API call.
    /// </summary>
    [DataContract]
    public class UpdateHintsRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateHintsRequest" /> class.
        /// </summary>
        /// <param name="HintIds">HintIds.</param>
        /// <param name="Status">Status.</param>
        public UpdateHintsRequest(List<string> HintIds = null, HintStatus? Status = null) : base()
        {
            this.HintIds = HintIds;
            this.Status = Status;
        }
        
        /// <summary>
        /// Gets or Sets HintIds
        /// </summary>
        [DataMember(Name="HintIds", EmitDefaultValue=false)]
        public List<string> HintIds { get; set; }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [DataMember(Name="Status", EmitDefaultValue=false)]
        public HintStatus? Status { get; set; }
    }
}
