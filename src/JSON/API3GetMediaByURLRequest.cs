namespace Sync.BRATAVO.JSON
{
    using Newtonsoft.Json;

    /// <summary>
    /// A request model to fetch media using an exact media URL
    /// </summary>
    public class API3GetMediaByURLRequest: IRestRequest
    {
        /// <summary>
        /// The URL is used as the endpoint exactly as given and does not go through
        /// ATM3Settings.Ancestry_API_URL, so it must be absolute.
        /// </summary>
        private string _url;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="url">URL to media</param>
        public API3GetMediaByURLRequest(string url)
        {
            _url = url;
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
		public string EndPoint => _url;

		/// <summary> Url the request was redirected to </summary>
        [JsonIgnore]
        public string RedirectedURL { get; set; }
		#endregion //IRestRequest
	}
}
