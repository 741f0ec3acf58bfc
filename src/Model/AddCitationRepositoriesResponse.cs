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
    public class AddCitationRepositoriesResponse : BaseAddResponse,  IEquatable<AddCitationRepositoriesResponse>
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="AddCitationRepositoriesResponse" /> class.
        /// </summary>
        public AddCitationRepositoriesResponse() : base()
        {
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // No fields of its own, so the text form is only the class name; base fields are not
            // shown.
            StringBuilder sb = new StringBuilder();
            sb.Append("class AddCitationRepositoriesResponse {\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson() {
            // Serializes the whole object, including whatever the base response declares.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Anything that is not this type is cast to null and passed on.
            return this.Equals(obj as AddCitationRepositoriesResponse);
        }

        /// <summary>
        /// Returns true if AddCitationRepositoriesResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of AddCitationRepositoriesResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddCitationRepositoriesResponse other)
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
                // Every instance returns 41, consistent with an Equals that matches every instance.
                int hash = 41;
                return hash;
            }
        }
    }
}
