using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// Describes the response when adding association data. 
    /// </summary>
    [DataContract]
    public class AddCitationSourcesResponse : BaseAddResponse,  IEquatable<AddCitationSourcesResponse>
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="AddCitationSourcesResponse" /> class.
        /// </summary>
        public AddCitationSourcesResponse() : base()
        {
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // No own fields, so only the class name is printed; base members are left out.
            StringBuilder sb = new StringBuilder();
            sb.Append("class AddCitationSourcesResponse {\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson() {
            // The whole object is serialized, base members included.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Other types are cast to null before the typed comparison.
            return this.Equals(obj as AddCitationSourcesResponse);
        }

        /// <summary>
        /// Returns true if AddCitationSourcesResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of AddCitationSourcesResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddCitationSourcesResponse other)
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
                // Every instance hashes to the constant 41.
                int hash = 41;
                return hash;
            }
        }
    }
}
