using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the record search calls that take a query term.
    /// </summary>
    [DataContract]
    public class QueryTermRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryTermRequest" /> class.
        /// </summary>
        /// <param name="Query">Query.</param>
        public QueryTermRequest(string Query = null) : base()
        {
            this.Query = Query;
        }
        
        /// <summary>
        /// Gets or Sets Query
        /// </summary>
        [DataMember(Name="Query", EmitDefaultValue=false)]
        public string Query { get; set; }
    }
}
