/*
 * A general JSON POST whose path the caller supplies. The headers and timeout match the other
 * request types.
 */
using Newtonsoft.Json;

namespace Sync.BRATAVO.JSON
{
    public class API3PostRequest : IRestRequest
    {
        private string _basePath;

        /// <summary>
        /// The base path is appended to the base URL as is, so it must carry its own leading slash,
        /// as in "/btas/updatehints". A null base path gives just the base URL.
        /// </summary>
        public API3PostRequest(string basePath)
        {
            _basePath = basePath;
        }

        /// <summary>
        /// Unlike the other request types, these properties carry no JsonIgnore.
        /// </summary>
        public string Method 
        { 
            get { return "POST";}
        }

        public int Timeout
        {
            get { return 180000; }
        }

        public string Accept
        {
            get { return "application/json"; }
        }

        public string ContentType
        {
            get { return "application/json; charset=utf-8"; }
        }

        public string EndPoint
        {
            get { return ATM3Settings.Ancestry_API_URL + _basePath; }
        }
        
        public string RedirectedURL { get; set; }
    }
}
