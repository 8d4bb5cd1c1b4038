using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class ServerCommand
{
  internal sealed partial class ChooseHandler2 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
  {
    /// <summary>
    /// Gives the export-archive route a way to continue into the next handler in the pipeline. The
    /// route is built from a tuple of (FirstHandlerWrapper(next), ctx), and the same next goes in
    /// again as SecondHandlerWrapper, so both branches end up in the one continuation that came
    /// with the request.
    /// </summary>
    public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext,
      Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
    {
      // InvokeFast calls the two-argument handler directly, with no partial application in
      // between. The route value gets built again for every request, since it is made from this
      // request's next and ctx.
      return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(CreateExportArchiveRoute(new
        Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new FirstHandlerWrapper(next), ctx)), new SecondHandlerWrapper(next), ctx);
    }
  }

  /// <summary>
  /// Forwards to the captured continuation unchanged. It only exists so that next can be handed
  /// over as a separate function object.
  /// </summary>
  [Serializable]
  internal sealed class FirstHandlerWrapper : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

    [DebuggerNonUserCode]
    internal FirstHandlerWrapper(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> handler)
    {
      next = handler;
    }

    /// <summary>
    /// Returns whatever next yields, without touching it. A task holding None still means "not
    /// handled", so a later choice can try its own route.
    /// </summary>
    public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
    {
      return next.Invoke(ctx);
    }
  }

  /// <summary>
  /// Same forwarding as FirstHandlerWrapper. This is the copy passed as the continuation argument,
  /// not the one inside the route tuple.
  /// </summary>
  [Serializable]
  internal sealed class SecondHandlerWrapper : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

    [DebuggerNonUserCode]
    internal SecondHandlerWrapper(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> handler)
    {
      next = handler;
    }

    public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
    {
      return next.Invoke(ctx);
    }
  }

  /// <summary>
  /// Single stateless instance. It turns a parse-error message into a handler by passing it to
  /// ComposeRoute.
  /// </summary>
  [Serializable]
  internal sealed class ExportArchiveRouteHolder : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
  {
    [DebuggerNonUserCode]
    internal ExportArchiveRouteHolder()
    {
    }

    internal static readonly ExportArchiveRouteHolder Instance = new ExportArchiveRouteHolder();

    public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(string message)
    {
      return ComposeRoute<string>(message);
    }
  }

  /// <summary>
  /// Stateless adapter that forwards an already-bound ExportRequest, together with next and ctx, to
  /// HandleExportArchive.
  /// </summary>
  [Serializable]
  internal sealed class ExportArchiveHandlerHolder : OptimizedClosures.FSharpFunc<ServerTypes.ExportRequest, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
  {
    [DebuggerNonUserCode]
    internal ExportArchiveHandlerHolder()
    {
    }

    internal static readonly ExportArchiveHandlerHolder Instance = new ExportArchiveHandlerHolder();

    /// <summary>
    /// This only runs once the body has been bound. A body that fails to parse never gets here and
    /// goes to the error handler instead.
    /// </summary>
    public override Task<FSharpOption<HttpContext>> Invoke(ServerTypes.ExportRequest request,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
    {
      return HandleExportArchive(request, next, ctx);
    }
  }

  /// <summary>
  /// Holds the error and success continuations for the export body. They are kept in fields so that
  /// TryBindJson gets the same pair on every request.
  /// </summary>
  [Serializable]
  internal sealed class ExportArchiveEndpoint : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> parsingErrorHandler;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<ServerTypes.ExportRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> successHandler;

    [DebuggerNonUserCode]
    internal ExportArchiveEndpoint(FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> onError,
      FSharpFunc<ServerTypes.ExportRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> onSuccess)
    {
      parsingErrorHandler = onError;
      successHandler = onSuccess;
    }

    /// <summary>
    /// TryBindJson calls exactly one of the two handlers. parsingErrorHandler gets the failure
    /// message and successHandler gets the typed request; both are given the same next and ctx.
    /// </summary>
    public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
    {
      return Extensions.TryBindJson<ServerTypes.ExportRequest>(parsingErrorHandler, successHandler, next, ctx);
    }
  }

  [Serializable]
  internal sealed class RouteHandler4 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
  {
    [DebuggerNonUserCode]
    internal RouteHandler4()
    {
    }

    /// <summary>
    /// One shared instance, since the handler keeps no per-request state.
    /// </summary>
    internal static readonly RouteHandler4 Instance = new RouteHandler4();

    public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
    {
      // route needs an exact path match, and returns None when it doesn't match, which lets the
      // enclosing choice move on to the next candidate.
      return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296526), next, ctx);
    }
  }

  [Serializable]
  internal sealed class FallbackChooser : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
  {
    [DebuggerNonUserCode]
    internal FallbackChooser()
    {
    }

    internal static readonly FallbackChooser Instance = new FallbackChooser();

    /// <summary>
    /// Same shape as ChooseHandler2, but for the storage-probe route. FallbackFirstWrapper and
    /// FallbackSecondWrapper both wrap this request's next.
    /// </summary>
    public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
    {
      return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(CreateStorageProbeRoute(new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new FallbackFirstWrapper(next), ctx)), new FallbackSecondWrapper(next), ctx);
    }
  }

  [Serializable]
  internal sealed class FallbackFirstWrapper : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

    [DebuggerNonUserCode]
    internal FallbackFirstWrapper(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> handler)
    {
      next = handler;
    }

    public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
    {
      return next.Invoke(ctx);
    }
  }

  [Serializable]
  internal sealed class FallbackSecondWrapper : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

    [DebuggerNonUserCode]
    internal FallbackSecondWrapper(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> handler)
    {
      next = handler;
    }

    public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
    {
      return next.Invoke(ctx);
    }
  }

  /// <summary>
  /// Same behaviour as ExportArchiveRouteHolder, kept as its own instance for the storage-probe
  /// binding.
  /// </summary>
  [Serializable]
  internal sealed class ParamRouteFactory : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
  {
    [DebuggerNonUserCode]
    internal ParamRouteFactory()
    {
    }

    internal static readonly ParamRouteFactory Instance = new ParamRouteFactory();

    public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(string message)
    {
      return ComposeRoute<string>(message);
    }
  }

  /// <summary>
  /// Forwards a bound StorageProbeRequest to HandleStorageProbe. A body that fails to bind ends up
  /// in the parse-error handler instead.
  /// </summary>
  [Serializable]
  internal sealed class StorageProbeHandler : OptimizedClosures.FSharpFunc<ServerTypes.StorageProbeRequest, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
  {
    [DebuggerNonUserCode]
    internal StorageProbeHandler()
    {
    }

    internal static readonly StorageProbeHandler Instance = new StorageProbeHandler();

    public override Task<FSharpOption<HttpContext>> Invoke(ServerTypes.StorageProbeRequest request,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
    {
      return HandleStorageProbe(request, next, ctx);
    }
  }

  /// <summary>
  /// Storage-probe version of ExportArchiveEndpoint: it binds JSON into StorageProbeRequest with
  /// the same kind of error and success split.
  /// </summary>
  [Serializable]
  internal sealed class StorageProbeBindingHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> parsingErrorHandler;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public FSharpFunc<ServerTypes.StorageProbeRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> successHandler;

    [DebuggerNonUserCode]
    internal StorageProbeBindingHandler(FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> onError,
      FSharpFunc<ServerTypes.StorageProbeRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>,
      FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> onSuccess)
    {
      parsingErrorHandler = onError;
      successHandler = onSuccess;
    }

    public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
    {
      return Extensions.TryBindJson<ServerTypes.StorageProbeRequest>(parsingErrorHandler, successHandler, next, ctx);
    }
  }

  [Serializable]
  internal sealed class AlternateRouteHandler2 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
  {
    [DebuggerNonUserCode]
    internal AlternateRouteHandler2()
    {
    }

    internal static readonly AlternateRouteHandler2 Instance = new AlternateRouteHandler2();

    public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
    {
      // This is a different route key from the one RouteHandler4 uses, so the two routes can't
      // collide when the resolved paths are different.
      return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296537), next, ctx);
    }
  }

  [Serializable]
  internal sealed class AlternateChooser : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
  {
    [DebuggerNonUserCode]
    internal AlternateChooser()
    {
    }

    internal static readonly AlternateChooser Instance = new AlternateChooser();

    /// <summary>
    /// Leads into the stress-test routes. Both wrappers carry the same next, so a request that
    /// doesn't match still falls through and the outer routing goes on.
    /// </summary>
    public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
    {
      return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(CreateStressRoute(new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new AlternateFirstWrapper(next), ctx)), new AlternateSecondWrapper(next), ctx);
    }
  }
}
