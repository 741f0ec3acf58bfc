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
    /// An object of this type is returned from the AddPersons API call. 
    /// </summary>
    [DataContract]
    public class AddPersonsResponse : BaseAddResponse,  IEquatable<AddPersonsResponse>
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="AddPersonsResponse" /> class.
        /// </summary>
        /// <param name="AddCitationsResponse">AddCitationsResponse.</param>
        /// <param name="AttributeIdMap">AttributeIdMap.</param>
        public AddPersonsResponse(AddCitationsResponse AddCitationsResponse = null, Dictionary<string, string> AttributeIdMap = null) : base()
        {
            // Both values are kept by reference; null ones are left out of serialized output.
            this.AddCitationsResponse = AddCitationsResponse;
            this.AttributeIdMap = AttributeIdMap;
        }
        
        /// <summary>
        /// Gets or Sets AddCitationsResponse
        /// </summary>
        [DataMember(Name="AddCitationsResponse", EmitDefaultValue=false)]
        public AddCitationsResponse AddCitationsResponse { get; set; }

        /// <summary>
        /// Gets or Sets AttributeIdMap
        /// </summary>
        [DataMember(Name="AttributeIdMap", EmitDefaultValue=false)]
        public Dictionary<string, string> AttributeIdMap { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // The map prints as its type name, not its entries.
            StringBuilder sb = new StringBuilder();
            sb.Append("class AddPersonsResponse {\n");
            sb.Append("  AddCitationsResponse: ").Append(AddCitationsResponse).Append("\n");
            sb.Append("  AttributeIdMap: ").Append(AttributeIdMap).Append("\n");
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
            return this.Equals(obj as AddPersonsResponse);
        }

        /// <summary>
        /// Returns true if AddPersonsResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of AddPersonsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddPersonsResponse other)
        {
            // A null other is never equal.
            if (other == null)
                return false;

            // The nested citations responses are equal when both are set or both are null, since
            // that type has no fields of its own.
            return 
                (
                    this.AddCitationsResponse == other.AddCitationsResponse ||
                    this.AddCitationsResponse != null &&
                    this.AddCitationsResponse.Equals(other.AddCitationsResponse)
                ) && 
                (
                    this.AttributeIdMap == other.AttributeIdMap ||
                    this.AttributeIdMap != null &&
                    other.AttributeIdMap != null &&
                    this.AttributeIdMap.SequenceEqual(other.AttributeIdMap)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Overflow wraps; the hash only needs to be stable.
            unchecked // Overflow is fine, just wrap
            {
                // The nested response always adds 41 when present, and each map entry folds in, in
                // order.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.AddCitationsResponse != null)
                    hash = hash * 59 + this.AddCitationsResponse.GetHashCode();
                if (this.AttributeIdMap != null)
                    foreach (var pair in this.AttributeIdMap)
                        hash = hash * 59 + pair.GetHashCode();
                return hash;
            }
        }
    }
}
