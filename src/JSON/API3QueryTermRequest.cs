/*
 * Sends a QueryTermRequest body by POST to the recordsearch queryterm path and asks for the
 * ssv_rcd.v4 JSON media type. It differs from API3HitCountQueryRequest only in EndPoint.
 */
using Newtonsoft.Json;
using Sync.BRATAVO.Model;

namespace Sync.BRATAVO.JSON
{
    public class API3QueryTermRequest : QueryTermRequest, IRestRequest
    {
        /// <summary>
        /// This and the other transport properties are JsonIgnore, so only QueryTermRequest data
        /// reaches Newtonsoft output.
        /// </summary>
        [JsonIgnore]
        public string Method { 
            get { return "POST";}
        }

        [JsonIgnore]
        public int Timeout
        {
            get { return 180000; }
        }

        [JsonIgnore]
        public string Accept
        {
            get { return "application/ssv_rcd.v4+json"; }
        }

        [JsonIgnore]
        public string ContentType
        {
            get { return "application/json; charset=utf-8"; }
        }

        [JsonIgnore]
        public string EndPoint
        {
            get { return ATM3Settings.Ancestry_API_URL + "/recordsearch/queryterm"; }
        }

        [JsonIgnore]
        public string RedirectedURL { get; set; }
    }
}
