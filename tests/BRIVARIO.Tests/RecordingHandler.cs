/*
 * Gives Refit clients in tests an HTTP layer that never reaches the network. Client builds a Refit
 * interface over an HttpClient that sends through this handler, so every call ends up in
 * SendAsync. There it is recorded along with its body, and then answered or failed according to
 * Status, Failure and the answer queue. Answers must be queued before the calls that consume them,
 * in call order, and tests then read Requests, Bodies, Lines and Header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Refit;

namespace BRIVARIO.Tests
{
    /// <summary>
    /// Records each request and answers the queued JSON (single quotes stand for double ones), or an
    /// empty success envelope when nothing is queued.
    /// </summary>
    public sealed class RecordingHandler : HttpMessageHandler
    {
        /// <summary>
        /// First in, first out, so the n-th queued answer goes to the n-th request that succeeds.
        /// </summary>
        readonly Queue<string> answers = new Queue<string>();

        public List<HttpRequestMessage> Requests { get; } = new List<HttpRequestMessage>();
        public List<string> Bodies { get; } = new List<string>();
        public HttpStatusCode Status { get; set; } = HttpStatusCode.OK;
        /// <summary>When set, every request fails with it, as a refused connection does.</summary>
        public Exception Failure { get; set; }

        /// <summary>"METHOD path?query" of every request, in order.</summary>
        public IEnumerable<string> Lines => Requests.Select(r => $"{r.Method} {Uri.UnescapeDataString(r.RequestUri.PathAndQuery)}");

        /// <summary>
        /// Returns the handler so queuing can be chained straight into Client.
        /// </summary>
        public RecordingHandler Answer(params string[] json)
        {
            foreach (var answer in json)
                answers.Enqueue(answer.Replace('\'', '"'));
            return this;
        }

        public T Client<T>(string token = "token-1")
        {
            // Newtonsoft.Json serializes request bodies and reads the answers, and the getter
            // gives the token to interface methods that ask Refit for an Authorization header.
            var settings = new RefitSettings(new NewtonsoftJsonContentSerializer())
            {
                AuthorizationHeaderValueGetter = (request, cancellationToken) => new ValueTask<string>(token)
            };
            // The base address is never contacted and only shapes the recorded request URIs.
            return RestService.For<T>(new HttpClient(this) { BaseAddress = new Uri("http://127.0.0.1:9192") }, settings);
        }

        /// <summary>
        /// The index follows the order in Requests, several values are joined with commas, and a
        /// missing header gives null.
        /// </summary>
        public string Header(int request, string name) =>
            Requests[request].Headers.TryGetValues(name, out var values) ? string.Join(",", values) : null;

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The request is recorded before Failure is checked, but its body is not, so Bodies
            // indexes match Requests only while Failure is unset.
            Requests.Add(request);
            if (Failure != null)
                throw Failure;
            Bodies.Add(request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken));
            var json = answers.Count > 0 ? answers.Dequeue() : "{\"Status\":true}";
            // A non-success Status still carries the queued JSON as the response body.
            return new HttpResponseMessage(Status) { RequestMessage = request, Content = new StringContent(json, Encoding.UTF8, "application/json") };
        }
    }
}
