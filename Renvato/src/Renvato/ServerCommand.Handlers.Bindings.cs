// Route pieces the server's route table names and that were written nowhere (or only in part),
// written from their call sites in the shape of their neighbours (ExportArchiveRouteHolder,
// ExportArchiveHandlerHolder, ExportArchiveEndpoint): a body that fails to bind goes to
// ComposeRoute, a bound body to its handler. Handlers whose work is not in the tree answer 501.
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
    /// <summary>The parsing-error handler of a JSON route: ComposeRoute over the message.</summary>
    internal sealed class ParsingErrorRoute : FSharpFunc<string, HttpHandler>
    {
      internal static readonly ParsingErrorRoute Instance = new ParsingErrorRoute();
      public override HttpHandler Invoke(string message) => ComposeRoute<string>(message);
    }

    internal static class LoginRouteHolder { internal static readonly FSharpFunc<string, HttpHandler> Instance = ParsingErrorRoute.Instance; }
    internal static class AuxiliaryStringRouteFactory { internal static readonly FSharpFunc<string, HttpHandler> Instance = ParsingErrorRoute.Instance; }
    internal static class ErrorHandlerFactory { internal static readonly FSharpFunc<string, HttpHandler> Instance = ParsingErrorRoute.Instance; }
    internal static class StringRouteBinder { internal static readonly FSharpFunc<string, HttpHandler> Instance = ParsingErrorRoute.Instance; }
    internal static class BatteryRoutePath { internal static readonly FSharpFunc<string, HttpHandler> Instance = ParsingErrorRoute.Instance; }

    /// <summary>Binds the body as T: TryBindJson calls the error handler or the success handler.</summary>
    internal class JsonEndpoint<T> : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
    {
      public FSharpFunc<string, HttpHandler> parsingErrorHandler;
      public FSharpFunc<T, HttpHandler> successHandler;
      internal JsonEndpoint(FSharpFunc<string, HttpHandler> onError, FSharpFunc<T, HttpHandler> onSuccess) { parsingErrorHandler = onError; successHandler = onSuccess; }
      public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx) => Extensions.TryBindJson<T>(parsingErrorHandler, successHandler, next, ctx);
    }

    internal sealed class LoginBindingHandler : JsonEndpoint<ApiTypes.LoginRequest> { internal LoginBindingHandler(FSharpFunc<string, HttpHandler> e, FSharpFunc<ApiTypes.LoginRequest, HttpHandler> s) : base(e, s) { } }
    internal sealed class SetTeamBindingHandler : JsonEndpoint<ServerTypes.SetTeamRequest> { internal SetTeamBindingHandler(FSharpFunc<string, HttpHandler> e, FSharpFunc<ServerTypes.SetTeamRequest, HttpHandler> s) : base(e, s) { } }
    internal sealed class ExportBindingHandler : JsonEndpoint<ServerTypes.ExportRequest> { internal ExportBindingHandler(FSharpFunc<string, HttpHandler> e, FSharpFunc<ServerTypes.ExportRequest, HttpHandler> s) : base(e, s) { } }
    internal sealed class TestBinding : JsonEndpoint<ServerTypes.TestRequest> { internal TestBinding(FSharpFunc<string, HttpHandler> e, FSharpFunc<ServerTypes.TestRequest, HttpHandler> s) : base(e, s) { } }
    internal sealed class BatteryBinding : JsonEndpoint<ServerTypes.BatteryRequest> { internal BatteryBinding(FSharpFunc<string, HttpHandler> e, FSharpFunc<ServerTypes.BatteryRequest, HttpHandler> s) : base(e, s) { } }

    /// <summary>The status route: the app state as JSON.</summary>
    internal sealed class DefaultHandler2 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
    {
      internal static readonly DefaultHandler2 DefaultHandlerInstance = new DefaultHandler2();
      public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx) => HandleRequest(null, next, ctx);
    }

    /// <summary>A route whose work is not in this build.</summary>
    internal sealed class NotServedRoute : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
    {
      public string what;
      internal NotServedRoute(string what) { this.what = what; }
      public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx) => NotServed(what, next, ctx);
    }

    internal static class ChainHandlerA { internal static readonly HttpHandler Instance = new NotServedRoute("timeout"); }
    internal static class ChainHandlerB { internal static readonly HttpHandler Instance = new NotServedRoute("logging"); }
    internal static class ChainHandlerC { internal static readonly HttpHandler Instance = new NotServedRoute("metrics"); }

    internal sealed class GuidChainHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
    {
      public Guid guid;
      internal GuidChainHandler(Guid guid) { this.guid = guid; }
      public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx) => ServeStoredRun(AiData.getAiResult(guid.ToString()), a => AiTestToJson(a), next, ctx);
    }

    /// <summary>The feedback proxy built without a path.</summary>
    internal sealed class FeedbackProxyHandler2 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
    {
      public FeedbackProxyDependencies deps;
      internal FeedbackProxyHandler2(FeedbackProxyDependencies deps) { this.deps = deps; }
      public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx) => ServeFeedbackProxy(deps, null, next, ctx);
    }

    internal sealed partial class CrashCaptureHandler
    {
      public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx) => NotServed("crashCapture", next, ctx);
    }

    internal sealed partial class CreateScheduledTestHandler
    {
      public override HttpFuncResult Invoke(ApiTypes.CreateScheduledTestRequest request, HttpFunc next, HttpContext ctx) => NotServed("createScheduledTest", next, ctx);
    }

    internal sealed partial class KindedRouteHandler
    {
      internal KindedRouteHandler(string kind, string id) { this.kind = kind; this.id = id; }
      public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx) => NotServed(kind, next, ctx);
    }

    /// <summary>Passes the context on unchanged.</summary>
    internal sealed partial class EmptyHandler
    {
      public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx) => next.Invoke(ctx);
    }

    internal sealed partial class ForwardingHandlerA
    {
      internal ForwardingHandlerA(HttpFunc next) { this.next = next; }
      public override HttpFuncResult Invoke(HttpContext ctx) => next.Invoke(ctx);
    }

    internal sealed class ForwardingHandlerB : HttpFunc
    {
      public HttpFunc next;
      internal ForwardingHandlerB(HttpFunc next) { this.next = next; }
      public override HttpFuncResult Invoke(HttpContext ctx) => next.Invoke(ctx);
    }

    // Fields (and constructors) of partial closures whose other part reads them.
    internal sealed partial class CancellationHolder { public System.Threading.CancellationTokenSource cts; }

    internal sealed partial class SetStatusCodeResponder2
    {
      public int statusCode;
      internal SetStatusCodeResponder2(int statusCode) { this.statusCode = statusCode; }
    }

    internal sealed partial class GuidHandlerClosure
    {
      public Guid guid;
      internal GuidHandlerClosure(Guid guid) { this.guid = guid; }
    }

    // The per-component values the stress summary takes into the Stress record (maxTemp,
    // maxPower, maxFreq, minFreq, in the order StressCompletionStep passes them).
    internal sealed class ComponentSecondsMapper : FSharpFunc<Tuple<string, TestTypes.StressResult, string>, int>
    {
      internal static readonly ComponentSecondsMapper Instance = new ComponentSecondsMapper();
      public override int Invoke(Tuple<string, TestTypes.StressResult, string> entry) => (int)entry.Item2.MaxTemp;
    }

    internal sealed class ComponentMinutesMapper : FSharpFunc<Tuple<string, TestTypes.StressResult, string>, int>
    {
      internal static readonly ComponentMinutesMapper Instance = new ComponentMinutesMapper();
      public override int Invoke(Tuple<string, TestTypes.StressResult, string> entry) => (int)entry.Item2.MaxPower;
    }

    internal sealed class ComponentHoursMapper : FSharpFunc<Tuple<string, TestTypes.StressResult, string>, int>
    {
      internal static readonly ComponentHoursMapper Instance = new ComponentHoursMapper();
      public override int Invoke(Tuple<string, TestTypes.StressResult, string> entry) => (int)entry.Item2.MaxFreq;
    }

    internal sealed class ComponentDaysMapper : FSharpFunc<Tuple<string, TestTypes.StressResult, string>, int>
    {
      internal static readonly ComponentDaysMapper Instance = new ComponentDaysMapper();
      public override int Invoke(Tuple<string, TestTypes.StressResult, string> entry) => (int)entry.Item2.MinFreq;
    }

    /// <summary>How long one component ran: its failure time, else the requested duration.</summary>
    internal sealed class DurationFormatter : FSharpFunc<Tuple<string, TestTypes.StressResult, string>, string>
    {
      public int duration;
      internal DurationFormatter(int duration) { this.duration = duration; }
      public override string Invoke(Tuple<string, TestTypes.StressResult, string> entry) =>
        (entry.Item2.FailureElapsed == null ? duration : entry.Item2.FailureElapsed.Value).ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>A model given as an absolute web address (a hosted repository), not a local path.</summary>
    internal static bool HasMatchingHost(string url)
    {
      return Uri.TryCreate(url, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeHttp);
    }

    /// <summary>
    /// A probed model whose architecture the shared manifest does not support is refused (the
    /// rule and message of the resolve path); no manifest or no architecture passes.
    /// </summary>
    internal static FSharpResult<Unit, string> ValidateProbeAgainstManifest(AiModelResolutionDependencies deps, Gguf.ProbeResult probe)
    {
      string architecture = probe.info.architecture;
      if (string.IsNullOrEmpty(architecture))
        return FSharpResult<Unit, string>.NewOk(null);
      FSharpResult<AiTypes.AiManifest, string> manifest = deps.LoadManifest.Invoke(null);
      if (manifest.IsError || AiTypes.IsArchitectureSupported(manifest.ResultValue, architecture))
        return FSharpResult<Unit, string>.NewOk(null);
      return FSharpResult<Unit, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293296678), architecture, ResourceDecoder.LookupString(-1293296839)));
    }

    /// <summary>The stress grid, built like NetworkGridHandler over the stress rows.</summary>
    internal sealed class GridStressPipeline : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
    {
      public GridRequest request;
      public FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> apiCall;
      public FSharpFunc<string, FSharpFunc<string, FSharpFunc<Microsoft.FSharp.Collections.FSharpMap<string, object>, FSharpFunc<int, FSharpFunc<int, Tuple<Microsoft.FSharp.Collections.FSharpList<GridStressRow>, int>>>>>> localQuery;

      internal GridStressPipeline(GridRequest request, FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> apiCall, FSharpFunc<string, FSharpFunc<string, FSharpFunc<Microsoft.FSharp.Collections.FSharpMap<string, object>, FSharpFunc<int, FSharpFunc<int, Tuple<Microsoft.FSharp.Collections.FSharpList<GridStressRow>, int>>>>>> localQuery)
      {
        this.request = request;
        this.apiCall = apiCall;
        this.localQuery = localQuery;
      }

      public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx) => HandleGridQuery<GridStressRow>(nameof(GridStressRow), apiCall, localQuery, request, next, ctx);
    }

    internal sealed partial class StressGridQuery
    {
      public override Tuple<Microsoft.FSharp.Collections.FSharpList<GridStressRow>, int> Invoke(string sortField, string sortDirection, Microsoft.FSharp.Collections.FSharpMap<string, object> filters, int offset, int limit)
      {
        return StressData.QueryGrid(sortField, sortDirection, filters, offset, limit);
      }
    }

    /// <summary>One sort item as "colId sep sort", with the separator the filter pairs use.</summary>
    internal sealed class SortModelItemFormatter : FSharpFunc<SortModelItem, string>
    {
      internal static readonly SortModelItemFormatter Instance = new SortModelItemFormatter();
      public override string Invoke(SortModelItem item) => string.Concat(item.colId, ResourceDecoder.LookupString(-1293204268), item.sort);
    }

    /// <summary>
    /// Puts the column pairs (name, value) of ApplyDetailColumns on each object under the token
    /// (the token itself, or each element of an array); properties already present are kept.
    /// </summary>
    internal static void AddMissingColumns(string resourceType, Microsoft.FSharp.Collections.FSharpList<Tuple<string, string>> columns, Newtonsoft.Json.Linq.JToken token, string parent)
    {
      foreach (Newtonsoft.Json.Linq.JToken item in token is Newtonsoft.Json.Linq.JArray array ? array : new Newtonsoft.Json.Linq.JArray(token))
        if (item is Newtonsoft.Json.Linq.JObject row)
          foreach (Tuple<string, string> column in columns)
            if (row[column.Item1] == null) row[column.Item1] = column.Item2;
    }

    /// <summary>One entitlement of the warranty record as the server answers it, field by field.</summary>
    internal static ServerTypes.WarrantyEntitlementResponse ToWarrantyResponse(ApiTypes.WarrantyEntitlement e)
    {
      return new ServerTypes.WarrantyEntitlementResponse(e.id, e.kind, e.name, e.provider, e.sku, e.service_level, e.start_date, e.end_date, e.duration_days, e.price, e.currency, e.raw_attrs);
    }

    /// <summary>Writes the test state taken when the handler was built as JSON.</summary>
    internal sealed class StateHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
    {
      public State.TestState state;
      internal StateHandler(State.TestState state) { this.state = state; }
      public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx) => Giraffe.Core.json(state, next, ctx);
    }

    /// <summary>Writes the event queue (after the dispatch) as JSON.</summary>
    internal sealed class EventQueueHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
    {
      public FSharpx.Collections.Queue<State.Event> events;
      internal EventQueueHandler(FSharpx.Collections.Queue<State.Event> events) { this.events = events; }
      public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx) => Giraffe.Core.json(events, next, ctx);
    }
  }
}
