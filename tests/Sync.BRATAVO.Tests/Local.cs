using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    /// <summary>
    /// Points every call at this machine, and reads a request as a caller sends it.
    /// </summary>
    internal static class Local
    {
        public const string Url = "http://127.0.0.1:5080";

        [ModuleInitializer]
        internal static void PointAtThisMachine() => ATM3Settings.Ancestry_API_URL = Url;

        /// <summary>The JSON body a caller sends for the request.</summary>
        public static JObject Body(object request) => JObject.Parse(JsonConvert.SerializeObject(request));

        public static void AssertCall(IRestRequest request, string method, string path,
            string accept = "application/json", string contentType = "application/json; charset=utf-8")
        {
            Assert.Equal(method, request.Method);
            Assert.Equal(Url + path, request.EndPoint);
            Assert.Equal(accept, request.Accept);
            Assert.Equal(contentType, request.ContentType);
            Assert.Equal(180000, request.Timeout);
        }
    }
}
