using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is returned from the AddMedia API call. 
    /// </summary>
    [DataContract]
    public class AddMediaResponse : BaseAddResponse,  IEquatable<AddMediaResponse>
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="AddMediaResponse" /> class.
        /// </summary>
        public AddMediaResponse() : base()
        {
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // No own fields, so only the class name is printed and base members do not appear.
            StringBuilder sb = new StringBuilder();
            sb.Append("class AddMediaResponse {\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson() {
            // The whole object is serialized, including base members.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Other types arrive as null through the cast.
            return this.Equals(obj as AddMediaResponse);
        }

        /// <summary>
        /// Returns true if AddMediaResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of AddMediaResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddMediaResponse other)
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
