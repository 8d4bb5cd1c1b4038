// The server's handlers that read or change stored data, written from their callers
// (ServerCommand.GridHandlers.cs and .PowerTransitionResponders.cs for power transitions,
// .RouteFactories.cs for login/setTeam/export, .SoftwareAndDriversRoutes.cs for software,
// .PatchesAndCrashesRoutes.cs for crashes, .TagsRoutes.cs and the two pieces after it for the tags routes) over the data layers the commands use: BootTimesCommand for
// power transitions, Export.SaveResultsToWorkbook, SoftwareData/SyncInstalledSoftware,
// FetchCrashReports/CrashReportCache, the licence check (getProAccountLicense) and
// AccountData.rqm for login, V2Envelope.CurrentTeam for setTeam.
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpFuncResult = System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Renvato
{
  public static partial class ServerCommand
  {
    /// <summary>The power-transition list, collected as the boot-times command does (with analysis).</summary>
    internal static async HttpFuncResult HandlePowerTransitions(PowerTransitionServerDependencies deps, HttpFunc next, HttpContext ctx)
    {
      ServerTypes.PowerTransitionsResponse response = await FSharpAsync.StartAsTask(BootTimesCommand.GetTransitionsAsync(deps.BootTimesDependencies, Collection.CollectionReason.Manual, false, true), null, null);
      return await Giraffe.Core.json(response, next, ctx);
    }

    /// <summary>The same list, collected again when the request forces it.</summary>
    internal static async HttpFuncResult HandlePowerTransitionsRefresh(PowerTransitionServerDependencies deps, ServerTypes.PowerTransitionsRefreshRequest request, HttpFunc next, HttpContext ctx)
    {
      ServerTypes.PowerTransitionsResponse response = await FSharpAsync.StartAsTask(BootTimesCommand.GetTransitionsAsync(deps.BootTimesDependencies, Collection.CollectionReason.Manual, request.force, true), null, null);
      return await Giraffe.Core.json(response, next, ctx);
    }

    /// <summary>One cached power transition by id with its analysis, or 404.</summary>
    internal static HttpFuncResult HandleCommandById(PowerTransitionServerDependencies deps, string id, HttpFunc next, HttpContext ctx)
    {
      FSharpOption<ServerTypes.PowerTransitionDetailResponse> detail = BootTimesCommand.GetTransitionDetail(deps.BootTimesDependencies, id, true);
      if (detail == null)
        return RespondError(404, "No boot time record with ID " + id, next, ctx);
      return Giraffe.Core.json(detail.Value, next, ctx);
    }

    /// <summary>Every stored run written to a workbook at the requested path.</summary>
    internal static HttpFuncResult HandleExport(ServerTypes.ExportRequest request, HttpFunc next, HttpContext ctx)
    {
      Result[] results = ListModule.ToArray(ListModule.Map(FSharpFunc<object[], Result>.FromConverter(ResultData.ReadResult), Database.Query<object[]>("SELECT * FROM results", FSharpList<Tuple<string, object>>.Empty)));
      Export.SaveResultsToWorkbook(results, request.path);
      return Giraffe.Core.json(request, next, ctx);
    }

    /// <summary>
    /// The installed software, synced first when the request forces it or no sync time is known
    /// (as SoftwareCommand.Execute does).
    /// </summary>
    internal static HttpFuncResult HandleSoftwareRequest(ServerTypes.SoftwareRequest request, HttpFunc next, HttpContext ctx)
    {
      FSharpOption<DateTime> lastSync = SoftwareData.GetLastSyncTime();
      if (request.forceRefresh || lastSync == null || lastSync.Value < DateTime.UtcNow.AddMinutes(-5.0))
        LogSensorsCommand.SyncInstalledSoftware();
      return Giraffe.Core.json(SoftwareData.LoadInstalledSoftware(), next, ctx);
    }

    /// <summary>
    /// The cached crash reports, newest first, after asking the service for new ones (within its
    /// five-minute cooldown unless the request forces it).
    /// </summary>
    internal static HttpFuncResult HandleCrashes(ServerTypes.CrashesRequest request, HttpFunc next, HttpContext ctx)
    {
      FSharpResult<ApiTypes.CrashReport[], string> fetched = IngestMapping.FetchCrashReports(request.forceRefresh, Environment.MachineName, null);
      if (fetched.IsError)
        return RespondError(500, fetched.ErrorValue, next, ctx);
      return Giraffe.Core.json(CrashReportCache.GetRecentReports(), next, ctx);
    }

    /// <summary>
    /// Signs in with the tokens the client got: the id token must pass the licence check before
    /// the account is stored; a refused check answers 401.
    /// </summary>
    internal static HttpFuncResult HandleLogin(ApiTypes.LoginRequest request, HttpFunc next, HttpContext ctx)
    {
      FSharpResult<Tuple<string, FSharpOption<CognitoHelper.License>, DateTime>, string> licence = CognitoHelper.getProAccountLicense(request.jwt, CognitoHelper.PoolType.Primary);
      if (licence.IsError)
        return RespondError(401, licence.ErrorValue, next, ctx);
      FSharpResult<Account, string> stored = AccountData.rqm(request.jwt, request.refreshToken);
      if (stored.IsError)
        return RespondError(500, stored.ErrorValue, next, ctx);
      return Giraffe.Core.json(stored.ResultValue, next, ctx);
    }

    /// <summary>
    /// Selects the team later uploads are sent for (Api.GetTeamContext prefers it); no team id
    /// goes back to the account's own team.
    /// </summary>
    internal static HttpFuncResult HandleSetTeam(ServerTypes.SetTeamRequest request, HttpFunc next, HttpContext ctx)
    {
      V2Envelope.CurrentTeam = request.teamId == null ? null : FSharpOption<V2Envelope.TeamContext>.Some(new V2Envelope.TeamContext(ResourceDecoder.LookupString(-1293247874), request.teamId));
      return Giraffe.Core.json(request, next, ctx);
    }

    /// <summary>A bound request handed to its handler.</summary>
    internal sealed class DataBinder<T> : OptimizedClosures.FSharpFunc<T, HttpFunc, HttpContext, HttpFuncResult>
    {
      public Func<T, HttpFunc, HttpContext, HttpFuncResult> handler;
      internal DataBinder(Func<T, HttpFunc, HttpContext, HttpFuncResult> handler) { this.handler = handler; }
      public override HttpFuncResult Invoke(T request, HttpFunc next, HttpContext ctx) => handler(request, next, ctx);
    }

    internal static class LoginHandlerHolder { internal static readonly FSharpFunc<ApiTypes.LoginRequest, HttpHandler> Instance = new DataBinder<ApiTypes.LoginRequest>(HandleLogin); }
    internal static class SetTeamHandler { internal static readonly FSharpFunc<ServerTypes.SetTeamRequest, HttpHandler> SetTeamHandlerInstance = new DataBinder<ServerTypes.SetTeamRequest>(HandleSetTeam); }
    internal static class ExportHandler { internal static readonly FSharpFunc<ServerTypes.ExportRequest, HttpHandler> ExportHandlerInstance = new DataBinder<ServerTypes.ExportRequest>(HandleExport); }

    // The tags routes: each binds the body as a TagsRequest for its guid through the closures
    // that follow its route factory (a body that does not bind answers 400 through ComposeRoute).
    internal static HttpHandler CreateTagsHandler(Guid guid, Tuple<HttpFunc, HttpContext> args) => new TagsComposer(TagsSource.Instance, new TagsBinder(guid));
    internal static HttpHandler CreateTagsAltHandler(Guid guid, Tuple<HttpFunc, HttpContext> args) => new ParsedTagsHandler(StringRouteFactory.Instance, new TagsAltBinder(guid));
    internal static HttpHandler CreateTagsRouteHandler(Guid guid, Tuple<HttpFunc, HttpContext> args) => new ParsedTagsContextHandler(StringBindingFactory.Instance, new TagsGuidContextHandler(guid));
    internal static HttpHandler CreateTagsRouteAltHandler(Guid guid, Tuple<HttpFunc, HttpContext> args) => new ParsedTagsHandler2(StringParamFactory.Instance, new GuidTagsHandler(guid));
    internal static HttpHandler CreateTagsRouteThirdHandler(Guid guid, Tuple<HttpFunc, HttpContext> args) => new ParsedTagsRouteHandler(StringRouteFactory2.Instance, new GuidTagsRouteHandler(guid));
    internal static HttpHandler GetTagsPassHandler(Tuple<HttpFunc, HttpContext> args) => EmptyRouteHandler.Instance;
  }
}
