namespace Sync.BRATAVO.JSON
{
    using Newtonsoft.Json;

    /// <summary>
    /// A request model to fetch an image using mediaId and collectionId
    /// </summary>
    public class API3GetImageRequest: IRestRequest
    {
        /// <summary>
        /// The ids are put into the URL path exactly as given, with no escaping; a null id leaves
        /// an empty path segment.
        /// </summary>
        private string _mediaId;
        private string _collectionId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="mediaId">Media Id</param>
        /// <param name="collectionId">Collection Id</param>
        public API3GetImageRequest(string mediaId, string collectionId)
        {
            _mediaId = mediaId;
            _collectionId = collectionId;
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
		public string EndPoint => ATM3Settings.Ancestry_API_URL + "/mediaservice/image/namespaces/" + _collectionId + "/media/" + _mediaId;

		/// <summary> Url the request was redirected to </summary>
        [JsonIgnore]
        public string RedirectedURL { get; set; }
		#endregion //IRestRequest
	}
}
