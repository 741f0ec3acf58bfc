namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// An object of this type is passed to the UpdateContainer API call. It has no [DataContract],
    /// so every public member of it and of its subclasses is sent.
    /// </summary>
    public class UpdateContainerRequest : BaseRequest
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateContainerRequest" /> class.
        /// </summary>
        /// <param name="TreeGid">TreeGid.</param>
        public UpdateContainerRequest(MemberTreeGid TreeGid = null) : base()
        {
            this.TreeGid = TreeGid;
        }
        
        /// <summary>
        /// Gets or Sets TreeGid
        /// </summary>
        public MemberTreeGid TreeGid { get; set; }
    }
}
