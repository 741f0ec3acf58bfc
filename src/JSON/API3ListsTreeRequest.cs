/*
 * POSTs a ListTreesRequest body to the person listtrees path and turns the reply into an
 * API3ListTreeResponse through Deserialize.
 */
using Newtonsoft.Json;
using Sync.BRATAVO.Model;

namespace Sync.BRATAVO.JSON
{
    public class API3ListsTreeRequest : ListTreesRequest, IRestRequest
    {
        /// <summary>
        /// JsonIgnore on the transport members keeps them out of the ListTreesRequest body that
        /// Newtonsoft builds.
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
            get { return ATM3Settings.Ancestry_API_URL + "/btas/person/listtrees"; }
        }

        [JsonIgnore]
        public string RedirectedURL { get; set; }

        /// <summary>
        /// The result is returned as BaseResponse. Its ResponseDateTime is JsonIgnore, so it comes
        /// back at the epoch and reads as expired until a caller sets it.
        /// </summary>
        public BaseResponse Deserialize(IRestResponse restResponse)
        {
            return JsonConvert.DeserializeObject<API3ListTreeResponse>(restResponse.Content);
        }
    }
}
