using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// The base of the responses to the Add* API calls.
    /// </summary>
    [DataContract]
    public class BaseAddResponse : BaseResponse
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseAddResponse" /> class.
        /// </summary>
        public BaseAddResponse() : base()
        {
        }
    }
}
