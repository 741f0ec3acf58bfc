/*
 * Sends a QueryTermRequest body by POST to the recordsearch hitcountquery path and asks for the
 * ssv_rcd.v4 JSON media type. It differs from API3QueryTermRequest only in EndPoint.
 */
using Newtonsoft.Json;
using Sync.BRATAVO.Model;

namespace Sync.BRATAVO.JSON
{
    public class API3HitCountQueryRequest : QueryTermRequest, IRestRequest
    {
        /// <summary>
        /// JsonIgnore keeps these transport settings out of JSON that Newtonsoft builds from the
        /// object, leaving only the query term members.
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
            get { return ATM3Settings.Ancestry_API_URL + "/recordsearch/hitcountquery"; }
        }

        [JsonIgnore]
        public string RedirectedURL { get; set; }
    }

}
