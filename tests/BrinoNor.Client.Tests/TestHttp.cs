using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace BrinoNor.Client.Tests
{
    /// <summary>Records the request a client sends and answers it with the given status and JSON.</summary>
    public sealed class RecordingHandler : HttpMessageHandler
    {
        public HttpStatusCode Status { get; set; } = HttpStatusCode.OK;

        public string Json { get; set; } = "";

        public HttpRequestMessage Request { get; private set; }

        public string Body { get; private set; }

        /// <summary>Method, path and query as sent.</summary>
        public string Seen => Request.Method + " " + Request.RequestUri.PathAndQuery;

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Request = request;
            Body = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
            return new HttpResponseMessage(Status) { Content = new StringContent(Json, Encoding.UTF8, "application/json") };
        }
    }

    /// <summary>A loopback HTTP listener, for the registrations that make their own HttpClient.</summary>
    public sealed class LoopbackServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public LoopbackServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            _listener.Prefixes.Add(Url);
            _listener.Start();
        }

        public string Url { get; }

        /// <summary>Answers the next request with the JSON and returns its method, path and query.</summary>
        public async Task<string> AnswerOnceAsync(string json)
        {
            var context = await _listener.GetContextAsync();
            var seen = context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery;
            var bytes = Encoding.UTF8.GetBytes(json);
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
            return seen;
        }

        public void Dispose() => _listener.Close();
    }
}
