using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// A Gid that is the id of a member tree.
    /// </summary>
    [DataContract]
    public class MemberTreeGid : Gid
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="MemberTreeGid" /> class.
        /// </summary>
        /// <param name="V">V.</param>
        public MemberTreeGid(string V = null) : base(V)
        {
        }
    }
}
