/*
 * Builds pieces of the server's Giraffe route pipeline as F# function objects. Each handler takes
 * a continuation `next` and the HttpContext, and returns a task of an optional context; by Giraffe
 * convention, Some means carry on and None means skip. Stateless dispatchers and composers are
 * exposed as single shared static instances. Each composer wraps `next` in two one-argument
 * forwarders. It passes the first forwarder, paired with the context, to a ServerCommand method,
 * then applies the function that method returns to the second forwarder and the same context. The
 * factories take a string id and return a handler bound to that id.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using Giraffe;

namespace Renvato
{
  public static partial class ServerCommand
  {
    internal sealed partial class ForwardHandlerNine : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
      /// <summary>
      /// Stores the continuation so Invoke can forward the context to it; PipelineInvoker supplies
      /// this object as the second argument to DefaultHandlerB's result.
      /// </summary>
      [DebuggerNonUserCode]
      internal ForwardHandlerNine(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> _next)
      {
        next = _next;
      }

      /// <summary>
      /// Adds no logic of its own: the returned task, whether it holds Some or None, is exactly
      /// what next produces.
      /// </summary>
      public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
      {
        return next.Invoke(ctx);
      }
    }

    /// <summary>
    /// Composes DefaultHandlerB with the incoming continuation; it is stateless, so one shared
    /// instance can be reused.
    /// </summary>
    [Serializable]
    internal sealed class PipelineInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerNonUserCode]
      internal PipelineInvoker()
      {
      }

      /// <summary>
      /// The class holds no fields, so sharing one instance across requests carries no per-request
      /// state.
      /// </summary>
      internal static readonly PipelineInvoker SharedPipelineInvoker = new PipelineInvoker();

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // DefaultHandlerB receives the pair (PassThroughHandler3(next), ctx) and returns a
        // two-argument function; InvokeFast applies it to ForwardHandlerNine(next) and ctx in a
        // single call. Both wrappers end at the same next, so whichever one the returned function
        // calls continues the same pipeline.
        return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(ServerCommand.DefaultHandlerB(new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new PassThroughHandler3(next), ctx)), new ForwardHandlerNine(next), ctx);
      }
    }

    [Serializable]
    internal sealed class PassThroughHandler3 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
      /// <summary>
      /// Continuation captured at construction; Invoke forwards to it unchanged.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

      [DebuggerNonUserCode]
      internal PassThroughHandler3(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> _next)
      {
        next = _next;
      }

      /// <summary>
      /// Pure pass-through: DefaultHandlerB sees a handler that behaves exactly like next.
      /// </summary>
      public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
      {
        return next.Invoke(ctx);
      }
    }

    [Serializable]
    internal sealed class RouteDispatcher3 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerNonUserCode]
      internal RouteDispatcher3()
      {
      }

      internal static readonly RouteDispatcher3 SharedRouteDispatcher = new RouteDispatcher3();

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Giraffe's route compares the remaining request path with the looked-up string. It calls
        // next only on an exact match and otherwise returns a skipped result, so a surrounding
        // choose can try other routes.
        return Routing.route(ResourceDecoder.LookupString(-1293296286), next, ctx);
      }
    }

    [Serializable]
    internal sealed class PipelineComposer : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerNonUserCode]
      internal PipelineComposer()
      {
      }

      internal static readonly PipelineComposer SharedPipelineComposer = new PipelineComposer();

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Same two-stage pattern as PipelineInvoker, but through DefaultHandlerC.
        // ContinuationHandler(next) goes in the pair, and ResultForwardingHandler(next) is the
        // first argument to the returned function. Swapping the two wrappers changes nothing
        // observable, because both forward to next.
        return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(ServerCommand.DefaultHandlerC(new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new ContinuationHandler(next), ctx)), new ResultForwardingHandler(next), ctx);
      }
    }

    [Serializable]
    internal sealed class ContinuationHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

      [DebuggerNonUserCode]
      internal ContinuationHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> _next)
      {
        next = _next;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
      {
        // Forwards to the captured continuation, which is the path DefaultHandlerC can use from
        // inside the pair it receives.
        return next.Invoke(ctx);
      }
    }

    [Serializable]
    internal sealed class ResultForwardingHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

      [DebuggerNonUserCode]
      internal ResultForwardingHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> _next)
      {
        next = _next;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
      {
        // Forwards to the captured continuation, which is the handler DefaultHandlerC's returned
        // function gets as its first argument.
        return next.Invoke(ctx);
      }
    }

    /// <summary>
    /// Curried factory: given an id it yields a handler that still needs next and ctx, so routes
    /// can be parameterised by a string.
    /// </summary>
    [Serializable]
    internal sealed class RouteFactory : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
    {
      [DebuggerNonUserCode]
      internal RouteFactory()
      {
      }

      internal static readonly RouteFactory SharedRouteFactory = new RouteFactory();

      public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(string id)
      {
        // Returns a fresh RouteBinder per call, so each id gets its own captured value rather than
        // a shared instance.
        return new RouteBinder(id);
      }
    }

    [Serializable]
    internal sealed class RouteBinder : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      /// <summary>
      /// Captured id, read on every Invoke; the constructor stores it as given, including null or
      /// empty.
      /// </summary>
      public string id;

      [DebuggerNonUserCode]
      internal RouteBinder(string _id)
      {
        id = _id;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // NamedHandler gets the bound id plus the pair (BoundHandler(next), ctx). Its returned
        // function is then applied to NextStepHandler(next) and ctx, mirroring the composers
        // above.
        return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(ServerCommand.NamedHandler(id, new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new BoundHandler(next), ctx)), new NextStepHandler(next), ctx);
      }
    }

    [Serializable]
    internal sealed class BoundHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

      [DebuggerNonUserCode]
      internal BoundHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> _next)
      {
        next = _next;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
      {
        // Forwards to the continuation handed to NamedHandler inside the pair.
        return next.Invoke(ctx);
      }
    }

    [Serializable]
    internal sealed class NextStepHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

      [DebuggerNonUserCode]
      internal NextStepHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> _next)
      {
        next = _next;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
      {
        // Forwards to the continuation given as the first argument to NamedHandler's returned
        // function.
        return next.Invoke(ctx);
      }
    }

    [Serializable]
    internal sealed class FallbackRouteDispatcher : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerNonUserCode]
      internal FallbackRouteDispatcher()
      {
      }

      internal static readonly FallbackRouteDispatcher SharedFallbackDispatcher = new FallbackRouteDispatcher();

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Same exact-path match as RouteDispatcher3, but against the string stored under a
        // different lookup key.
        return Routing.route(ResourceDecoder.LookupString(-1293296316), next, ctx);
      }
    }

    [Serializable]
    internal sealed class ConditionalPipelineInvoker : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerNonUserCode]
      internal ConditionalPipelineInvoker()
      {
      }

      internal static readonly ConditionalPipelineInvoker SharedConditionalInvoker = new ConditionalPipelineInvoker();

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Runs ThrottleFilter with ConditionalHandler(next) in the pair, then applies its result
        // to TerminalHandler(next) and ctx. Both wrappers lead to the same next, so continuing
        // past the filter always resumes the same pipeline.
        return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(ServerCommand.ThrottleFilter(new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new ConditionalHandler(next), ctx)), new TerminalHandler(next), ctx);
      }
    }

    [Serializable]
    internal sealed class ConditionalHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

      [DebuggerNonUserCode]
      internal ConditionalHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> _next)
      {
        next = _next;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
      {
        // Forwards to the continuation handed to ThrottleFilter inside the pair.
        return next.Invoke(ctx);
      }
    }

    [Serializable]
    internal sealed class TerminalHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

      [DebuggerNonUserCode]
      internal TerminalHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> _next)
      {
        next = _next;
      }

      public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
      {
        // Forwards to the continuation given as the first argument to ThrottleFilter's returned
        // function.
        return next.Invoke(ctx);
      }
    }

    [Serializable]
    internal sealed class NullRouteDispatcher : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      [DebuggerNonUserCode]
      internal NullRouteDispatcher()
      {
      }

      internal static readonly NullRouteDispatcher SharedNullDispatcher = new NullRouteDispatcher();

      public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
      {
        // Calls publishBrowserRequestSessionHandler with null as its first argument and passes
        // next and ctx directly, with no wrappers, so its result is returned as is.
        return ServerCommand.publishBrowserRequestSessionHandler(null, next, ctx);
      }
    }

    [Serializable]
    internal sealed class NamedRouteFactory : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
    {
      [DebuggerNonUserCode]
      internal NamedRouteFactory()
      {
      }

      internal static readonly NamedRouteFactory SharedNamedRouteFactory = new NamedRouteFactory();

      public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(string id)
      {
        // Each call builds a new IdBoundHandler holding this id, so distinct ids never share a
        // handler instance.
        return new IdBoundHandler(id);
      }
    }

    [Serializable]
    internal sealed partial class IdBoundHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
    {
      /// <summary>
      /// Id supplied by NamedRouteFactory.Invoke; the constructor copies it without any validation.
      /// </summary>
      public string id;

      [DebuggerNonUserCode]
      internal IdBoundHandler(string _id)
      {
        id = _id;
      }
    }
  }
}
