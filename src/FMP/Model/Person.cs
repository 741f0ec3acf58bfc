using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Sync.BRATAVO.FMP.Model {
    /// <summary>
    /// Used when updating Person attribute in the family tree. 
    /// </summary>
    [DataContract]
    public class Person :  IEquatable<Person>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Person" /> class.
        /// </summary>
        /// <param name="GivenNames">GivenNames.</param>
        /// <param name="Surnames">Surnames.</param>
        /// <param name="BirthDate">BirthDate.</param>
        /// <param name="BirthPlace">BirthPlace.</param>
        /// <param name="DeathDate">DeathDate.</param>
        /// <param name="DeathPlace">DeathPlace.</param>
        /// <param name="Gender">Unknown &#x3D; -1, Male &#x3D; 0, Female &#x3D; 1.</param>
        public Person(string GivenNames = null, string Surnames = null, string BirthDate = null, string BirthPlace = null, string DeathDate = null, string DeathPlace = null, int? Gender = null)
        {
            // Each argument is stored as given, with no trimming or validation; dates and places
            // stay free text, so any format the caller passes is sent unchanged.
            this.GivenNames = GivenNames;
            this.Surnames = Surnames;
            this.BirthDate = BirthDate;
            this.BirthPlace = BirthPlace;
            this.DeathDate = DeathDate;
            this.DeathPlace = DeathPlace;
            // Gender stays null when not supplied, and because EmitDefaultValue is false the
            // member is then left out of the serialized output rather than written as Unknown.
            this.Gender = Gender;
        }
        
        /// <summary>
        /// Gets or Sets GivenNames
        /// </summary>
        [DataMember(Name="GivenNames", EmitDefaultValue=false)]
        public string GivenNames { get; set; }

        /// <summary>
        /// Gets or Sets Surnames
        /// </summary>
        [DataMember(Name="Surnames", EmitDefaultValue=false)]
        public string Surnames { get; set; }

        /// <summary>
        /// Gets or Sets BirthDate
        /// </summary>
        [DataMember(Name="BirthDate", EmitDefaultValue=false)]
        public string BirthDate { get; set; }

        /// <summary>
        /// Gets or Sets BirthPlace
        /// </summary>
        [DataMember(Name="BirthPlace", EmitDefaultValue=false)]
        public string BirthPlace { get; set; }

        /// <summary>
        /// Gets or Sets DeathDate
        /// </summary>
        [DataMember(Name="DeathDate", EmitDefaultValue=false)]
        public string DeathDate { get; set; }

        /// <summary>
        /// Gets or Sets DeathPlace
        /// </summary>
        [DataMember(Name="DeathPlace", EmitDefaultValue=false)]
        public string DeathPlace { get; set; }

        /// <summary>
        /// Unknown &#x3D; -1, Male &#x3D; 0, Female &#x3D; 1
        /// </summary>
        /// <value>Unknown &#x3D; -1, Male &#x3D; 0, Female &#x3D; 1</value>
        [DataMember(Name="Gender", EmitDefaultValue=false)]
        public int? Gender { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // The text form lists every field in declaration order; null fields print as an empty
            // value after the colon, so an unset field and an empty string look the same here.
            StringBuilder sb = new StringBuilder();
            sb.Append("class Person {\n");
            sb.Append("  GivenNames: ").Append(GivenNames).Append("\n");
            sb.Append("  Surnames: ").Append(Surnames).Append("\n");
            sb.Append("  BirthDate: ").Append(BirthDate).Append("\n");
            sb.Append("  BirthPlace: ").Append(BirthPlace).Append("\n");
            sb.Append("  DeathDate: ").Append(DeathDate).Append("\n");
            sb.Append("  DeathPlace: ").Append(DeathPlace).Append("\n");
            sb.Append("  Gender: ").Append(Gender).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson() {
            // Serializes through Newtonsoft.Json with indentation; members that are null are still
            // subject to that library's own settings, not to the data contract flags.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // A non-Person argument becomes null through the as cast and so compares unequal; a
            // Spouse passed here is matched only on the Person fields.
            return this.Equals(obj as Person);
        }

        /// <summary>
        /// Returns true if Person instances are equal
        /// </summary>
        /// <param name="other">Instance of Person to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(Person other)
        {
            // A null other is never equal, so equality is not reflexive against null.
            if (other == null)
                return false;

            // Every field must match, and two nulls count as a match; strings compare ordinally
            // and case-sensitively, so "Smith" and "smith" differ.
            return 
                (
                    this.GivenNames == other.GivenNames ||
                    this.GivenNames != null &&
                    this.GivenNames.Equals(other.GivenNames)
                ) && 
                (
                    this.Surnames == other.Surnames ||
                    this.Surnames != null &&
                    this.Surnames.Equals(other.Surnames)
                ) && 
                (
                    this.BirthDate == other.BirthDate ||
                    this.BirthDate != null &&
                    this.BirthDate.Equals(other.BirthDate)
                ) && 
                (
                    this.BirthPlace == other.BirthPlace ||
                    this.BirthPlace != null &&
                    this.BirthPlace.Equals(other.BirthPlace)
                ) && 
                (
                    this.DeathDate == other.DeathDate ||
                    this.DeathDate != null &&
                    this.DeathDate.Equals(other.DeathDate)
                ) && 
                (
                    this.DeathPlace == other.DeathPlace ||
                    this.DeathPlace != null &&
                    this.DeathPlace.Equals(other.DeathPlace)
                ) && 
                (
                    this.Gender == other.Gender ||
                    this.Gender != null &&
                    this.Gender.Equals(other.Gender)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Arithmetic wraps silently on overflow; the result only needs to be stable, not
            // unique.
            unchecked // Overflow is fine, just wrap
            {
                // Start from 41 and fold each non-null field as hash * 59 + field hash, in the
                // same order as Equals, so equal objects give equal hashes.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.GivenNames != null)
                    hash = hash * 59 + this.GivenNames.GetHashCode();
                // A null field is skipped rather than mixed in as zero, so null in one field and
                // null in another give the same contribution.
                if (this.Surnames != null)
                    hash = hash * 59 + this.Surnames.GetHashCode();
                if (this.BirthDate != null)
                    hash = hash * 59 + this.BirthDate.GetHashCode();
                if (this.BirthPlace != null)
                    hash = hash * 59 + this.BirthPlace.GetHashCode();
                if (this.DeathDate != null)
                    hash = hash * 59 + this.DeathDate.GetHashCode();
                if (this.DeathPlace != null)
                    hash = hash * 59 + this.DeathPlace.GetHashCode();
                // Gender hashes its integer value; for example a Person with only Gender 1 set
                // gives 41 * 59 + 1 = 2420.
                if (this.Gender != null)
                    hash = hash * 59 + this.Gender.GetHashCode();
                return hash;
            }
        }
    }
}
