using System;
using Sync.BRATAVO;

namespace TaldaTor.Shared
{
    /// <summary>
    /// Where the service's resources are found; every location is built on
    /// ATM3Settings.Ancestry_API_URL.
    /// </summary>
    public static class LocationConfiguration
    {
        /// <summary>
        /// Builds the URLs of the service's resources
        /// </summary>
        public class LocationProvider
        {
            /// <summary>
            /// Gets the provider in use
            /// </summary>
            public static LocationProvider Current { get; } = new LocationProvider();

            /// <summary>
            /// Gets the URL of a media item in a collection
            /// </summary>
            public Uri GetGetMediaURL(string collectionId, string mediaId)
            {
                return new Uri(ATM3Settings.Ancestry_API_URL + "/mediaservice/media/namespaces/" + collectionId + "/media/" + mediaId);
            }
        }
    }
}
