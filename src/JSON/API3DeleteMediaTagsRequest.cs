namespace Sync.BRATAVO.JSON
{
    using System.Collections.Generic;
    using Model;
    using Newtonsoft.Json;

    /// <summary>
    /// Request to Arrival API for deleting tags associated with a record.
    /// </summary>
    public class API3DeleteMediaTagsRequest: DeleteMediaTagsRequest, IRestRequest
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public API3DeleteMediaTagsRequest(): base(null, null)
        {
            // The id list is created here after the base has run with nulls, so callers can add
            // ids without a null check.
            MediaTagIds = new List<string>(); //-V3045
        }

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
		private const string _ENDPOINT = "/btas/person/deletemediatags";

		/// <summary> Url the request was redirected to </summary>
        [JsonIgnore]
        public string RedirectedURL { get; set; }
		#endregion //IRestRequest
	}
}
