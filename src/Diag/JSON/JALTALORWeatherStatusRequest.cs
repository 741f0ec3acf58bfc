/*
 * Describes a GET request to a weather status service for a sender that works through
 * IRestRequest. The constructor stores the caller's values, and EndPoint builds a fresh query URL
 * from them on every read, adding the current UTC time and a query type. Every property is marked
 * JsonIgnore, so serializing the object emits none of them.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;

namespace Sync.BRATAVO.Diag.JSON
{
    public class JALTALORWeatherStatusRequest : IRestRequest
    {
        private string _platform;
        private string _version;
        private string _localization;
        private string _uuid;
        private string _serverEndPoint;
        private bool _isFromTimer;

        /// <summary>
        /// serverEndPoint should have no trailing slash, since EndPoint adds one before
        /// "weather/status".
        /// </summary>
        public JALTALORWeatherStatusRequest(string platform, string version, string localization, string uuid, bool isFromTimer, string serverEndPoint = "https://status.service.example")
        {
            _platform = platform;
            _version = version;
            _localization = localization;
            _uuid = uuid;
            _isFromTimer = isFromTimer;
            _serverEndPoint = serverEndPoint;
        }

        #region IRestRequest implementation

        [JsonIgnore]
        public string Method
        {
            get
            {
                return "GET";
            }
        }

        [JsonIgnore]
        public int Timeout
        {
            get
            {
                return 180000;
            }
        }

        [JsonIgnore]
        public string Accept
        {
            get
            {
                return "application/json";
            }
        }

        [JsonIgnore]
        public string ContentType
        {
            get
            {
                return "application/json; charset=utf-8";
            }
        }

        [JsonIgnore]
        public string EndPoint
        {
            get
            {
                // The time is milliseconds since the Unix epoch as a double, so it can carry a
                // fraction; one second past the epoch gives 1000. InvariantCulture keeps the
                // decimal point a period, and two reads seldom yield the same URL.
                return String.Format(CultureInfo.InvariantCulture, "{0}/weather/status?platform={1}&build={2}&uid={3}&timeutc={4}&query_type={5}",
                                     _serverEndPoint,
                                     _platform,
                                     _version,
                                     _uuid,
                                     (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds,
                                     ((_isFromTimer == true)?"icon_status":"sync")
                                    );
            }
        }

        /// <summary>
        /// EndPoint never reads this value.
        /// </summary>
        [JsonIgnore]
        public string RedirectedURL
        {
            get;
            set;
        }

        #endregion
    }
}
