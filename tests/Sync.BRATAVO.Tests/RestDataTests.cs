/*
 * Tests how BaseRestData and StreamRestData turn a request body into bytes. Text goes out as
 * UTF-8, while empty or null text gives no bytes. A stream is read whole from position zero. Two
 * private stream types drive the edge cases: one returns at most two bytes per read, so the reader
 * has to loop until the end, and the other cannot seek, which the constructor has to refuse.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    public class RestDataTests
    {
        [Fact]
        public void JsonTextIsSentAsUtf8Bytes()
        {
            // 'ë' takes two bytes in UTF-8, so the byte check would fail under any single-byte
            // encoding.
            var data = new BaseRestData("{\"Name\":\"Zoë\"}");

            Assert.True(data.HasValue);
            Assert.Equal("{\"Name\":\"Zoë\"}", data.Content);
            Assert.Equal(Encoding.UTF8.GetBytes("{\"Name\":\"Zoë\"}"), data.GetBytes());
        }

        [Fact]
        public void EmptyOrMissingTextHasNoBody()
        {
            Assert.False(new BaseRestData("").HasValue);
            Assert.Null(new BaseRestData("").GetBytes());
            Assert.Null(new BaseRestData(null).GetBytes());
        }

        [Fact]
        public void SeekableStreamIsReadWholeFromItsStart()
        {
            var stream = new MemoryStream(new byte[] { 1, 2, 3, 4, 5, 6, 7 });
            // The position is moved to 5 before wrapping, yet the expected bytes still start at 1,
            // so the stream has to be rewound rather than read from 5.
            stream.Position = 5;

            var data = new StreamRestData(stream);

            Assert.True(data.HasValue);
            // A stream body reports an empty string as its Content; its data is available only
            // through GetBytes.
            Assert.Equal(string.Empty, data.Content);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7 }, data.GetBytes());
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7 }, new StreamRestData(new TwoBytesAtATimeStream(new byte[] { 1, 2, 3, 4, 5, 6, 7 })).GetBytes());
            // An empty stream counts as having no value, just like empty text.
            Assert.False(new StreamRestData(new MemoryStream()).HasValue);
        }

        [Fact]
        public void IllegalStreamIsRefused()
        {
            var closed = new MemoryStream(new byte[] { 1 });
            // The disposed stream is one of the three inputs below, each of which is expected to
            // throw ArgumentException.
            closed.Dispose();

            Assert.Throws<ArgumentException>(() => new StreamRestData(null));
            Assert.Throws<ArgumentException>(() => new StreamRestData(closed));
            Assert.Throws<ArgumentException>(() => new StreamRestData(new ForwardOnlyStream()));
        }

        /// <summary>A seekable stream whose reads give at most two bytes, as a Read is allowed to.</summary>
        private class TwoBytesAtATimeStream : MemoryStream
        {
            public TwoBytesAtATimeStream(byte[] bytes) : base(bytes) { }
            /// <summary>
            /// Caps each read at two bytes; a reader that stopped after one Read would return only
            /// 1 and 2 of the seven bytes.
            /// </summary>
            public override int Read(byte[] buffer, int offset, int count) => base.Read(buffer, offset, Math.Min(2, count));
            public override int Read(Span<byte> buffer) => base.Read(buffer.Slice(0, Math.Min(2, buffer.Length)));
        }

        private class ForwardOnlyStream : MemoryStream
        {
            /// <summary>
            /// Only CanSeek is overridden, so the stream stays readable and the refusal can only
            /// come from its inability to seek.
            /// </summary>
            public override bool CanSeek => false;
        }
    }
}
