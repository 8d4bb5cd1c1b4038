// Handlers the server's route table calls and that were written nowhere, written from their call
// sites. The grid, sensor-log, drivers and patches routes read local data, the capture-status
// routes go through their dependencies, events go to DispatchEvent. The run routes are in
// ServerCommand.Handlers.Runs.cs; power transitions, export, software, crashes, login and setTeam
// in ServerCommand.Handlers.Data.cs; the grid factories, the network, stress and event-queue reads
// and the reads by id in ServerCommand.Handlers.Routes.cs. The routes whose work is not in the
// tree (tag updates, export archive, overview report, IP lookup, feedback proxy, the unnamed
// filter chains, the by-id routes whose kind the tree does not say) answer 501 with the JSON
// error shape the other handlers use.
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpFuncResult = System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Renvato
{
  public static partial class ServerCommand
  {
    /// <summary>501 with {"error": what}: the route's work is not in this build.</summary>
    internal static HttpFuncResult NotServed(string what, HttpFunc next, HttpContext ctx)
    {
      return Giraffe.Core.setStatusCode(501, FSharpFunc<HttpContext, HttpFuncResult>.FromConverter(c => Giraffe.Core.json(new JsonEnvelope<string>(what), next, c)), ctx);
    }

    internal static HttpHandler NotServedHandler(string what)
    {
      return FSharpFunc<HttpFunc, HttpFunc>.FromConverter(next => FSharpFunc<HttpContext, HttpFuncResult>.FromConverter(ctx => NotServed(what, next, ctx)));
    }

    /// <summary>
    /// One page of a grid from the local database: the first sort column and direction, the
    /// filters, and the rows from startRow to endRow, as {rows, totalCount}.
    /// </summary>
    internal static HttpFuncResult HandleGridQuery<T>(string gridName, FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<string, string>> apiCall, FSharpFunc<string, FSharpFunc<string, FSharpFunc<FSharpMap<string, object>, FSharpFunc<int, FSharpFunc<int, Tuple<FSharpList<T>, int>>>>>> localQuery, GridRequest request, HttpFunc next, HttpContext ctx)
    {
      SortModelItem sort = request.sortModel.IsEmpty ? null : request.sortModel.Head;
      int limit = Math.Max(0, request.endRow - request.startRow);
      Tuple<FSharpList<T>, int> page = FSharpFunc<string, string>.InvokeFast(localQuery, sort?.colId, sort?.sort, request.filterModel, request.startRow, limit);
      return Giraffe.Core.json(new GridResponse<T>(page.Item1, page.Item2), next, ctx);
    }

    /// <summary>Sensor log rows of the last days at the requested resolution.</summary>
    internal static HttpFuncResult HandleLogRequest(ServerTypes.LogRequest request, HttpFunc next, HttpContext ctx)
    {
      using RenvatoDbContext db = new RenvatoDbContext();
      FSharpResult<SensorLog[], string> rows = SensorLogData.since(request.days, (SensorLogData.LogResolution)(int)request.resolution, db);
      if (rows.IsError)
        return Giraffe.Core.setStatusCode(500, FSharpFunc<HttpContext, HttpFuncResult>.FromConverter(c => Giraffe.Core.json(new JsonEnvelope<string>(rows.ErrorValue), next, c)), ctx);
      return Giraffe.Core.json(rows.ResultValue, next, ctx);
    }

    internal static HttpFuncResult HandleExportArchive(ServerTypes.ExportRequest request, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleExportArchive), next, ctx);

    internal static HttpFuncResult HandleDefault(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleDefault), next, ctx);
    internal static HttpFuncResult InvokeDefaultHandler(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(InvokeDefaultHandler), next, ctx);
    internal static HttpFuncResult ApplyFilter(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(ApplyFilter), next, ctx);
    internal static HttpFuncResult HandleWithoutId(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleWithoutId), next, ctx);
    internal static HttpFuncResult HandleEmptyRoute(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleEmptyRoute), next, ctx);
    internal static HttpFuncResult HandleFilteredById(Guid guid, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleFilteredById), next, ctx);
    internal static HttpFuncResult HandleTagsRequest(Guid guid, ApiTypes.TagsRequest request, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleTagsRequest), next, ctx);
    internal static HttpFuncResult HandleGuidTags(Guid guid, ApiTypes.TagsRequest request, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleGuidTags), next, ctx);
    internal static HttpFuncResult HandleGuidTagsRoute(Guid guid, ApiTypes.TagsRequest request, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleGuidTagsRoute), next, ctx);


    /// <summary>The power-transition capture status, read through the dependencies.</summary>
    internal static HttpFuncResult HandleCapture(PowerTransitionServerDependencies deps, HttpFunc next, HttpContext ctx)
    {
      return Giraffe.Core.json(GetPowerTransitionStatus(deps, deps.StatusReader), next, ctx);
    }

    /// <summary>Starts (or stops) power-transition capture and answers with the new status.</summary>
    internal static HttpFuncResult HandlePowerTransitionCapture(PowerTransitionServerDependencies deps, ServerTypes.PowerTransitionCaptureRequest request, HttpFunc next, HttpContext ctx)
    {
      return Giraffe.Core.json(ToPowerTransitionStatus(deps.TransitionStarter.Invoke(request.enable)), next, ctx);
    }

    /// <summary>The crash-capture status, read through the dependencies.</summary>
    internal static HttpFuncResult GetCrashCaptureStatus(CrashCaptureServerDependencies deps, HttpFunc next, HttpContext ctx)
    {
      return Giraffe.Core.json(NormalizeCrashCaptureStatus(ToCrashCaptureStatus(deps.StatusGetter.Invoke(null))), next, ctx);
    }

    /// <summary>The installed-update summary from the patch inventory.</summary>
    internal static HttpFuncResult HandlePatches(ServerTypes.PatchesRequest request, HttpFunc next, HttpContext ctx)
    {
      return Giraffe.Core.json(ToPatchesResponse(PatchInventory.TryGetSnapshot()), next, ctx);
    }

    /// <summary>The drivers stored in the local database.</summary>
    internal static HttpFuncResult HandleDriversRequest(ServerTypes.DriversRequest request, HttpFunc next, HttpContext ctx)
    {
      return Giraffe.Core.json(DriverData.GetInstalledDrivers(), next, ctx);
    }

    internal static HttpFuncResult HandleIpLookup(ServerTypes.IpLookupRequest request, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleIpLookup), next, ctx);
    internal static HttpFuncResult HandleOverviewReport(TransientReportTypes.SystemOverviewReportRequest request, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleOverviewReport), next, ctx);
    internal static HttpFuncResult ServeEvent(State.Event evt, HttpFunc next, HttpContext ctx) => FSharpFunc<HttpFunc, HttpContext>.InvokeFast(DispatchEvent(evt), next, ctx);
    internal static HttpFuncResult HandleFeedbackProxy(FeedbackProxyDependencies deps, string id, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleFeedbackProxy), next, ctx);
    internal static HttpFuncResult ServeFeedbackProxy(FeedbackProxyDependencies deps, string id, HttpFunc next, HttpContext ctx) => NotServed(nameof(ServeFeedbackProxy), next, ctx);
    internal static HttpFuncResult HandleTagsRequestAlt(Guid guid, ApiTypes.TagsRequest request, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleTagsRequestAlt), next, ctx);
    internal static HttpFuncResult RunConditionalHandler(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(RunConditionalHandler), next, ctx);
    internal static HttpFuncResult RunOptionalHandler(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(RunOptionalHandler), next, ctx);
    internal static HttpFuncResult RunFallbackHandler(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(RunFallbackHandler), next, ctx);
    internal static HttpFuncResult HandleBinding(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleBinding), next, ctx);
    internal static HttpFuncResult HandleBindingB(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleBindingB), next, ctx);
    internal static HttpFuncResult HandleBindingC(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleBindingC), next, ctx);
    internal static HttpFuncResult HandlePipeline(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandlePipeline), next, ctx);
    internal static HttpFuncResult CompressionFilters(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(CompressionFilters), next, ctx);
    internal static HttpFuncResult RetryFilters(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(RetryFilters), next, ctx);
    internal static HttpFuncResult publishBrowserRequestSessionHandler(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(publishBrowserRequestSessionHandler), next, ctx);
    internal static HttpFuncResult HandleFallbackRoute(Unit u, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleFallbackRoute), next, ctx);
    internal static HttpFuncResult HandleGuidRoute(Guid id, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleGuidRoute), next, ctx);
    internal static HttpFuncResult HandleGuidBoundRoute(Guid id, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleGuidBoundRoute), next, ctx);
    internal static HttpFuncResult HandleGuidBranchRoute(Guid id, HttpFunc next, HttpContext ctx) => NotServed(nameof(HandleGuidBranchRoute), next, ctx);
    internal static HttpHandler CreateAddModelHandler(ServerTypes.AiModelAddRequest request) => new AddModelHttpHandler(request);
    internal static HttpHandler GetTagsFallbackHandler(Tuple<HttpFunc, HttpContext> args) => NotServedHandler(nameof(GetTagsFallbackHandler));
    internal static HttpHandler GetTagsEmptyHandler(Tuple<HttpFunc, HttpContext> args) => NotServedHandler(nameof(GetTagsEmptyHandler));
    internal static HttpHandler GetTagsVerifyHandler(Tuple<HttpFunc, HttpContext> args) => NotServedHandler(nameof(GetTagsVerifyHandler));
  }
}
