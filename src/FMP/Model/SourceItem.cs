using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Sync.BRATAVO.FMP.Model {
    /// <summary>
    /// FMP output, used internally.
    /// </summary>
    [DataContract]
    public class SourceItem :  IEquatable<SourceItem>
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="SourceItem" /> class.
        /// </summary>
        /// <param name="Name">Name.</param>
        /// <param name="Count">Count.</param>
        public SourceItem(string Name = null, int? Count = null)
        {
            // Both values are optional; a null Count is omitted from serialized output because
            // EmitDefaultValue is false.
            this.Name = Name;
            this.Count = Count;
        }
        
        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="Name", EmitDefaultValue=false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets Count
        /// </summary>
        [DataMember(Name="Count", EmitDefaultValue=false)]
        public int? Count { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null Name or Count prints as an empty value after its label.
            StringBuilder sb = new StringBuilder();
            sb.Append("class SourceItem {\n");
            sb.Append("  Name: ").Append(Name).Append("\n");
            sb.Append("  Count: ").Append(Count).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson() {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Anything that is not a SourceItem compares unequal through the null cast.
            return this.Equals(obj as SourceItem);
        }

        /// <summary>
        /// Returns true if SourceItem instances are equal
        /// </summary>
        /// <param name="other">Instance of SourceItem to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(SourceItem other)
        {
            // A null other is never equal.
            if (other == null)
                return false;

            // Name compares ordinally and Count by value, with two nulls treated as equal, so an
            // item with Count 0 differs from one with no Count.
            return 
                (
                    this.Name == other.Name ||
                    this.Name != null &&
                    this.Name.Equals(other.Name)
                ) && 
                (
                    this.Count == other.Count ||
                    this.Count != null &&
                    this.Count.Equals(other.Count)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Overflow wraps silently; the hash only needs to be stable.
            unchecked // Overflow is fine, just wrap
            {
                // For example Name null and Count 3 gives 41 * 59 + 3 = 2422, since the null Name
                // is skipped.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.Name != null)
                    hash = hash * 59 + this.Name.GetHashCode();
                if (this.Count != null)
                    hash = hash * 59 + this.Count.GetHashCode();
                return hash;
            }
        }
    }
}
