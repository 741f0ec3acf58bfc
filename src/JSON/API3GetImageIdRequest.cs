namespace Sync.BRATAVO.JSON
{
    using Model;
    using Newtonsoft.Json;

    /// <summary>
    /// A request model for GetImageId
    /// </summary>
    public class API3GetImageIdRequest: GetImageIdRequest, IRestRequest
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="RecordId"></param>
        /// <param name="CollectionId"></param>
        public API3GetImageIdRequest(long? RecordId = null, int? CollectionId = null): base(RecordId, CollectionId)
        {
        }

		#region IRestRequest

		/// <summary>
		/// Gets ACCEPT headers
		/// </summary>
		[JsonIgnore]
		public string Accept => _ACCEPT;
		/// <summary>
		/// The ACCEPT header
		/// </summary>
		private const string _ACCEPT = "application/ssv_rcd.v3+json";

		/// <summary>
		/// Gets CONTENT_TYPE headers
		/// </summary>
		[JsonIgnore]
		public string ContentType => _CONTENT_TYPE;
		/// <summary>
		/// The CONTENT_TYPE header
		/// </summary>
		private const string _CONTENT_TYPE = "application/json; charset=utf-8";

		/// <summary>
		/// Gets a verb of HTTP protocol
		/// </summary>
		[JsonIgnore]
		public string Method { get { return _METHOD; } }
		/// <summary>
		/// The POST Method
		/// </summary>
		private const string _METHOD = "POST";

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
		/// Gets an end point of REST call
		/// </summary>
		[JsonIgnore]
		public string EndPoint => ATM3Settings.Ancestry_API_URL + _ENDPOINT;
		/// <summary>
		/// The endpoint
		/// </summary>
		private const string _ENDPOINT = "/recordservice/imageservice/getimageid";

		/// <summary> Url the request was redirected to </summary>
        [JsonIgnore]
        public string RedirectedURL { get; set; }
		#endregion //IRestRequest
	}
}
