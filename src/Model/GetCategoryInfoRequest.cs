using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the GetCategoryInfo API call.
    /// </summary>
    [DataContract]
    public class GetCategoryInfoRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetCategoryInfoRequest" /> class.
        /// </summary>
        /// <param name="CategoryId">CategoryId.</param>
        /// <param name="CultureCode">CultureCode.</param>
        /// <param name="IncludeCollections">IncludeCollections.</param>
        public GetCategoryInfoRequest(string CategoryId = null, string CultureCode = null, bool? IncludeCollections = null) : base()
        {
            this.CategoryId = CategoryId;
            this.CultureCode = CultureCode;
            this.IncludeCollections = IncludeCollections;
        }
        
        /// <summary>
        /// Gets or Sets CategoryId
        /// </summary>
        [DataMember(Name="CategoryId", EmitDefaultValue=false)]
        public string CategoryId { get; set; }

        /// <summary>
        /// Gets or Sets CultureCode
        /// </summary>
        [DataMember(Name="CultureCode", EmitDefaultValue=false)]
        public string CultureCode { get; set; }

        /// <summary>
        /// Gets or Sets IncludeCollections
        /// </summary>
        [DataMember(Name="IncludeCollections", EmitDefaultValue=false)]
        public bool? IncludeCollections { get; set; }
    }
}
