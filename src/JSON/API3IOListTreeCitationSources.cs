/*
 * POSTs an IOBaseRequest body as JSON to the io listtreecitationsources path under the
 * ATM3Settings base URL and expects plain JSON back.
 */
using Newtonsoft.Json;
using Sync.BRATAVO.Model;

namespace Sync.BRATAVO.JSON
{    
    public class API3IOListTreeCitationSources : IOBaseRequest, IRestRequest
    {
        /// <summary>
        /// These members are JsonIgnore, so Newtonsoft output carries only the inherited
        /// IOBaseRequest members.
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

        /// <summary>
        /// The path is appended to the base URL as is, so a trailing slash on the base would give a
        /// doubled slash.
        /// </summary>
        [JsonIgnore]
        public string EndPoint
        {
            get { return ATM3Settings.Ancestry_API_URL + "/btas/io/listtreecitationsources"; }
        }

        [JsonIgnore]
        public string RedirectedURL { get; set; }
    }
}
