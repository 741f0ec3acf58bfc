using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Collections.Generic;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Person = Sync.BRATAVO.FMP.Model.Person;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the AddPersons API call. 
    /// </summary>
    [DataContract]
    public class AddPersonsRequest : BaseRequest,  IEquatable<AddPersonsRequest>
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="AddPersonsRequest" /> class.
        /// </summary>
        /// <param name="Persons">Persons.</param>
        public AddPersonsRequest(List<Person> Persons = null) : base()
        {
            // The list is stored by reference; a null list is omitted from serialized output.
            this.Persons = Persons;
        }
        /// <summary>
        /// Gets or Sets Persons
        /// </summary>
        [DataMember(Name="Persons", EmitDefaultValue=false)]
        public List<Person> Persons { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // The list prints as its type name, not as the people it holds.
            StringBuilder sb = new StringBuilder();
            sb.Append("class AddPersonsRequest {\n");
            sb.Append("  Persons: ").Append(Persons).Append("\n");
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
            return this.Equals(obj as AddPersonsRequest);
        }

        /// <summary>
        /// Returns true if AddPersonsRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of AddPersonsRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddPersonsRequest other)
        {
            // A null other is never equal.
            if (other == null)
                return false;

            // People must be equal pairwise and in the same order, using Person.Equals; two null
            // lists are equal.
            return 
                (
                    this.Persons == other.Persons ||
                    this.Persons != null &&
                    other.Persons != null &&
                    this.Persons.SequenceEqual(other.Persons)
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
                // Each person folds in, in order, so requests that are equal by sequence hash
                // alike.
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                if (this.Persons != null)
                    foreach (var person in this.Persons)
                        hash = hash * 59 + (person?.GetHashCode() ?? 0);
                return hash;
            }
        }
    }
}
