using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the ListTrees API call.
    /// </summary>
    [DataContract]
    public class ListTreesRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="ListTreesRequest" /> class.
        /// </summary>
        public ListTreesRequest() : base()
        {
        }
    }
}
