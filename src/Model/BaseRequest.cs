namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// The base of every request model. It has no [DataContract], so a request whose own class has
    /// none either (UpdateContainerRequest) sends all its public members.
    /// </summary>
    public class BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="BaseRequest" /> class.
        /// </summary>
        public BaseRequest()
        {
        }
    }
}
