namespace Sync.BRATAVO.JSON
{
    using System.Collections.Generic;
    using Model;
    using Person = Sync.BRATAVO.FMP.Model.Person;

    /// <summary>
    /// The collections are created when the object is built, but the deleted-ID sets are not, so
    /// those stay null unless something sets them.
    /// </summary>
    public class API3DownloadTreeResponse: BaseResponse
    {
        /// <summary>
        /// A Gid of root node that is suggested by server for the tree
        /// client may put any of persons into the roots as long as it does not contradict rule of having only one root
        /// </summary>
        public Gid RootPersonGid;

        /// <summary>
        /// Tree persons list
        /// </summary>
        public List<Person> PersonsCollection = new List<Person>();

        /// <summary>
        /// List of all citations across the tree
        /// </summary>
        public List<Citation> CitationsCollection = new List<Citation>();

        /// <summary>
        /// Sources list
        /// </summary>
        public List<CitationSource> SourcesCollection = new List<CitationSource>();

        /// <summary>
        /// The repositories list
        /// </summary>
        public List<CitationRepository> RepositoriesCollection = new List<CitationRepository>();

        /// <summary>
        /// A dictionary with a list of photo and documents
        /// Key - record id
        /// Value - a collection of Media items
        /// </summary>
        public Dictionary<string, Dictionary<string, Media>> MediaCollection = new Dictionary<string, Dictionary<string, Media>>();

        /// <summary>
        /// Default Ctor
        /// </summary>
        public API3DownloadTreeResponse() : base(null, null)
        {
        }

        /// <summary>
        /// Gets or inti a Total persons count in the tree
        /// </summary>
        public int TotalPersonsCount { get; set; }

        /// <summary>
        /// Gets or sets an IDs of persons that weas deleted on the service side
        /// </summary>
        public HashSet<Gid> DeletedPersonsIDs { get; set; }

        /// <summary>
        /// Gets or sets an IDs of citations that weas deleted on the service side
        /// </summary>
        public HashSet<Gid> DeletedCitationsIDs { get; set; }

        /// <summary>
        /// Gets or sets an IDs of sources that weas deleted on the service side
        /// </summary>
        public HashSet<Gid> DeletedSourcesIDs { get; set; }

        /// <summary>
        /// Gets or sets an IDs of repositories that weas deleted on the service side
        /// </summary>
        public HashSet<Gid> DeletedRepoIDs { get; set; }

        /// <summary>
        /// Gets or sets an IDs of media that weas deleted on the service side
        /// </summary>
        public HashSet<string> DeletedMediasIDs { get; set; }

        /// <summary>
        /// Gets or sets a downloaded tree version value
        /// </summary>
        public string Version { get; set; }
    }
}
