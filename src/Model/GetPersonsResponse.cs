using System.Collections.Generic;
using System.Runtime.Serialization;
using Person = Sync.BRATAVO.FMP.Model.Person;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is returned from the GetPersons API call.
    /// </summary>
    [DataContract]
    public class GetPersonsResponse : BaseResponse
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="GetPersonsResponse" /> class.
        /// </summary>
        /// <param name="Persons">Persons.</param>
        public GetPersonsResponse(List<Person> Persons = null) : base()
        {
            this.Persons = Persons;
        }
        
        /// <summary>
        /// Gets or Sets Persons
        /// </summary>
        [DataMember(Name="Persons", EmitDefaultValue=false)]
        public List<Person> Persons { get; set; }
    }
}
