// Stand-in for Giraffe (Core, Routing, HttpContextExtensions, Json.ISerializer, AddGiraffe,
// UseGiraffe): F#-style HTTP handlers run on ASP.NET Core. An HttpFunc is
// FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> (None = not handled, Some = done);
// an HttpHandler is FSharpFunc<HttpFunc, HttpFunc>, as the callers' aliases spell it.
using System;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Giraffe
{
    public static class Json
    {
        /// <summary>The JSON serializer handlers use; taken from the request's services.</summary>
        public interface ISerializer
        {
            string SerializeToString<T>(T value);
            byte[] SerializeToBytes<T>(T value);
            T Deserialize<T>(string json);
            T Deserialize<T>(byte[] bytes);
        }

        /// <summary>Default serializer registered by AddGiraffe (System.Text.Json).</summary>
        internal sealed class SystemTextJsonSerializer : ISerializer
        {
            public string SerializeToString<T>(T value) => System.Text.Json.JsonSerializer.Serialize(value);
            public byte[] SerializeToBytes<T>(T value) => System.Text.Json.JsonSerializer.SerializeToUtf8Bytes(value);
            public T Deserialize<T>(string json) => System.Text.Json.JsonSerializer.Deserialize<T>(json);
            public T Deserialize<T>(byte[] bytes) => System.Text.Json.JsonSerializer.Deserialize<T>(bytes);
        }
    }

    public static class HttpContextExtensions
    {
        public static FSharpResult<string, string> GetRequestHeader(this HttpContext ctx, string key)
        {
            if (ctx.Request.Headers.TryGetValue(key, out var value) && value.Count > 0)
                return FSharpResult<string, string>.NewOk(value.ToString());
            return FSharpResult<string, string>.NewError("HTTP request header '" + key + "' is missing.");
        }

        public static void SetHttpHeader(this HttpContext ctx, string key, object value)
        {
            ctx.Response.Headers[key] = value?.ToString();
        }

        public static async Task<FSharpOption<HttpContext>> WriteBytesAsync(this HttpContext ctx, byte[] bytes)
        {
            ctx.Response.ContentLength = bytes.Length;
            if (!HttpMethods.IsHead(ctx.Request.Method))
                await ctx.Response.Body.WriteAsync(bytes, 0, bytes.Length).ConfigureAwait(false);
            return FSharpOption<HttpContext>.Some(ctx);
        }

        /// <summary>Serializes with the registered Json.ISerializer and writes it as the JSON body.</summary>
        public static Task<FSharpOption<HttpContext>> WriteJsonAsync<T>(this HttpContext ctx, T dataObj)
        {
            var serializer = ctx.RequestServices?.GetService<Json.ISerializer>() ?? new Json.SystemTextJsonSerializer();
            ctx.Response.ContentType = "application/json; charset=utf-8";
            return ctx.WriteBytesAsync(serializer.SerializeToBytes(dataObj));
        }

        public static Task<FSharpOption<HttpContext>> WriteTextAsync(this HttpContext ctx, string str)
        {
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            return ctx.WriteBytesAsync(Encoding.UTF8.GetBytes(str));
        }
    }

    public static class Core
    {
        private static readonly Task<FSharpOption<HttpContext>> NotHandled = Task.FromResult<FSharpOption<HttpContext>>(null);

        /// <summary>Ends the pipeline as handled (Some ctx), without running later handlers.</summary>
        public static HttpFunc earlyReturn { get; } = new EarlyReturn();

        /// <summary>handler1 >=> handler2: handler1 runs first and hands on to handler2.</summary>
        public static FSharpFunc<HttpHandler, FSharpFunc<HttpHandler, HttpHandler>> op_GreaterEqualsGreater { get; } = new Compose();

        /// <summary>Tries the handlers in order; the first that gives Some wins, else None.</summary>
        public static HttpFunc choose(FSharpList<HttpHandler> handlers, HttpFunc next) => new Choose(handlers, next);

        public static Task<FSharpOption<HttpContext>> setStatusCode(int statusCode, HttpFunc next, HttpContext ctx)
        {
            ctx.Response.StatusCode = statusCode;
            return next.Invoke(ctx);
        }

        public static Task<FSharpOption<HttpContext>> setBodyFromString(string str, HttpFunc next, HttpContext ctx) =>
            ctx.WriteBytesAsync(Encoding.UTF8.GetBytes(str));

        public static Task<FSharpOption<HttpContext>> json<T>(T dataObj, HttpFunc next, HttpContext ctx) =>
            ctx.WriteJsonAsync(dataObj);

        public static HttpHandler text(string str) => new Text(str);

        private sealed class EarlyReturn : HttpFunc
        {
            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx) => Task.FromResult(FSharpOption<HttpContext>.Some(ctx));
        }

        private sealed class Compose : OptimizedClosures.FSharpFunc<HttpHandler, HttpHandler, HttpHandler>
        {
            public override HttpHandler Invoke(HttpHandler handler1, HttpHandler handler2) => new Composed(handler1, handler2);
        }

        private sealed class Composed : HttpHandler
        {
            private readonly HttpHandler handler1, handler2;
            internal Composed(HttpHandler handler1, HttpHandler handler2) { this.handler1 = handler1; this.handler2 = handler2; }
            public override HttpFunc Invoke(HttpFunc final) => handler1.Invoke(handler2.Invoke(final));
        }

        private sealed class Choose : HttpFunc
        {
            private readonly FSharpList<HttpHandler> handlers;
            private readonly HttpFunc next;
            internal Choose(FSharpList<HttpHandler> handlers, HttpFunc next) { this.handlers = handlers; this.next = next; }

            public override async Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                foreach (var handler in handlers)
                {
                    var result = await handler.Invoke(next).Invoke(ctx).ConfigureAwait(false);
                    if (result != null)
                        return result;
                }
                return null;
            }
        }

        private sealed class Text : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            private readonly string str;
            internal Text(string str) { this.str = str; }
            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx) => ctx.WriteTextAsync(str);
        }

        internal static Task<FSharpOption<HttpContext>> skipPipeline => NotHandled;
    }

    public static class Routing
    {
        /// <summary>Hands on to next when the request path equals path exactly, else not handled.</summary>
        public static Task<FSharpOption<HttpContext>> route(string path, HttpFunc next, HttpContext ctx) =>
            string.Equals(ctx.Request.Path.ToString(), path, StringComparison.Ordinal) ? next.Invoke(ctx) : Core.skipPipeline;
    }
}

namespace Giraffe.Middleware
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>Registers the default JSON serializer (a later registration replaces it).</summary>
        public static IServiceCollection AddGiraffe(this IServiceCollection svc)
        {
            svc.TryAddSingleton<Json.ISerializer>(new Json.SystemTextJsonSerializer());
            return svc;
        }
    }

    public static class ApplicationBuilderExtensions
    {
        /// <summary>Runs the handler for each request; a request it does not handle goes on to the next middleware.</summary>
        public static void UseGiraffe(this IApplicationBuilder builder, HttpHandler handler)
        {
            var func = handler.Invoke(Core.earlyReturn);
            builder.Use(async (ctx, next) =>
            {
                var result = await func.Invoke(ctx).ConfigureAwait(false);
                if (result == null)
                    await next().ConfigureAwait(false);
            });
        }
    }
}
