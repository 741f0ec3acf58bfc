using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Collections.Generic;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Sync.BRATAVO.FMP.Model { 
    /// <summary>
    /// FMP output, used internally.
    /// </summary>
    [DataContract]
    public class SourceCollection :  IEquatable<SourceCollection>
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="SourceCollection" /> class.
        /// </summary>
        /// <param name="_SourceCollection">_SourceCollection.</param>
        public SourceCollection(List<SourceItem> _SourceCollection = null)
        {
            // The list is kept by reference, not copied; later changes by the caller show through
            // this object.
            this._SourceCollection = _SourceCollection;
        }
        
        /// <summary>
        /// Gets or Sets _SourceCollection
        /// </summary>
        [DataMember(Name="SourceCollection", EmitDefaultValue=false)]
        public List<SourceItem> _SourceCollection { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Appending the list prints its type name rather than its items, so this output does
            // not show the source entries.
            StringBuilder sb = new StringBuilder();
            sb.Append("class SourceCollection {\n");
            sb.Append("  _SourceCollection: ").Append(_SourceCollection).Append("\n");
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
            return this.Equals(obj as SourceCollection);
        }

        /// <summary>
        /// Returns true if SourceCollection instances are equal
        /// </summary>
        /// <param name="other">Instance of SourceCollection to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(SourceCollection other)
        {
            if (other == null)
                return false;

            // Lists are equal when both are null or when they hold equal SourceItems in the same
            // order; the same items in a different order are unequal.
            return 
                (
                    this._SourceCollection == other._SourceCollection ||
                    this._SourceCollection != null &&
                    other._SourceCollection != null &&
                    this._SourceCollection.SequenceEqual(other._SourceCollection)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Overflow wraps; only stability matters for the hash.
            unchecked // Overflow is fine, just wrap
            {
                // Each item folds in, in order, so two lists that compare equal by sequence hash
                // alike.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this._SourceCollection != null)
                    foreach (var item in this._SourceCollection)
                        hash = hash * 59 + (item?.GetHashCode() ?? 0);
                return hash;
            }
        }
    }
}
