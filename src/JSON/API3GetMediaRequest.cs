/*
 * Builds a media request from the current location provider and passes the resolved absolute URI
 * to the by-URL base.
 */
using TaldaTor.Shared;

namespace Sync.BRATAVO.JSON
{
    public class API3GetMediaRequest : API3GetMediaByURLRequest
    {
        private string _mediaId;
        private string _collectionId;

        /// <summary>
        /// The argument order flips: the provider is called with collectionId first and mediaId
        /// second.
        /// </summary>
        public API3GetMediaRequest(string mediaId, string collectionId)
            : base(LocationConfiguration.LocationProvider.Current.GetGetMediaURL(collectionId, mediaId).AbsoluteUri)
        {
            _mediaId = mediaId;
            _collectionId = collectionId;
        }
    }
}
