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
    /// An object of this type is passed to the AddTrees API call. 
    /// </summary>
    [DataContract]
    public class AddTreesRequest : BaseRequest,  IEquatable<AddTreesRequest>
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="AddTreesRequest" /> class.
        /// </summary>
        /// <param name="Trees">Trees.</param>
        public AddTreesRequest(List<Tree> Trees = null) : base()
        {
            // The list is kept by reference; a null list is omitted from serialized output.
            this.Trees = Trees;
        }
        /// <summary>
        /// Gets or Sets Trees
        /// </summary>
        [DataMember(Name="Trees", EmitDefaultValue=false)]
        public List<Tree> Trees { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // The list prints as its type name, not its trees.
            StringBuilder sb = new StringBuilder();
            sb.Append("class AddTreesRequest {\n");
            sb.Append("  Trees: ").Append(Trees).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson() {
            // The whole object is serialized, base request members included.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Other types arrive as null through the cast.
            return this.Equals(obj as AddTreesRequest);
        }

        /// <summary>
        /// Returns true if AddTreesRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of AddTreesRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddTreesRequest other)
        {
            // A null other is never equal.
            if (other == null)
                return false;

            // Trees must match pairwise and in order, using Tree's own Equals; two null lists are
            // equal.
            return 
                (
                    this.Trees == other.Trees ||
                    this.Trees != null &&
                    other.Trees != null &&
                    this.Trees.SequenceEqual(other.Trees)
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
                // Each tree folds in, in order, so requests that are equal by sequence hash alike.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.Trees != null)
                    foreach (var tree in this.Trees)
                        hash = hash * 59 + (tree?.GetHashCode() ?? 0);
                return hash;
            }
        }
    }
}
