namespace Sync.BRATAVO.JSON
{
    using Newtonsoft.Json;

    /// <summary>
    /// A request model to fetch image thumbnail using mediaId and CollectionId
    /// </summary>
    public class API3GetImageThumbnailRequest: IRestRequest
    {
        /// <summary>
        /// This is public and static but not readonly, so changing it alters the size used by every
        /// later request built with the two-argument constructor.
        /// </summary>
        public static int DefaultThumbMaxSideParam = 160;
        private readonly string _mediaId;
        private readonly string _collectionId;
        private readonly int _maxSide;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mediaId">Media Id</param>
        /// <param name="collectionId">Collection Id</param>
        public API3GetImageThumbnailRequest(string mediaId, string collectionId): this(mediaId, collectionId, DefaultThumbMaxSideParam)
        {
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mediaId">Media Id</param>
        /// <param name="collectionId">Collection Id</param>
        /// <param name="maxSide">Parameter indicating what size thumbnail</param>
        public API3GetImageThumbnailRequest(string mediaId, string collectionId, int maxSide)
        {
            // The ids are put into the URL without escaping; for example, media "m1", collection
            // "c1" and the default size give ".../thumbnail/namespaces/c1/media/m1?maxSide=160".
            _mediaId = mediaId;
            _collectionId = collectionId;
            _maxSide = maxSide;
        }

		#region IRestRequest

		/// <summary>
		/// Gets a verb of HTTP protocol
		/// </summary>
		[JsonIgnore]
		public string Method { get { return _METHOD; } }
		/// <summary>
		/// The GET Method
		/// </summary>
		private const string _METHOD = "GET";

		/// <summary>
		/// Gets a timeout of operation
		/// </summary>
		[JsonIgnore]
		public int Timeout => _TIMEOUT;
		/// <summary>
		/// The query timeout in milliseconds
		/// </summary>
		private const int _TIMEOUT = 180000;

		/// <summary>
		/// Gets ACCEPT headers
		/// </summary>
		[JsonIgnore]
		public string Accept => _ACCEPT;
		/// <summary>
		/// The ACCEPT header
		/// </summary>
		private const string _ACCEPT = "image/*";

		/// <summary>
		/// Gets CONTENT_TYPE headers
		/// </summary>
		[JsonIgnore]
		public string ContentType => _CONTENT_TYPE;
		/// <summary>
		/// The CONTENT_TYPE header
		/// </summary>
		private const string _CONTENT_TYPE = "image/*";

		/// <summary>
		/// Gets an end point of REST call
		/// </summary>
		[JsonIgnore]
		public string EndPoint => ATM3Settings.Ancestry_API_URL + "/mediaservice/thumbnail/namespaces/" + _collectionId + "/media/" + _mediaId + $"?maxSide={_maxSide}";

		/// <summary> Url the request was redirected to </summary>
        [JsonIgnore]
        public string RedirectedURL { get; set; }
		#endregion //IRestRequest
	}
}
