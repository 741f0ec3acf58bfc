namespace Sync.BRATAVO.JSON
{
    using Model;
    using Newtonsoft.Json;

    /// <summary>
    /// Request to Arrival API for getting collection metadata
    /// </summary>
    public class API3GetCategoryInfoRequest: GetCategoryInfoRequest, IRestRequest
    {
		#region IRestRequest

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
		/// Gets ACCEPT headers
		/// </summary>
		[JsonIgnore]
		public string Accept => _ACCEPT;
		/// <summary>
		/// The ACCEPT header
		/// </summary>
		private const string _ACCEPT = "application/json";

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
		/// Gets an end point of REST call
		/// </summary>
		[JsonIgnore]
		public string EndPoint => ATM3Settings.Ancestry_API_URL + _ENDPOINT;
		/// <summary>
		/// The endpoint
		/// </summary>
		private const string _ENDPOINT = "/collectioninfo/getcategoryinfo";

		/// <summary> Url the request was redirected to </summary>
        [JsonIgnore]
        public string RedirectedURL { get; set; }
		#endregion //IRestRequest

		/// <summary>
		/// Default Ctor
		/// </summary>
		public API3GetCategoryInfoRequest() : base(null, null, null)
		{
		}
	}
}
