using Newtonsoft.Json;
using Sync.BRATAVO.Model;

namespace Sync.BRATAVO.JSON
{
    /// <summary>
    /// Describes a POST to the io ListTreePersons path with JSON headers. It has no base class,
    /// unlike API3IOListTreePersons, which sends IOBaseRequest fields to the same path.
    /// </summary>
    public class API3ListTreePersonsRequest : IRestRequest
    {
        /// <summary>
        /// All public members are JsonIgnore, so Newtonsoft output for this type is an empty
        /// object.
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
            get { return ATM3Settings.Ancestry_API_URL + "/btas/io/ListTreePersons"; }
        }

        [JsonIgnore]
        public string RedirectedURL { get; set; }
    }
}
