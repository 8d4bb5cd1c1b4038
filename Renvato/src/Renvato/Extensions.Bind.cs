// The request binders of Extensions, written from their callers in ServerCommand*.cs: each reads the
// request (JSON body or query string) into 'T with the shared serializer settings and hands it to
// successHandler, or hands the failure text to parsingErrorHandler; both continue with next.
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Renvato
{
    public static partial class Extensions
    {
        public static async Task<FSharpOption<HttpContext>> TryBindJson<T>(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<T, HttpHandler> successHandler, HttpFunc next, HttpContext ctx)
        {
            string body;
            using (StreamReader reader = new StreamReader(ctx.Request.Body, Encoding.UTF8))
            {
                body = await reader.ReadToEndAsync().ConfigureAwait(false);
            }
            T model;
            try
            {
                model = JsonConvert.DeserializeObject<T>(body, SerializerSettings);
            }
            catch (Exception exception)
            {
                return await parsingErrorHandler.Invoke(exception.Message).Invoke(next).Invoke(ctx).ConfigureAwait(false);
            }
            if (model == null)
            {
                return await parsingErrorHandler.Invoke("empty request body").Invoke(next).Invoke(ctx).ConfigureAwait(false);
            }
            return await successHandler.Invoke(model).Invoke(next).Invoke(ctx).ConfigureAwait(false);
        }

        public static Task<FSharpOption<HttpContext>> BindJson<T>(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<T, HttpHandler> successHandler, HttpFunc next, HttpContext ctx) =>
            TryBindJson<T>(parsingErrorHandler, successHandler, next, ctx);

        public static Task<FSharpOption<HttpContext>> BindJsonRequest<T>(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<T, HttpHandler> successHandler, HttpFunc next, HttpContext ctx) =>
            TryBindJson<T>(parsingErrorHandler, successHandler, next, ctx);

        /// <summary>The query string as one JSON object (a key given twice becomes an array).</summary>
        public static Task<FSharpOption<HttpContext>> TryBindQuery<T>(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<T, HttpHandler> successHandler, HttpFunc next, HttpContext ctx)
        {
            JObject query = new JObject();
            foreach (var pair in ctx.Request.Query)
            {
                query[pair.Key] = pair.Value.Count == 1 ? new JValue(pair.Value[0]) : new JArray(pair.Value.ToArray());
            }
            T model;
            try
            {
                model = query.ToObject<T>(JsonSerializer.Create(SerializerSettings));
            }
            catch (Exception exception)
            {
                return parsingErrorHandler.Invoke(exception.Message).Invoke(next).Invoke(ctx);
            }
            return successHandler.Invoke(model).Invoke(next).Invoke(ctx);
        }

        public static Task<FSharpOption<HttpContext>> customBindQuery<T>(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<T, HttpHandler> successHandler, HttpFunc next, HttpContext ctx) =>
            TryBindQuery<T>(parsingErrorHandler, successHandler, next, ctx);

        /// <summary>A request with a body binds its JSON body, one without binds its query string.</summary>
        public static Task<FSharpOption<HttpContext>> TryBindRequest<T>(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<T, HttpHandler> successHandler, HttpFunc next, HttpContext ctx)
        {
            if (HttpMethods.IsGet(ctx.Request.Method) || HttpMethods.IsDelete(ctx.Request.Method) || ctx.Request.ContentLength == 0)
            {
                return TryBindQuery<T>(parsingErrorHandler, successHandler, next, ctx);
            }
            return TryBindJson<T>(parsingErrorHandler, successHandler, next, ctx);
        }
    }

    /// <summary>A value wrapped in an object, so it serializes as { "value": ... } rather than bare.</summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class ValueWrapper2<T>
    {
        internal T backingValue;

        public ValueWrapper2(T value)
        {
            backingValue = value;
        }

        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public T value => backingValue;
    }
}
