/*
 * Describes a PUT that streams media to a fixed upload namespace path. The content type and an
 * optional extension query come from the constructor.
 */
using System.Text;
using Newtonsoft.Json;

namespace Sync.BRATAVO.JSON
{
    public class API3UploadMediaRequest : IRestRequest
    {
        private readonly string _extension;        
        /// <summary>
        /// Default used when the constructor gets a null or empty MIME type.
        /// </summary>
        private string _contentMimeType="image/*";

        public API3UploadMediaRequest(string contentMimeType, string extension = null)
        {
            if (!string.IsNullOrEmpty(contentMimeType))
            {
                _contentMimeType = contentMimeType;
            }

            if (!string.IsNullOrEmpty(extension))
            {
                _extension = extension;
            }
        }

        [JsonIgnore]
        public string Method
        {
            // PUT
            get { return "PUT"; }
        }

        [JsonIgnore]
        public int Timeout
        {
            get { return 180000; }
        }

        [JsonIgnore]
        public string Accept
        {
            // Unlike most request types here, Accept includes the charset.
            get { return "application/json; charset=utf-8"; }
        }

        [JsonIgnore]
        public string ContentType
        {
            get { return _contentMimeType; }
        }

        [JsonIgnore]
        public string EndPoint
        {            
            // Built on each read. For example, extension "jpg" yields the base URL plus
            // "/mediaupload/stream/namespaces/1093?extension=jpg". The extension is inserted as
            // given.
            get
            {
                var s = new StringBuilder();

                s.Append(ATM3Settings.Ancestry_API_URL + "/mediaupload/stream/namespaces/1093");
                if (!string.IsNullOrEmpty(_extension))
                {
                    s.AppendFormat("?extension={0}", _extension);
                }

                return s.ToString();                        
            }
        }

        [JsonIgnore]
        public string RedirectedURL { get; set; }
    }
}
