using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the ListPersons API call.
    /// </summary>
    [DataContract]
    public class ListPersonsRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="ListPersonsRequest" /> class.
        /// </summary>
        /// <param name="TreeGid">TreeGid.</param>
        public ListPersonsRequest(MemberTreeGid TreeGid = null) : base()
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
