using System.Runtime.Serialization;

namespace Sync.BRATAVO.Model { 
    /// <summary>
    /// A Gid that is the id of a person in a member tree.
    /// </summary>
    [DataContract]
    public class MemberTreePersonGid : Gid
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="MemberTreePersonGid" /> class.
        /// </summary>
        /// <param name="V">V.</param>
        public MemberTreePersonGid(string V = null) : base(V)
        {
        }
    }
}
