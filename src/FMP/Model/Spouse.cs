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
    /// Used when updating child / spouse of existing person in the family tree. 
    /// </summary>
    [DataContract]
    public class Spouse : Person,  IEquatable<Spouse>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Spouse" /> class.
        /// </summary>
        /// <param name="MarriageDate">MarriageDate.</param>
        /// <param name="MarriagePlace">MarriagePlace.</param>
        /// <param name="Childs">Childs.</param>
        public Spouse(string MarriageDate = null, string MarriagePlace = null, List<Person> Childs = null) : base()
        {
            // The base constructor is called with no arguments, so every inherited Person field
            // starts as null and must be set afterwards.
            this.MarriageDate = MarriageDate;
            this.MarriagePlace = MarriagePlace;
            // The child list is kept by reference; the caller still owns it and its changes show
            // through.
            this.Childs = Childs;
        }
        
        /// <summary>
        /// Gets or Sets MarriageDate
        /// </summary>
        [DataMember(Name="MarriageDate", EmitDefaultValue=false)]
        public string MarriageDate { get; set; }

        /// <summary>
        /// Gets or Sets MarriagePlace
        /// </summary>
        [DataMember(Name="MarriagePlace", EmitDefaultValue=false)]
        public string MarriagePlace { get; set; }

        /// <summary>
        /// Gets or Sets Childs
        /// </summary>
        [DataMember(Name="Childs", EmitDefaultValue=false)]
        public List<Person> Childs { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Only the spouse's own fields are printed; the inherited Person fields are left out
            // of this text.
            StringBuilder sb = new StringBuilder();
            sb.Append("class Spouse {\n");
            sb.Append("  MarriageDate: ").Append(MarriageDate).Append("\n");
            sb.Append("  MarriagePlace: ").Append(MarriagePlace).Append("\n");
            sb.Append("  Childs: ").Append(Childs).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson() {
            // This hides Person.ToJson rather than overriding it, so a Spouse held as a Person
            // picks up the base method; serialization of the runtime object is the same either
            // way.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj) {
            // Called on a Spouse, this matches only another Spouse; a plain Person becomes null
            // and compares unequal.
            return this.Equals(obj as Spouse);
        }

        /// <summary>
        /// Returns true if Spouse instances are equal
        /// </summary>
        /// <param name="other">Instance of Spouse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(Spouse other)
        {
            if (other == null)
                return false;

            // Only the marriage fields and children are compared; the inherited names, dates and
            // gender play no part, so two spouses with different names but the same marriage data
            // are equal.
            return 
                (
                    this.MarriageDate == other.MarriageDate ||
                    this.MarriageDate != null &&
                    this.MarriageDate.Equals(other.MarriageDate)
                ) && 
                (
                    this.MarriagePlace == other.MarriagePlace ||
                    this.MarriagePlace != null &&
                    this.MarriagePlace.Equals(other.MarriagePlace)
                ) && 
                (
                    this.Childs == other.Childs ||
                    this.Childs != null &&
                    other.Childs != null &&
                    this.Childs.SequenceEqual(other.Childs)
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
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.MarriageDate != null)
                    hash = hash * 59 + this.MarriageDate.GetHashCode();
                if (this.MarriagePlace != null)
                    hash = hash * 59 + this.MarriagePlace.GetHashCode();
                // Each child folds in, in order, so equal child sequences in different list objects
                // hash alike.
                if (this.Childs != null)
                    foreach (var child in this.Childs)
                        hash = hash * 59 + (child?.GetHashCode() ?? 0);
                return hash;
            }
        }
    }
}
