namespace Sync.BRATAVO
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Threading.Tasks;

    /// <summary>
    /// This is a wrapper for an API JSON response
    /// </summary>
    public class RestResponse: IRestResponse
    {
        /// <summary>
        /// Ctor
        /// </summary>
        public RestResponse(HttpWebResponse webResponse)
        {
            // The server date is read before the body stream is consumed and disposed, and it is
            // null when the Date header is missing or can't be parsed.
            ServerDateTime = GetDateTimeFromResponse(webResponse);

            // The status is copied from the response as it is; IsSuccessful is true only for 200,
            // so other 2xx codes such as 201 or 204 count as unsuccessful.
            StatusCode = webResponse.StatusCode;
            StatusDescription = webResponse.StatusDescription;

            using (var stream = webResponse.GetResponseStream())
            {
                // A missing stream leaves Content null, which HasValue reports the same way as an
                // empty body.
                if (stream == null)
                {
                    Content = null;
                }
                else
                {
                    // StreamReader falls back to UTF-8 unless a byte order mark is found; the
                    // response's charset is not consulted.
                    using (var reader = new System.IO.StreamReader(stream))
                    {
                        Content = reader.ReadToEnd();
                    }
                }
            }
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public RestResponse(HttpWebResponse webResponse, Stream stream)
        {
            ServerDateTime = GetDateTimeFromResponse(webResponse);

            // The status is set to OK and not read from webResponse, so IsSuccessful is always
            // true for this constructor and the next one.
            StatusCode = HttpStatusCode.OK;
            StatusDescription = string.Empty;

            // Disposing the reader also disposes the stream the caller passed in.
            using (var reader = new StreamReader(stream))
            {
                Content = reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Ctor
        /// </summary>
        public RestResponse(HttpWebResponse webResponse, string content)
        {
            ServerDateTime = GetDateTimeFromResponse(webResponse);

            StatusCode = HttpStatusCode.OK;
            StatusDescription = string.Empty;
            Content = content;
        }

        /// <summary>
        /// Gets a ServerDateTime
        /// </summary>
        public DateTime? ServerDateTime { get; }

        /// <summary>
        /// Gets if response is successful
        /// </summary>
        public bool IsSuccessful => this.StatusCode == HttpStatusCode.OK;

        /// <summary>
        /// Gets status Code of REST execution
        /// </summary>
        public HttpStatusCode StatusCode { get; }

        /// <summary>
        /// Gets textual representation of the response state received
        /// </summary>
        public string StatusDescription { get; }

        /// <summary>
        /// Gets a JSON serialized object
        /// </summary>
        public string Content { get; }

        /// <summary>
        /// Gets if a response has value
        /// </summary>
        public bool HasValue => !string.IsNullOrEmpty(Content);

        /// <summary>
        /// Extracts the date header from web response and converts it to a date-time
        /// </summary>
        private static DateTime? GetDateTimeFromResponse(HttpWebResponse webResponse)
        {
            // The null-conditional lets a null response give a null date instead of throwing, but
            // only in this helper; the first constructor still dereferences webResponse for its
            // status.
            var responseDate = webResponse?.Headers[HttpResponseHeader.Date];
            // AdjustToUniversal returns UTC; the RFC 1123 "GMT" suffix is honoured when parsing,
            // and AssumeLocal applies only when no zone is given.
            return !string.IsNullOrEmpty(responseDate)
                && DateTime.TryParse(responseDate,
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeLocal | DateTimeStyles.AdjustToUniversal,
                    out var dateTime)
                ? dateTime
                : (DateTime?) null;
        }

        public static async Task<string> GetResponseString(HttpWebResponse webResponse)
        {
            using (var responseStream = webResponse.GetResponseStream())
            {
                if (responseStream == null) return null;
                using (var reader = new StreamReader(responseStream))
                {
                    return await reader.ReadToEndAsync();
                }
            }
        }
    }
}
