using System;
using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// A global id; V holds its colon-separated parts, as GidHelper builds and reads them.
    /// </summary>
    [DataContract]
    public class Gid :  IEquatable<Gid>
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="Gid" /> class.
        /// </summary>
        /// <param name="V">V.</param>
        public Gid(string V = null)
        {
            this.V = V;
        }
        
        /// <summary>
        /// Gets or Sets V
        /// </summary>
        [DataMember(Name="V", EmitDefaultValue=false)]
        public string V { get; set; }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            return this.Equals(obj as Gid);
        }

        /// <summary>
        /// Returns true if Gid instances are equal
        /// </summary>
        /// <param name="other">Instance of Gid to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(Gid other)
        {
            if (other == null)
                return false;

            return 
                (
                    this.V == other.V ||
                    this.V != null &&
                    this.V.Equals(other.V)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                int hash = 41;
                if (this.V != null)
                    hash = hash * 59 + this.V.GetHashCode();
                return hash;
            }
        }
    }
}
