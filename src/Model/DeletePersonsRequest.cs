using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the DeletePersons API call.
    /// </summary>
    [DataContract]
    public class DeletePersonsRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DeletePersonsRequest" /> class.
        /// </summary>
        /// <param name="PersonGids">PersonGids.</param>
        public DeletePersonsRequest(List<MemberTreePersonGid> PersonGids = null) : base()
        {
            this.PersonGids = PersonGids;
        }
        
        /// <summary>
        /// Gets or Sets PersonGids
        /// </summary>
        [DataMember(Name="PersonGids", EmitDefaultValue=false)]
        public List<MemberTreePersonGid> PersonGids { get; set; }
    }
}
