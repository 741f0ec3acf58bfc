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
    public class AddTreesResponse : BaseAddResponse,  IEquatable<AddTreesResponse>
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="AddTreesResponse" /> class.
        /// </summary>
        public AddTreesResponse() : base()
        {
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // No own fields, so only the class name is printed.
            StringBuilder sb = new StringBuilder();
            sb.Append("class AddTreesResponse {\n");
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
            // Other types arrive as null through the cast.
            return this.Equals(obj as AddTreesResponse);
        }

        /// <summary>
        /// Returns true if AddTreesResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of AddTreesResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddTreesResponse other)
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
