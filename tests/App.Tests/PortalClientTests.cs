using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace App.Tests
{
    public class PortalClientTests
    {
        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // Answers one request with the given status and body and hands back that request's url and header values.
        private static async Task<(bool result, string url, string[] headers)> AskAddress(int status, string body)
        {
            int port = FreePort();
            using (var server = new HttpListener())
            {
                server.Prefixes.Add($"http://localhost:{port}/");
                server.Start();
                var answer = server.GetContextAsync().ContinueWith(t =>
                {
                    var ctx = t.Result;
                    var bytes = Encoding.UTF8.GetBytes(body);
                    ctx.Response.StatusCode = status;
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                    var req = ctx.Request;
                    return (req.Url.ToString(), req.Headers.AllKeys.Select(k => req.Headers[k]).ToArray());
                });
                bool result = await new Data.BillingApiClient($"http://localhost:{port}/", "key").AddressExistsAsync("123");
                var (url, headers) = await answer;
                return (result, url, headers);
            }
        }

        [Fact]
        public async Task AddressLookupSendsKeyAndCodeAndReadsTheAnswer()
        {
            var (result, url, headers) = await AskAddress(200, "{\"success\":true,\"existiert\":true}");
            Assert.True(result);
            Assert.Contains("=123", url);
            Assert.Contains("key", headers);
        }

        [Fact]
        public async Task AddressLookupIsFalseOnServerErrorOrGarbage()
        {
            Assert.False((await AskAddress(500, "oops")).result);
            Assert.False((await AskAddress(200, "<html>")).result);
        }
    }
}
