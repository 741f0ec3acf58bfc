using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the GetPersons API call.
    /// </summary>
    [DataContract]
    public class GetPersonsRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetPersonsRequest" /> class.
        /// </summary>
        /// <param name="PersonGids">PersonGids.</param>
        /// <param name="Options">Options.</param>
        public GetPersonsRequest(List<MemberTreePersonGid> PersonGids = null, GetPersonsOptions Options = null) : base()
        {
            this.PersonGids = PersonGids;
            this.Options = Options;
        }
        
        /// <summary>
        /// Gets or Sets PersonGids
        /// </summary>
        [DataMember(Name="PersonGids", EmitDefaultValue=false)]
        public List<MemberTreePersonGid> PersonGids { get; set; }

        /// <summary>
        /// Gets or Sets Options
        /// </summary>
        [DataMember(Name="Options", EmitDefaultValue=false)]
        public GetPersonsOptions Options { get; set; }
    }
}
