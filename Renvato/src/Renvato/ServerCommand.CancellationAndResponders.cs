/*
 * Builds a cancellation polling loop and a set of small Giraffe HTTP handler steps, each as an F#
 * function object. Invoking CancellationHolder returns an async loop that keeps going while its
 * token is uncancelled: each pass sleeps 500 ms, then reads the Network.CancelRequested flag from
 * the global store and cancels the shared CancellationTokenSource if the flag is set.
 * CancellationHolder, DelayThenCheckCancel and CancelIfFlagged all hold the same source, so a
 * Cancel in one is seen by the token that NotCancelled checks. The handler classes take the next
 * handler and the context; some set a status code or header and pass control on, and others write
 * a JSON or string body. A predicate over stress results and a generic JSON deserializer using
 * shared serializer settings complete the file.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Giraffe;
using static Renvato.TestTypes;
namespace Renvato
{
  public static partial class ServerCommand
  {
    internal sealed partial class CancellationHolder : FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpAsync<Microsoft.FSharp.Core.Unit>>
    {
      [DebuggerNonUserCode]
      internal CancellationHolder(CancellationTokenSource source)
      {
        // The loop body and the loop condition are both built from this one source, so the token
        // read in Invoke and the source cancelled by CancelIfFlagged stay linked.
        this.cts = source;
      }

      public override FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unit)
      {
        // A CancellationToken refers back to its source, so a later Cancel on cts is still seen
        // through this copy.
        CancellationToken token = this.cts.Token;
        // While checks NotCancelled before each pass, and Delay builds a fresh sleep-then-check
        // body for every pass. With the flag set at 1.2 s, the checks come at 0.5, 1.0 and 1.5 s;
        // the 1.5 s check cancels, and the loop ends at the next condition test. The loop
        // therefore stops up to about 500 ms after the flag is raised.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.While(new ServerCommand.NotCancelled(token), ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Microsoft.FSharp.Core.Unit>(new ServerCommand.DelayThenCheckCancel(this.cts)));
      }
    }

    [Serializable]
    internal sealed class NotCancelled : FSharpFunc<Microsoft.FSharp.Core.Unit, bool>
    {
      /// <summary>
      /// This is the token of the source shared with CancelIfFlagged, so that class's Cancel call
      /// flips what this field reports.
      /// </summary>
      public CancellationToken token;

      [DebuggerNonUserCode]
      internal NotCancelled(CancellationToken cancellationToken)
      {
        this.token = cancellationToken;
      }

      public override bool Invoke(Microsoft.FSharp.Core.Unit unit)
      {
        // A true result runs another sleep-and-check pass; false ends the While loop before any
        // further sleep.
        return !this.token.IsCancellationRequested;
      }
    }

    [Serializable]
    internal sealed class DelayThenCheckCancel : FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpAsync<Microsoft.FSharp.Core.Unit>>
    {
      /// <summary>
      /// The same source that CancellationHolder holds; it is passed on so the check step can
      /// cancel it.
      /// </summary>
      public CancellationTokenSource cts;

      [DebuggerNonUserCode]
      internal DelayThenCheckCancel(CancellationTokenSource source)
      {
        this.cts = source;
      }

      public override FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unit)
      {
        // FSharpAsync.Sleep takes milliseconds, so each pass waits half a second before the flag
        // is read. The bind runs CancelIfFlagged only after the sleep completes.
        return AsyncPrimitives.MakeAsync<Microsoft.FSharp.Core.Unit>(new ServerCommand.BindContinuation(FSharpAsync.Sleep(500), new ServerCommand.CancelIfFlagged(this.cts)));
      }
    }

    [Serializable]
    internal sealed class CancelIfFlagged : FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpAsync<Microsoft.FSharp.Core.Unit>>
    {
      public CancellationTokenSource cts;

      [DebuggerNonUserCode]
      internal CancelIfFlagged(CancellationTokenSource source)
      {
        this.cts = source;
      }

      public override FSharpAsync<Microsoft.FSharp.Core.Unit> Invoke(Microsoft.FSharp.Core.Unit unit)
      {
        // The store is read again on every pass, so a flag raised elsewhere is picked up at the
        // next check with no other signalling.
        if (State.store.GetState().Network.CancelRequested)
        {
          // Both branches return Zero, so the pass itself completes normally; cancelling the
          // source only changes the result of the next NotCancelled check.
          this.cts.Cancel();
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
      }
    }

    [Serializable]
    internal sealed class BindContinuation : FSharpFunc<AsyncActivation<Microsoft.FSharp.Core.Unit>, AsyncReturn>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpAsync<Microsoft.FSharp.Core.Unit> computation;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpAsync<Microsoft.FSharp.Core.Unit>> binder;

      [DebuggerNonUserCode]
      internal BindContinuation(FSharpAsync<Microsoft.FSharp.Core.Unit> computation, FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpAsync<Microsoft.FSharp.Core.Unit>> binder)
      {
        this.computation = computation;
        this.binder = binder;
      }

      public override AsyncReturn Invoke(AsyncActivation<Microsoft.FSharp.Core.Unit> activation)
      {
        // AsyncPrimitives.Bind runs computation under the given activation, feeds its result to
        // binder and continues with the async it returns. This sequencing is what makes the check
        // wait for the sleep.
        return AsyncPrimitives.Bind<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Core.Unit>(activation, this.computation, this.binder);
      }
    }

    [Serializable]
    internal sealed class CompletedPredicate : FSharpFunc<Tuple<string, StressResult, string>, bool>
    {
      [DebuggerNonUserCode]
      internal CompletedPredicate()
      {
      }

      /// <summary>
      /// The predicate keeps no state, so one shared instance serves every call.
      /// </summary>
      internal static readonly ServerCommand.CompletedPredicate Instance = new ServerCommand.CompletedPredicate();

      public override bool Invoke(Tuple<string, StressResult, string> entry)
      {
        // Only Item2 is read; the two string parts of the tuple play no part in the decision.
        StressResult result = entry.Item2;
        return result.hasPassed;
      }
    }

    [Serializable]
    internal sealed class JsonDeserializer<T> : FSharpFunc<string, T>
    {
      [DebuggerNonUserCode]
      internal JsonDeserializer()
      {
      }

      internal static readonly ServerCommand.JsonDeserializer<T> DefaultInstance = new ServerCommand.JsonDeserializer<T>();

      public override T Invoke(string json)
      {
        // Extensions.SerializerSettings is shared, so deserialization follows whatever converters
        // and options are configured there. Malformed JSON makes Json.NET throw rather than return
        // a default value.
        return JsonConvert.DeserializeObject<T>(json, Extensions.SerializerSettings);
      }
    }

    [Serializable]
    internal sealed class ApiHandlers : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerNonUserCode]
      internal ApiHandlers()
      {
      }

      /// <summary>
      /// The handler keeps no state, so a single instance is reused.
      /// </summary>
      internal static readonly ServerCommand.ApiHandlers Instance = new ServerCommand.ApiHandlers();

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Status 400 is set before control passes on, so a later handler writes the body. A later
        // handler that sets its own status overrides this one.
        ctx.Response.StatusCode = 400;
        return next.Invoke(ctx);
      }
    }

    [Serializable]
    internal sealed class JsonResponder<TMessage> : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      /// <summary>
      /// Captured at construction and serialized unchanged on each request.
      /// </summary>
      public TMessage message;

      [DebuggerNonUserCode]
      internal JsonResponder(TMessage message)
      {
        this.message = message;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // The message is written as JSON, and next is never invoked, so any handler composed after
        // this one does not run.
        return Giraffe.HttpContextExtensions.WriteJsonAsync<TMessage>(ctx, this.message);
      }
    }

    [Serializable]
    internal sealed class CacheDurationFilter : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      /// <summary>
      /// Copied onto the response as-is; no range check is made here.
      /// </summary>
      public int status;

      [DebuggerNonUserCode]
      internal CacheDurationFilter(int status)
      {
        this.status = status;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Only the status changes, and control continues to next so a following step can write the
        // body.
        ctx.Response.StatusCode = this.status;
        return next.Invoke(ctx);
      }
    }

    [Serializable]
    internal sealed class CacheKeyFilter : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerNonUserCode]
      internal CacheKeyFilter()
      {
      }

      internal static readonly ServerCommand.CacheKeyFilter Instance = new ServerCommand.CacheKeyFilter();

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // One response header is set from two fixed ResourceLookup keys before passing on. Headers
        // have to be set before the response body starts, so this must run before any body-writing
        // step.
        Giraffe.HttpContextExtensions.SetHttpHeader(ctx, ResourceLookup.LookupString(-1293297777), ResourceLookup.LookupString(-1293403236));
        return next.Invoke(ctx);
      }
    }

    [Serializable]
    internal sealed class PathMatchHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public string str;

      [DebuggerNonUserCode]
      internal PathMatchHandler(string str)
      {
        this.str = str;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Giraffe writes the string as the body with no JSON encoding, so "abc" is sent as the
        // three characters abc.
        return Giraffe.Core.setBodyFromString(this.str, next, ctx);
      }
    }

    [Serializable]
    internal sealed class StatusCodeHandler4 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;

      [DebuggerNonUserCode]
      internal StatusCodeHandler4(int statusCode)
      {
        this.statusCode = statusCode;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Giraffe's setStatusCode sets the code and then calls next, so a JSON or string writer
        // can follow it in the same chain.
        return Giraffe.Core.setStatusCode(this.statusCode, next, ctx);
      }
    }

    [Serializable]
    internal sealed class JsonPayloadHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public JsonEnvelope<string> dataObj;

      [DebuggerNonUserCode]
      internal JsonPayloadHandler(JsonEnvelope<string> dataObj)
      {
        this.dataObj = dataObj;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Giraffe's json serializes the envelope with its configured serializer and sets a JSON
        // content type. Writing the body ends the chain here.
        return Giraffe.Core.json<JsonEnvelope<string>>(this.dataObj, next, ctx);
      }
    }

    [Serializable]
    internal sealed class StatusCodeHandlerAlt : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;

      [DebuggerNonUserCode]
      internal StatusCodeHandlerAlt(int statusCode)
      {
        this.statusCode = statusCode;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Same effect as StatusCodeHandler4: set the code, then continue to next.
        return Giraffe.Core.setStatusCode(this.statusCode, next, ctx);
      }
    }

    [Serializable]
    internal sealed class JsonPayloadHandlerAlt : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public JsonEnvelope<string> dataObj;

      [DebuggerNonUserCode]
      internal JsonPayloadHandlerAlt(JsonEnvelope<string> dataObj)
      {
        this.dataObj = dataObj;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Serializes the envelope the same way JsonPayloadHandler does.
        return Giraffe.Core.json<JsonEnvelope<string>>(this.dataObj, next, ctx);
      }
    }

    [Serializable]
    internal sealed class StatusCodeHandlerSecond : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;

      [DebuggerNonUserCode]
      internal StatusCodeHandlerSecond(int statusCode)
      {
        this.statusCode = statusCode;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Sets the stored code and hands control to next.
        return Giraffe.Core.setStatusCode(this.statusCode, next, ctx);
      }
    }

    [Serializable]
    internal sealed class JsonStringHandler3 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public string dataObj;

      [DebuggerNonUserCode]
      internal JsonStringHandler3(string dataObj)
      {
        this.dataObj = dataObj;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Unlike setBodyFromString, json on a string emits a JSON string literal, so abc is sent
        // with surrounding quotes and any inner quotes escaped.
        return Giraffe.Core.json<string>(this.dataObj, next, ctx);
      }
    }

    [Serializable]
    internal sealed class StatusCodeHandlerThird : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;

      [DebuggerNonUserCode]
      internal StatusCodeHandlerThird(int statusCode)
      {
        this.statusCode = statusCode;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Sets the stored code and continues; the body comes from whichever step follows.
        return Giraffe.Core.setStatusCode(this.statusCode, next, ctx);
      }
    }

    [Serializable]
    internal sealed class JsonStringHandlerAlt : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public string dataObj;

      [DebuggerNonUserCode]
      internal JsonStringHandlerAlt(string dataObj)
      {
        this.dataObj = dataObj;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Encodes dataObj as a quoted JSON string, the same as JsonStringHandler3.
        return Giraffe.Core.json<string>(this.dataObj, next, ctx);
      }
    }

    [Serializable]
    internal sealed class StatusCodeHandlerFourth : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;

      [DebuggerNonUserCode]
      internal StatusCodeHandlerFourth(int statusCode)
      {
        this.statusCode = statusCode;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Sets the stored code and hands control on to next.
        return Giraffe.Core.setStatusCode(this.statusCode, next, ctx);
      }
    }

    [Serializable]
    internal sealed class JsonStringHandlerSecond : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public string dataObj;

      [DebuggerNonUserCode]
      internal JsonStringHandlerSecond(string dataObj)
      {
        this.dataObj = dataObj;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Writes dataObj as a JSON string literal and ends the chain.
        return Giraffe.Core.json<string>(this.dataObj, next, ctx);
      }
    }

    [Serializable]
    internal sealed class StatusCodeHandlerFifth : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int statusCode;

      [DebuggerNonUserCode]
      internal StatusCodeHandlerFifth(int statusCode)
      {
        this.statusCode = statusCode;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Sets the stored code and passes control to next.
        return Giraffe.Core.setStatusCode(this.statusCode, next, ctx);
      }
    }
  }
}
