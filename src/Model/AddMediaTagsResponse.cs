using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is returned from the AddMediaTags API call. 
    /// </summary>
    [DataContract]
    public class AddMediaTagsResponse : BaseResponse,  IEquatable<AddMediaTagsResponse>
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="AddMediaTagsResponse" /> class.
        /// </summary>
        public AddMediaTagsResponse() : base()
        {
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // No own fields, so only the class name is printed and base members are left out.
            StringBuilder sb = new StringBuilder();
            sb.Append("class AddMediaTagsResponse {\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson() {
            // The whole object is serialized, base response members included.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Other types arrive as null through the cast.
            return this.Equals(obj as AddMediaTagsResponse);
        }

        /// <summary>
        /// Returns true if AddMediaTagsResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of AddMediaTagsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddMediaTagsResponse other)
        {
            // With no fields of its own, any instance equals any other; only null differs.
            return other != null;
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Every instance hashes to 41.
                int hash = 41;
                return hash;
            }
        }
    }
}
