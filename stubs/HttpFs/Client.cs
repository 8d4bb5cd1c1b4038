// Stand-in for Http.fs (module HttpFs.Client: Request, RequestModule, RequestHeader, RequestBody,
// ContentType, HttpMethod, Response, ResponseModule, getResponse). Requests are immutable values
// built up by the module functions and sent with System.Net.Http.HttpClient; getResponse and
// readBodyAsString are Hopac jobs (see the Hopac stand-in).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Hopac;
using Microsoft.FSharp.Core;

namespace HttpFs
{
    public static class Client
    {
        // Requests made with createUrl share one client, as a process-wide default.
        private static readonly Lazy<System.Net.Http.HttpClient> DefaultClient =
            new Lazy<System.Net.Http.HttpClient>(() => new System.Net.Http.HttpClient());

        public sealed class HttpMethod
        {
            internal readonly System.Net.Http.HttpMethod Value;
            private HttpMethod(System.Net.Http.HttpMethod value) { Value = value; }
            public static HttpMethod Get { get; } = new HttpMethod(System.Net.Http.HttpMethod.Get);
            public static HttpMethod Post { get; } = new HttpMethod(System.Net.Http.HttpMethod.Post);
            public override string ToString() => Value.Method;
        }

        public sealed class ContentType
        {
            public string typ { get; }
            public string subtype { get; }
            public FSharpOption<Encoding> charset { get; }
            public FSharpOption<string> boundary { get; }

            public ContentType(string typ, string subtype, FSharpOption<Encoding> charset, FSharpOption<string> boundary)
            {
                this.typ = typ;
                this.subtype = subtype;
                this.charset = charset;
                this.boundary = boundary;
            }

            public override string ToString()
            {
                var s = typ + "/" + subtype;
                if (charset != null) s += "; charset=" + charset.Value.WebName;
                if (boundary != null) s += "; boundary=" + boundary.Value;
                return s;
            }
        }

        public sealed class RequestHeader
        {
            internal readonly string Name;
            internal readonly string Value;
            private RequestHeader(string name, string value) { Name = name; Value = value; }

            public static RequestHeader NewCustom(string item1, string item2) => new RequestHeader(item1, item2);
            public static RequestHeader NewContentType(ContentType item) => new RequestHeader("Content-Type", item.ToString());
            public static RequestHeader NewAuthorization(string item) => new RequestHeader("Authorization", item);
            public static RequestHeader NewContentEncoding(string item) => new RequestHeader("Content-Encoding", item);
        }

        public sealed class RequestBody
        {
            internal readonly byte[] Bytes;
            internal readonly string Text;
            private RequestBody(byte[] bytes, string text) { Bytes = bytes; Text = text; }

            public static RequestBody NewBodyString(string item) => new RequestBody(null, item);
            public static RequestBody NewBodyRaw(byte[] item) => new RequestBody(item, null);
        }

        public sealed class Request
        {
            public Uri url { get; }
            public HttpMethod method { get; }
            internal readonly IReadOnlyList<RequestHeader> headers;
            internal readonly RequestBody body;
            internal readonly System.Net.Http.HttpClient httpClient;

            internal Request(Uri url, HttpMethod method, IReadOnlyList<RequestHeader> headers, RequestBody body, System.Net.Http.HttpClient httpClient)
            {
                this.url = url;
                this.method = method;
                this.headers = headers;
                this.body = body;
                this.httpClient = httpClient;
            }
        }

        public sealed class Response : IDisposable
        {
            private readonly HttpResponseMessage message;
            public int statusCode { get; }
            public Stream body { get; }

            internal Response(HttpResponseMessage message, Stream body)
            {
                this.message = message;
                statusCode = (int)message.StatusCode;
                this.body = body;
            }

            internal Encoding CharacterSet()
            {
                var name = message.Content?.Headers.ContentType?.CharSet;
                if (!string.IsNullOrEmpty(name))
                {
                    try { return Encoding.GetEncoding(name.Trim('"')); } catch (ArgumentException) { }
                }
                return Encoding.UTF8;
            }

            public void Dispose()
            {
                body?.Dispose();
                message.Dispose();
            }
        }

        public static class RequestModule
        {
            public static Request createUrl(HttpMethod method, string url) =>
                new Request(new Uri(url), method, Array.Empty<RequestHeader>(), null, DefaultClient.Value);

            public static Request createWithClient(System.Net.Http.HttpClient client, HttpMethod method, Uri url) =>
                new Request(url, method, Array.Empty<RequestHeader>(), null, client);

            /// <summary>Sets a header, replacing one of the same name.</summary>
            public static Request setHeader(RequestHeader header, Request request)
            {
                var headers = new List<RequestHeader>();
                foreach (var h in request.headers)
                    if (!string.Equals(h.Name, header.Name, StringComparison.OrdinalIgnoreCase))
                        headers.Add(h);
                headers.Add(header);
                return new Request(request.url, request.method, headers, request.body, request.httpClient);
            }

            public static Request body(RequestBody body, Request request) =>
                new Request(request.url, request.method, request.headers, body, request.httpClient);
        }

        public static class ResponseModule
        {
            /// <summary>Reads the whole body as text, in the response's charset (UTF-8 when none is given).</summary>
            public static Job<string> readBodyAsString(Response response) =>
                new TaskJob<string>(async () =>
                {
                    using (var reader = new StreamReader(response.body, response.CharacterSet(), false, 4096, true))
                        return await reader.ReadToEndAsync().ConfigureAwait(false);
                });
        }

        /// <summary>Sends the request when the job runs; any status code gives a Response.</summary>
        public static Alt<Response> getResponse(Request request) =>
            new TaskAlt<Response>(ct => SendAsync(request, ct));

        private static async Task<Response> SendAsync(Request request, CancellationToken ct)
        {
            using var message = new HttpRequestMessage(request.method.Value, request.url);
            var m = request.method.Value;
            if (request.body != null || (m != System.Net.Http.HttpMethod.Get && m != System.Net.Http.HttpMethod.Head))
            {
                var bytes = request.body == null ? Array.Empty<byte>()
                    : request.body.Bytes ?? Encoding.UTF8.GetBytes(request.body.Text ?? "");
                message.Content = new ByteArrayContent(bytes);
            }
            foreach (var h in request.headers)
            {
                if (!message.Headers.TryAddWithoutValidation(h.Name, h.Value))
                    message.Content?.Headers.TryAddWithoutValidation(h.Name, h.Value);
            }
            var response = await request.httpClient.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, ct).ConfigureAwait(false);
            var stream = await response.Content.ReadAsStreamAsync(ct).ConfigureAwait(false);
            return new Response(response, stream);
        }
    }
}
