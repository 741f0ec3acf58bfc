/*
 * Gives a list-trees response a five-second local freshness window, measured from a receive time
 * that the caller sets.
 */
using System;
using Sync.BRATAVO.Model;

namespace Sync.BRATAVO.JSON
{
    public class API3ListTreeResponse : ListTreesResponse
    {
        /// <summary>
        /// Starts at the Unix epoch, so IsResponseValid stays false until ResponseDateTime is set.
        /// Its JsonIgnore keeps it at the epoch after deserialization.
        /// </summary>
        private DateTime _responseReceived = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private double _defaultLifeTimeSeconds = 5;

        [Newtonsoft.Json.JsonIgnore]        
        public DateTime ResponseDateTime
        {
            get
            {
                return _responseReceived;
            }
            set
            {
                _responseReceived = value;
            }
        }

        /// <summary>
        /// Received at 10:00:00 UTC, the response stays valid until just before 10:00:05 UTC.
        /// </summary>
        public bool IsResponseValid()
        {
            var responseExpirationTime = _responseReceived.AddSeconds(_defaultLifeTimeSeconds);

            return (DateTime.UtcNow < responseExpirationTime);
        }
    }
}
