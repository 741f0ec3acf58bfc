namespace Sync.BRATAVO
{
    using System;
    using System.IO;

    /// <summary>
    /// Represents a stream data that transferred in requests (can be string or binary stream) 
    /// </summary>
    public class StreamRestData : IRestData
    {
        /// <summary>
        /// Buffer with all data
        /// </summary>
        private byte[] _bytes;

        /// <summary>
        /// Ctor
        /// </summary>
        public StreamRestData(Stream stream)
        {
            // Seeking is required because the whole stream is read from position zero into one
            // buffer sized from Length.
            if (null == stream || !stream.CanSeek || !stream.CanRead)
                throw new ArgumentException("Illegal stream");
            try
            {
                stream.Seek(0, SeekOrigin.Begin);
                _bytes = new byte[stream.Length];
                // Reads until the buffer is full, since one Read may give fewer bytes than asked.
                stream.ReadExactly(_bytes, 0, _bytes.Length);
            }
            catch (Exception)
            {
                // The buffer is cleared before rethrowing, so HasValue would report false for an
                // instance left in that state.
                _bytes = null;
                throw;
            }
        }

        /// <summary>
        /// Returns a Json content if any
        /// </summary>
        public string Content => string.Empty;

        /// <summary>
        /// Returns true, if object has JSON data to transfer
        /// </summary>
        public bool HasValue => (null != _bytes) && (0 != _bytes.Length);

        /// <summary>
        /// Writes an object into array of bytes
        /// </summary>
        public byte[] GetBytes()
        {
            // The internal buffer is handed out directly rather than copied, so changes made by a
            // caller show up in later calls.
            return _bytes;
        }
    }
}
