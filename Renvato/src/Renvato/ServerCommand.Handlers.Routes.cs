// Route pieces of the server's table that were written nowhere, written from the closures that call
// them (ServerCommand.GridQueryRoutes.cs, .GridAltRoutes.cs,
// .TagsRoutes.cs and .KindedRouteHandlers.cs). A warbler factory returns the closure the compiler emitted right
// after its forwarders, as the factories of ServerCommand.RouteFilters.cs do: the fourth and fifth
// grid routes bind a GridRequest like BindGridSummary does, over the battery and AI grids. The three
// reads answer GET on a path whose other method is a bound run or event (network, stress, events),
// from the app state the store keeps for it. The routes by id (routef, whose formats are hidden and
// which the Giraffe stand-in lacks) read one stored run each.
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpFuncResult = System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Renvato
{
  public static partial class ServerCommand
  {
    /// <summary>The battery grid route: a GridRequest from the body (or query) to the battery grid.</summary>
    internal static HttpHandler CreateGridHandler(Tuple<HttpFunc, HttpContext> args)
    {
      return new GridComposer(GridFirstStage.Instance, GridRequestFactoryAlt.Instance);
    }

    /// <summary>The AI grid route, in the same shape.</summary>
    internal static HttpHandler CreateAltGridHandler(Tuple<HttpFunc, HttpContext> args)
    {
      return new GridAltComposer(GridAltFirstStage.Instance, GridAltSecondStage.Instance);
    }

    internal static HttpHandler GetIdleHandler(Tuple<HttpFunc, HttpContext> args)
    {
      return DefaultHandler3.Instance;
    }

    internal static HttpHandler GetPassthroughHandler(Tuple<HttpFunc, HttpContext> args)
    {
      return OptionalHandler.Instance;
    }

    /// <summary>The events path read back: the store's event queue as JSON.</summary>
    internal static HttpFuncResult HandleFallback(Unit u, HttpFunc next, HttpContext ctx)
    {
      return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(new EventQueueHandler(State.store.GetState().events), next, ctx);
    }

    /// <summary>The network path read back: the network test state as JSON.</summary>
    internal static HttpFuncResult ApplyCompositeFilterHandler(Unit u, HttpFunc next, HttpContext ctx)
    {
      return Giraffe.Core.json(State.store.GetState().Network, next, ctx);
    }

    /// <summary>The stress path read back: the stress status for the frontend.</summary>
    internal static HttpFuncResult HandleNullRoute(Unit u, HttpFunc next, HttpContext ctx)
    {
      return Giraffe.Core.json(MapStressStatus(State.store.GetState().stress), next, ctx);
    }

    /// <summary>
    /// One stored run by id, as the grids' order has them (results, stress, battery, AI; the
    /// network run has no reader by id): its JSON, or 404 with the reader's error.
    /// </summary>
    internal static HttpFuncResult ServeStoredRun<T>(FSharpResult<T, string> found, Func<T, object> toJson, HttpFunc next, HttpContext ctx)
    {
      if (found.IsError)
        return RespondError(404, found.ErrorValue, next, ctx);
      return Giraffe.Core.json(toJson(found.ResultValue), next, ctx);
    }

    internal static HttpFuncResult HandleGuidBound(Guid guid, HttpFunc next, HttpContext ctx) => ServeStoredRun(ResultData.FindResult(guid.ToString()), r => ResultToJson(r), next, ctx);
    internal static HttpFuncResult HandleScopedById(Guid guid, HttpFunc next, HttpContext ctx) => ServeStoredRun(StressData.getStressResult(guid.ToString()), s => s, next, ctx);
    internal static HttpFuncResult HandleGuidScoped(Guid guid, HttpFunc next, HttpContext ctx) => ServeStoredRun(BatteryData.getBatteryResult(guid.ToString()), b => BatteryTestToJson(b), next, ctx);

    /// <summary>Giraffe's GET filter: hands on to next for a GET request, else not handled.</summary>
    internal sealed class GetOnly : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
    {
      internal static readonly GetOnly Instance = new GetOnly();
      public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx) =>
        HttpMethods.IsGet(ctx.Request.Method) ? next.Invoke(ctx) : Task.FromResult<FSharpOption<HttpContext>>(null);
    }
  }
}
