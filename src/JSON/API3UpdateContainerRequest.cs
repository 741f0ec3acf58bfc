/*
 * POSTs an UpdateContainerRequest body as JSON to the person updatecontainer path. It adds a flag
 * that PairAPI3ContainerRequest holders can read.
 */
using Newtonsoft.Json;
using Sync.BRATAVO.Model;

namespace Sync.BRATAVO.JSON
{
    public class API3UpdateContainerRequest : UpdateContainerRequest, IRestRequest
    {
        /// <summary>
        /// Set by callers and not read in this type. Unlike the transport properties below, it has
        /// no JsonIgnore.
        /// </summary>
        public bool UpdateContainerCanBeRetry { get; set; }

        /// <summary>
        /// JsonIgnore keeps this and the following transport settings out of JSON made by
        /// Newtonsoft.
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
            get { return ATM3Settings.Ancestry_API_URL + "/btas/person/updatecontainer"; }
        }

        [JsonIgnore]
        public string RedirectedURL { get; set; }
    }
}
