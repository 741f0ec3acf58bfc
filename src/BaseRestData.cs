namespace Sync.BRATAVO
{
    using System.Text;

    /// <summary>
    /// Represents a base data that transferred in requests (can be string or binary stream) 
    /// </summary>
    public class BaseRestData : IRestData
    {
        /// <summary>
        /// Serialized content
        /// </summary>
        protected string _content;


        /// <summary>
        /// UTF-8 is fixed in the constructor, so GetBytes always encodes with it and callers can't
        /// pick another encoding.
        /// </summary>
        private readonly Encoding _encoding;

        /// <summary>
        /// Ctor
        /// </summary>
        public BaseRestData(string value)
        {
            _encoding = Encoding.UTF8;
            _content = value;
        }
        

        /// <summary>
        /// Writes an object into array of bytes
        /// </summary>
        public byte[] GetBytes()
        {
            // Null and empty content both count as no value, so GetBytes returns null rather than
            // an empty array and callers must check for null before writing a body.
            if (HasValue)
                return _encoding.GetBytes(_content);
            return null;
        }

        /// <summary>
        /// Returns true, if object has JSON data to transfer
        /// </summary>
        public bool HasValue { get { return !string.IsNullOrEmpty(_content); } }

        /// <summary>
        /// Returns a Json content if any
        /// </summary>
        public string Content { get { return _content; } }
    }
}
