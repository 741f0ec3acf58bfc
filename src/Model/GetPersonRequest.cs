using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the GetPerson API call: a person looked up in a
    /// record, the record named by its moniker parts.
    /// </summary>
    [DataContract]
    public class GetPersonRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetPersonRequest" /> class.
        /// </summary>
        /// <param name="RecordId">RecordId.</param>
        /// <param name="CollectionId">CollectionId.</param>
        /// <param name="GroupId">GroupId.</param>
        /// <param name="PersonId">PersonId.</param>
        /// <param name="TreeGid">TreeGid.</param>
        /// <param name="PersonGid">PersonGid.</param>
        /// <param name="CultureCode">CultureCode.</param>
        /// <param name="IncludeEvents">IncludeEvents.</param>
        /// <param name="IncludeRelatives">IncludeRelatives.</param>
        /// <param name="IncludeImage">IncludeImage.</param>
        public GetPersonRequest(string RecordId = null, string CollectionId = null, string GroupId = null, string PersonId = null, MemberTreeGid TreeGid = null, MemberTreePersonGid PersonGid = null, string CultureCode = null, bool? IncludeEvents = null, bool? IncludeRelatives = null, bool? IncludeImage = null) : base()
        {
            this.RecordId = RecordId;
            this.CollectionId = CollectionId;
            this.GroupId = GroupId;
            this.PersonId = PersonId;
            this.TreeGid = TreeGid;
            this.PersonGid = PersonGid;
            this.CultureCode = CultureCode;
            this.IncludeEvents = IncludeEvents;
            this.IncludeRelatives = IncludeRelatives;
            this.IncludeImage = IncludeImage;
        }
        
        /// <summary>
        /// Gets or Sets RecordId
        /// </summary>
        [DataMember(Name="RecordId", EmitDefaultValue=false)]
        public string RecordId { get; set; }

        /// <summary>
        /// Gets or Sets CollectionId
        /// </summary>
        [DataMember(Name="CollectionId", EmitDefaultValue=false)]
        public string CollectionId { get; set; }

        /// <summary>
        /// Gets or Sets GroupId
        /// </summary>
        [DataMember(Name="GroupId", EmitDefaultValue=false)]
        public string GroupId { get; set; }

        /// <summary>
        /// Gets or Sets PersonId
        /// </summary>
        [DataMember(Name="PersonId", EmitDefaultValue=false)]
        public string PersonId { get; set; }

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

        /// <summary>
        /// Gets or Sets CultureCode
        /// </summary>
        [DataMember(Name="CultureCode", EmitDefaultValue=false)]
        public string CultureCode { get; set; }

        /// <summary>
        /// Gets or Sets IncludeEvents
        /// </summary>
        [DataMember(Name="IncludeEvents", EmitDefaultValue=false)]
        public bool? IncludeEvents { get; set; }

        /// <summary>
        /// Gets or Sets IncludeRelatives
        /// </summary>
        [DataMember(Name="IncludeRelatives", EmitDefaultValue=false)]
        public bool? IncludeRelatives { get; set; }

        /// <summary>
        /// Gets or Sets IncludeImage
        /// </summary>
        [DataMember(Name="IncludeImage", EmitDefaultValue=false)]
        public bool? IncludeImage { get; set; }
    }
}
