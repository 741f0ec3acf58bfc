/*
 * Describes a POST to the io ListTreeMedia path with JSON headers. It has no base class and
 * supplies no body fields of its own.
 */
using Newtonsoft.Json;

namespace Sync.BRATAVO.JSON
{
    public class API3ListTreeMediaRequest : IRestRequest
    {
        /// <summary>
        /// Every public property is JsonIgnore, so Newtonsoft would serialize an instance as an
        /// empty JSON object.
        /// </summary>
        [JsonIgnore]
        public string Method
        {
            get { return "POST"; }
        }

        [JsonIgnore]
        public int Timeout
        {
            get { return 180000; }
        }

        [JsonIgnore]
        public string Accept
        {
            get { return "application/json"; }
        }

        [JsonIgnore]
        public string ContentType
        {
            get { return "application/json; charset=utf-8"; }
        }

        [JsonIgnore]
        public string EndPoint
        {
            get { return ATM3Settings.Ancestry_API_URL + "/btas/io/ListTreeMedia"; }
        }

        [JsonIgnore]
        public string RedirectedURL { get; set; }
    }

}
