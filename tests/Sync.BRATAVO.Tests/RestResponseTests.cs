/*
 * Tests RestResponse against real HTTP answers from servers on the loopback address. One test runs
 * an HttpListener that answers two requests with the same JSON body. It checks status, success,
 * content and a UTC server date, then the constructors that take a stream or a string. The other
 * test writes a raw 201 reply with no Date header over a TcpListener, to check that this status is
 * unsuccessful and leaves ServerDateTime null. Send turns a library request into an HttpWebRequest
 * and returns the response even for error statuses.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Sync.BRATAVO.JSON;
using Xunit;

namespace Sync.BRATAVO.Tests
{
    public class RestResponseTests
    {
        /// <summary>
        /// Binds to port 0 so the system picks an unused port, reads that number back, then
        /// releases it for the HttpListener to use.
        /// </summary>
        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Sends a library request to a server on this machine and returns its answer.</summary>
        private static HttpWebResponse Send(IRestRequest request)
        {
            // Only the method, Accept type and timeout are copied from the request; no body is
            // written.
            var web = (HttpWebRequest)WebRequest.Create(request.EndPoint);
            web.Method = request.Method;
            web.Accept = request.Accept;
            web.Timeout = request.Timeout;
            try
            {
                return (HttpWebResponse)web.GetResponse();
            }
            catch (WebException e) when (e.Response is HttpWebResponse response)
            {
                return response;
            }
        }

        [Fact]
        public async Task LiveResponseGivesItsStatusDateAndBody()
        {
            var url = $"http://127.0.0.1:{FreePort()}/";
            using var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            var served = Task.Run(async () =>
            {
                // Exactly two requests are served, one for each Send below; served is awaited at
                // the end, so the test waits until both have been answered.
                for (var i = 0; i < 2; i++)
                {
                    var context = await listener.GetContextAsync();
                    var body = Encoding.UTF8.GetBytes("{\"Trees\":[]}");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });

            using (var web = Send(new API3GetMediaByURLRequest(url + "media/m1")))
            {
                var response = new RestResponse(web);
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.True(response.IsSuccessful);
                Assert.True(response.HasValue);
                Assert.Equal("{\"Trees\":[]}", response.Content);
                // The server date is expected as a UTC value within a minute of the test's own
                // clock.
                Assert.Equal(DateTimeKind.Utc, response.ServerDateTime.Value.Kind);
                Assert.InRange(response.ServerDateTime.Value, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
            }

            using (var web = Send(new API3GetMediaByURLRequest(url + "media/m2")))
            {
                // The body is read once here through GetResponseString. The two RestResponse
                // objects below take their content from the given stream or string, but still read
                // status and date from the same web response.
                Assert.Equal("{\"Trees\":[]}", await RestResponse.GetResponseString(web));
                var fromStream = new RestResponse(web, new MemoryStream(Encoding.UTF8.GetBytes("streamed")));
                Assert.Equal("streamed", fromStream.Content);
                Assert.True(fromStream.IsSuccessful);
                Assert.NotNull(fromStream.ServerDateTime);
                var fromString = new RestResponse(web, "given");
                Assert.Equal("given", fromString.Content);
                // Both constructors read the same web response, so their server dates have to
                // match.
                Assert.Equal(fromStream.ServerDateTime, fromString.ServerDateTime);
            }
            await served;
        }

        [Fact]
        public async Task ResponseThatIsNot200AndHasNoDateIsUnsuccessfulWithoutServerDate()
        {
            var server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            var served = Task.Run(async () =>
            {
                using var client = await server.AcceptTcpClientAsync();
                var stream = client.GetStream();
                var reader = new StreamReader(stream);
                // Reads request lines up to the blank line that ends the headers, so the client
                // has sent its whole request before the reply is written.
                while (!string.IsNullOrEmpty(await reader.ReadLineAsync())) { }
                // The reply has no Date header; Content-Length 4 with Connection: close lets the
                // client read exactly "made" and finish.
                await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 201 Created\r\nContent-Length: 4\r\nConnection: close\r\n\r\nmade"));
            });

            using (var web = Send(new API3GetMediaByURLRequest($"http://127.0.0.1:{((IPEndPoint)server.LocalEndpoint).Port}/media/m1")))
            {
                var response = new RestResponse(web);
                Assert.Equal(HttpStatusCode.Created, response.StatusCode);
                // IsSuccessful is expected to be false even for 201 Created, which HTTP counts as
                // a success status.
                Assert.False(response.IsSuccessful);
                Assert.Null(response.ServerDateTime);
                Assert.Equal("made", response.Content);
            }
            await served;
            server.Stop();
        }
    }
}
