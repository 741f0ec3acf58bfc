using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Collections.Generic;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the AddMediaTags API call. 
    /// </summary>
    [DataContract]
    public class AddMediaTagsRequest : BaseRequest,  IEquatable<AddMediaTagsRequest>
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="AddMediaTagsRequest" /> class.
        /// </summary>
        /// <param name="PersonGid">PersonGid.</param>
        /// <param name="MediaId">MediaId.</param>
        /// <param name="MediaTags">MediaTags.</param>
        public AddMediaTagsRequest(MemberTreePersonGid PersonGid = null, string MediaId = null, List<MediaTag> MediaTags = null) : base()
        {
            // All three values are stored as given; the list is kept by reference, so the caller
            // still owns it.
            this.PersonGid = PersonGid;
            this.MediaId = MediaId;
            this.MediaTags = MediaTags;
        }
        
        /// <summary>
        /// Gets or Sets PersonGid
        /// </summary>
        [DataMember(Name="PersonGid", EmitDefaultValue=false)]
        public MemberTreePersonGid PersonGid { get; set; }

        /// <summary>
        /// Gets or Sets MediaId
        /// </summary>
        [DataMember(Name="MediaId", EmitDefaultValue=false)]
        public string MediaId { get; set; }

        /// <summary>
        /// Gets or Sets MediaTags
        /// </summary>
        [DataMember(Name="MediaTags", EmitDefaultValue=false)]
        public List<MediaTag> MediaTags { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // The tag list prints as its type name, and PersonGid through its own ToString, which
            // is not shown here.
            StringBuilder sb = new StringBuilder();
            sb.Append("class AddMediaTagsRequest {\n");
            sb.Append("  PersonGid: ").Append(PersonGid).Append("\n");
            sb.Append("  MediaId: ").Append(MediaId).Append("\n");
            sb.Append("  MediaTags: ").Append(MediaTags).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson() {
            // The whole object is serialized, base request members included; unset members drop
            // out because EmitDefaultValue is false.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Other types arrive as null through the cast.
            return this.Equals(obj as AddMediaTagsRequest);
        }

        /// <summary>
        /// Returns true if AddMediaTagsRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of AddMediaTagsRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddMediaTagsRequest other)
        {
            // A null other is never equal.
            if (other == null)
                return false;

            // PersonGid uses its own Equals; MediaId compares ordinally; tags must match item for
            // item in the same order, with two nulls treated as equal.
            return 
                (
                    this.PersonGid == other.PersonGid ||
                    this.PersonGid != null &&
                    this.PersonGid.Equals(other.PersonGid)
                ) && 
                (
                    this.MediaId == other.MediaId ||
                    this.MediaId != null &&
                    this.MediaId.Equals(other.MediaId)
                ) && 
                (
                    this.MediaTags == other.MediaTags ||
                    this.MediaTags != null &&
                    other.MediaTags != null &&
                    this.MediaTags.SequenceEqual(other.MediaTags)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Overflow wraps; only stability matters here.
            unchecked // Overflow is fine, just wrap
            {
                // Fields fold as hash * 59 + field hash in the same order as Equals, skipping
                // nulls.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.PersonGid != null)
                    hash = hash * 59 + this.PersonGid.GetHashCode();
                if (this.MediaId != null)
                    hash = hash * 59 + this.MediaId.GetHashCode();
                // Each tag folds in, in order, so requests that are equal by sequence hash alike.
                if (this.MediaTags != null)
                    foreach (var tag in this.MediaTags)
                        hash = hash * 59 + (tag?.GetHashCode() ?? 0);
                return hash;
            }
        }
    }
}
