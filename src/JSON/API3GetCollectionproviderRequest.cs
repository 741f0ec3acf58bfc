/*
 * Describes a POST to the partner contract path under the ATM3Settings base URL. It sends JSON,
 * asks for the versioned ssv_rcd.v4 JSON media type, and uses a fixed Timeout value of 180000.
 */
using Newtonsoft.Json;

namespace Sync.BRATAVO.JSON
{
    public class API3GetCollectionproviderRequest : IRestRequest
    {                
        /// <summary>
        /// Every public property here is JsonIgnore and there is no base class, so Newtonsoft would
        /// serialize an instance as an empty JSON object.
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
            get
            {
                return "application/ssv_rcd.v4+json";
            }
        }

        [JsonIgnore]
        public string ContentType
        {
            get { return "application/json; charset=utf-8"; }
        }

        [JsonIgnore]
        public string EndPoint
        {
            get { return ATM3Settings.Ancestry_API_URL + "/collectioninfo/partnerattribution/getpartnercontract"; }
        }

        [JsonIgnore]
        public string RedirectedURL { get; set; }
    }
}
