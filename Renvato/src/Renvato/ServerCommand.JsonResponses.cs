/*
 * Wraps captured values as Giraffe HTTP handlers for ServerCommand. Each nested class is a
 * two-argument F# closure that takes the next handler and the HttpContext. Its constructor stores
 * one value, and Invoke passes that value to a single call: Giraffe's json writer, Giraffe's
 * setStatusCode, or ServerCommand.HandleAiModelAdd. A status-code handler sets the status and then
 * calls next, while a json handler writes the body and stops, so in one pipeline the status
 * handler has to come first. Classes of the same kind behave the same and differ only in the value
 * they capture.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
namespace Renvato
{
  public static partial class ServerCommand
  {
    /// <summary>
    /// Closure that writes a fixed string as the JSON response body. The OptimizedClosures base
    /// lets F# callers apply next and ctx together in one Invoke call, with no intermediate
    /// partially applied function.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringResponseOne : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      /// <summary>
      /// The captured payload, hidden from debugger views. It is public and mutable, so changing it
      /// after construction changes what later invocations write.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public string dataObj;
      /// <summary>
      /// Only stores the value, with no check. A null string is kept as is and only reaches the
      /// serializer when Invoke runs.
      /// </summary>
      [DebuggerNonUserCode]
      internal JsonStringResponseOne(string value)
      {
        dataObj = value;
      }

      /// <summary>
      /// next is received but not used, because the json call below ends the pipeline itself.
      /// </summary>
      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Giraffe's json sends the string through the JSON serializer, so it goes out as a quoted
        // JSON string literal with a JSON content type. For example, the text ok is written as
        // "ok". The returned task completes the response here, without calling next.
        return Giraffe.Core.json<string>(dataObj, next, ctx);
      }
    }

    /// <summary>
    /// Behaves exactly like JsonStringResponseOne, but is a separate type holding its own captured
    /// string.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringResponseTwo : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public string dataObj;
      [DebuggerNonUserCode]
      internal JsonStringResponseTwo(string value)
      {
        dataObj = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // The same serialization as the other string closures: a quoted JSON string, and next is
        // never called.
        return Giraffe.Core.json<string>(dataObj, next, ctx);
      }
    }

    /// <summary>
    /// Closure that sets the HTTP status code and then hands control to the next handler.
    /// </summary>
    [Serializable]
    internal sealed class StatusCodeResponseOne : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      /// <summary>
      /// Stored as a plain int and not range-checked here, so whatever integer is captured reaches
      /// the ASP.NET Core response when Invoke runs.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;
      [DebuggerNonUserCode]
      internal StatusCodeResponseOne(int value)
      {
        statusCode = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // setStatusCode assigns ctx.Response.StatusCode and then calls next with ctx, so the
        // handler that follows decides the body. This must run before anything starts writing the
        // response, because ASP.NET Core rejects status changes once the headers have been sent.
        return Giraffe.Core.setStatusCode(statusCode, next, ctx);
      }
    }

    /// <summary>
    /// Closure that binds one model-add request to ServerCommand.HandleAiModelAdd, so the request
    /// can be used wherever a Giraffe handler is expected.
    /// </summary>
    [Serializable]
    internal sealed class AddModelHttpHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      /// <summary>
      /// The request captured at construction. Unlike the fields of the other closures, it has no
      /// DebuggerBrowsable attribute, so it stays visible in debugger views.
      /// </summary>
      public ServerTypes.AiModelAddRequest request;
      [DebuggerNonUserCode]
      internal AddModelHttpHandler(ServerTypes.AiModelAddRequest value)
      {
        request = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Always passes ServerCommand.DefaultDependencies instead of a per-instance value, so
        // every request built through this type shares those dependencies. next and ctx are
        // forwarded unchanged, and HandleAiModelAdd decides whether the pipeline continues.
        return ServerCommand.HandleAiModelAdd(ServerCommand.DefaultDependencies, request, next, ctx);
      }
    }

    /// <summary>
    /// Same status-then-continue closure as StatusCodeResponseOne, holding its own code.
    /// </summary>
    [Serializable]
    internal sealed class StatusCodeResponseTwo : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;
      [DebuggerNonUserCode]
      internal StatusCodeResponseTwo(int value)
      {
        statusCode = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Sets the status and calls next, so the handler composed after it writes the body.
        return Giraffe.Core.setStatusCode(statusCode, next, ctx);
      }
    }

    /// <summary>
    /// Closure that writes a JsonEnvelope&lt;string&gt; as the response body, instead of a bare
    /// string.
    /// </summary>
    [Serializable]
    internal sealed class JsonEnvelopeResponseOne : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      /// <summary>
      /// The envelope is captured once, and the same instance is serialized on every invocation of
      /// this closure.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public JsonEnvelope<string> dataObj;
      [DebuggerNonUserCode]
      internal JsonEnvelopeResponseOne(JsonEnvelope<string> value)
      {
        dataObj = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // The type argument is the envelope type, so the serializer writes the whole envelope
        // object and the string it carries appears inside it rather than as the entire body. As
        // with the string closures, next is not called.
        return Giraffe.Core.json<JsonEnvelope<string>>(dataObj, next, ctx);
      }
    }

    /// <summary>
    /// Status-code closure with the same behaviour as the other StatusCodeResponse types.
    /// </summary>
    [Serializable]
    internal sealed class StatusCodeResponseThree : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;
      [DebuggerNonUserCode]
      internal StatusCodeResponseThree(int value)
      {
        statusCode = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Any status code is accepted here; an unusual value only fails later, if ASP.NET Core
        // refuses it when assigning the status.
        return Giraffe.Core.setStatusCode(statusCode, next, ctx);
      }
    }

    /// <summary>
    /// String-body closure, identical in behaviour to JsonStringResponseOne.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringResponseThree : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public string dataObj;
      [DebuggerNonUserCode]
      internal JsonStringResponseThree(string value)
      {
        dataObj = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        return Giraffe.Core.json<string>(dataObj, next, ctx);
      }
    }

    /// <summary>
    /// Status-code closure; its pipeline position matters, since it must come before any body
    /// writer.
    /// </summary>
    [Serializable]
    internal sealed class StatusCodeResponseFour : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;
      [DebuggerNonUserCode]
      internal StatusCodeResponseFour(int value)
      {
        statusCode = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        return Giraffe.Core.setStatusCode(statusCode, next, ctx);
      }
    }

    /// <summary>
    /// String-body closure; the captured text is serialized, not written raw.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringResponseFour : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public string dataObj;
      [DebuggerNonUserCode]
      internal JsonStringResponseFour(string value)
      {
        dataObj = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        return Giraffe.Core.json<string>(dataObj, next, ctx);
      }
    }

    /// <summary>
    /// Status-code closure holding its own captured integer.
    /// </summary>
    [Serializable]
    internal sealed class StatusCodeResponseFive : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;
      [DebuggerNonUserCode]
      internal StatusCodeResponseFive(int value)
      {
        statusCode = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        return Giraffe.Core.setStatusCode(statusCode, next, ctx);
      }
    }

    /// <summary>
    /// String-body closure that ends the pipeline after writing.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringResponseFive : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public string dataObj;
      [DebuggerNonUserCode]
      internal JsonStringResponseFive(string value)
      {
        dataObj = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        return Giraffe.Core.json<string>(dataObj, next, ctx);
      }
    }

    /// <summary>
    /// Status-code closure that continues to next after setting the status.
    /// </summary>
    [Serializable]
    internal sealed class StatusCodeResponseSix : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;
      [DebuggerNonUserCode]
      internal StatusCodeResponseSix(int value)
      {
        statusCode = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        return Giraffe.Core.setStatusCode(statusCode, next, ctx);
      }
    }

    /// <summary>
    /// String-body closure, the same as the other JsonStringResponse types.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringResponseSix : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public string dataObj;
      [DebuggerNonUserCode]
      internal JsonStringResponseSix(string value)
      {
        dataObj = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        return Giraffe.Core.json<string>(dataObj, next, ctx);
      }
    }

    /// <summary>
    /// String-body closure; a null dataObj is passed to the serializer unchanged.
    /// </summary>
    [Serializable]
    internal sealed class JsonStringResponseSeven : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public string dataObj;
      [DebuggerNonUserCode]
      internal JsonStringResponseSeven(string value)
      {
        dataObj = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        return Giraffe.Core.json<string>(dataObj, next, ctx);
      }
    }

    /// <summary>
    /// Status-code closure, the same pattern as StatusCodeResponseOne.
    /// </summary>
    [Serializable]
    internal sealed class StatusCodeResponseSeven : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;
      [DebuggerNonUserCode]
      internal StatusCodeResponseSeven(int value)
      {
        statusCode = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        return Giraffe.Core.setStatusCode(statusCode, next, ctx);
      }
    }

    /// <summary>
    /// Status-code closure; setting the status again later in the same pipeline would overwrite
    /// this value while headers are still unsent.
    /// </summary>
    [Serializable]
    internal sealed class StatusCodeResponseEight : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;
      [DebuggerNonUserCode]
      internal StatusCodeResponseEight(int value)
      {
        statusCode = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        return Giraffe.Core.setStatusCode(statusCode, next, ctx);
      }
    }

    /// <summary>
    /// Envelope closure, with the same behaviour as JsonEnvelopeResponseOne.
    /// </summary>
    [Serializable]
    internal sealed class JsonEnvelopeResponseTwo : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public JsonEnvelope<string> dataObj;
      [DebuggerNonUserCode]
      internal JsonEnvelopeResponseTwo(JsonEnvelope<string> value)
      {
        dataObj = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Serializes the entire envelope and completes the response without calling next.
        return Giraffe.Core.json<JsonEnvelope<string>>(dataObj, next, ctx);
      }
    }

    /// <summary>
    /// Status-code closure, usually placed ahead of an envelope or string writer.
    /// </summary>
    [Serializable]
    internal sealed class StatusCodeResponseNine : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;
      [DebuggerNonUserCode]
      internal StatusCodeResponseNine(int value)
      {
        statusCode = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        return Giraffe.Core.setStatusCode(statusCode, next, ctx);
      }
    }

    /// <summary>
    /// Envelope closure holding its own captured JsonEnvelope&lt;string&gt;.
    /// </summary>
    [Serializable]
    internal sealed class JsonEnvelopeResponseThree : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public JsonEnvelope<string> dataObj;
      [DebuggerNonUserCode]
      internal JsonEnvelopeResponseThree(JsonEnvelope<string> value)
      {
        dataObj = value;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Same call as in the other envelope closures: the full envelope object becomes the JSON
        // body.
        return Giraffe.Core.json<JsonEnvelope<string>>(dataObj, next, ctx);
      }
    }

    [Serializable]
    internal sealed partial class CrashCaptureHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      /// <summary>
      /// Crash-capture request captured when the closure is built, kept as a public mutable field
      /// like the other captured values.
      /// </summary>
      public ServerTypes.CrashCaptureRequest request;
      [DebuggerNonUserCode]
      internal CrashCaptureHandler(ServerTypes.CrashCaptureRequest value)
      {
        // Stores the request exactly as given; a null value is not rejected here.
        request = value;
      }
    }
  }
}
