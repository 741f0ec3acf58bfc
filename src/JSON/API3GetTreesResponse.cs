/*
 * Adds a one-second local freshness window to a trees response, plus a fixed ErrorCode value that
 * marks a tree-not-found result.
 */
using System;
using Sync.BRATAVO.Model;

namespace Sync.BRATAVO.JSON
{
    public class API3GetTreesResponse : GetTreesResponse
    {
        /// <summary>
        /// MinValue keeps IsResponseValid false until a caller sets ResponseDateTime.
        /// </summary>
        private DateTime _responseReceived = DateTime.MinValue;
        private double _defaultLifeTimeSeconds = 1;
        private const Int32 kNotFoundError = 5;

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
        /// Valid while UtcNow is before the received time plus one second. For example, a response
        /// received at 10:00:00.000 UTC stops being valid at 10:00:01.000. Stored times should be
        /// UTC to match.
        /// </summary>
        public bool IsResponseValid()
        {
            var responseExpirationTime = _responseReceived.AddSeconds(_defaultLifeTimeSeconds);

            return (DateTime.UtcNow < responseExpirationTime);
        }

        /// <summary>
        /// Returns false for a null response as well as for any other error code.
        /// </summary>
        public static bool IsTreeNotFoundErrorResponse(API3GetTreesResponse r)
        {
            return r != null && r.ErrorCode == kNotFoundError;            
        }

        public static API3GetTreesResponse CreateTreeNotFoundErrorResponse()
        {            
            return new API3GetTreesResponse() { ErrorCode = kNotFoundError };
        }
    }
}
