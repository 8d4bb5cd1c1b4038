// The server routes that start runs (the GUI's backend), written from their route closures and
// the run pieces already in the tree: the test route dispatches TestStart through
// ConfigurableTestStartDispatcher with the queue of TestSelection (or DiagnosticQueueProvider),
// the stress, battery, AI and network routes start StressRunner, BatteryRunStep, AiRunStep and
// RunTestsAsync in the background, the model routes run AiModelResolveComputation and
// AddModelWorkflow, the storage probe route StorageProbe.isSupported, the schedule route the Task
// Scheduler calls of TaskScheduleWindows. A started run answers with
// its status from the store (Map*Status); its progress shows on the server-state route.
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpFuncResult = System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Renvato
{
  public static partial class ServerCommand
  {
    internal static class TestHandlers { internal static readonly FSharpFunc<ServerTypes.TestRequest, HttpHandler> Instance = new DataBinder<ServerTypes.TestRequest>(HandleTestRequest); }
    internal static class BatteryHandlers { internal static readonly FSharpFunc<ServerTypes.BatteryRequest, HttpHandler> BatteryRequestHandlerInstance = new DataBinder<ServerTypes.BatteryRequest>(HandleBatteryRequest); }

    /// <summary>{"error": reason} with the status code.</summary>
    internal static HttpFuncResult RespondError(int statusCode, string reason, HttpFunc next, HttpContext ctx)
    {
      return Giraffe.Core.setStatusCode(statusCode, FSharpFunc<HttpContext, HttpFuncResult>.FromConverter(c => Giraffe.Core.json(new JsonEnvelope<string>(reason), next, c)), ctx);
    }

    /// <summary>
    /// The request's tags with the machine details and name it asks for (BuildSystemInfoMap), as
    /// the JSON text a stored result keeps; None when there are none.
    /// </summary>
    internal static FSharpOption<string> RequestTagsText(FSharpOption<bool> tagSerial, FSharpOption<bool> tagHostname, FSharpOption<bool> tagUsername, FSharpOption<string> customName, FSharpOption<FSharpMap<string, string>> tags)
    {
      FSharpOption<FSharpMap<string, string>> map = BuildSystemInfoMap(tagSerial, tagHostname, tagUsername, customName, tags);
      return map == null ? null : FSharpOption<string>.Some(JsonConvert.SerializeObject(map.Value));
    }

    /// <summary>Starts the run in the background; the route answers at once.</summary>
    internal static void StartRun(FSharpFunc<Unit, FSharpAsync<Unit>> run)
    {
      FSharpAsync.Start(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(run), null);
    }

    /// <summary>
    /// A test run: the queue of the hardware tests and app suites asked for (TestSelection), or
    /// the diagnostic group's queue when a group is named; the same factory is kept for later
    /// iterations. The source is the guide that started it, else the user. Comparison follows the
    /// submit flag unless given.
    /// </summary>
    internal static HttpFuncResult HandleTestRequest(ServerTypes.TestRequest request, HttpFunc next, HttpContext ctx)
    {
      FSharpFunc<Unit, FSharpx.Collections.Queue<TestTypes.Unit>> selection = request.testGroup != null
        ? DiagnosticQueueProvider.Instance
        : new TestSelection(request.appTestSuites == null ? Array.Empty<string>() : request.appTestSuites.Value, request.hardwareTests == null ? Array.Empty<string>() : request.hardwareTests.Value);
      TestRunner.SetPendingQueue(selection);
      FSharpOption<State.TestSources> source = FSharpOption<State.TestSources>.Some(request.sourceId == null ? State.TestSources.User : State.TestSources.NewGuided(request.sourceId.Value));
      bool shouldCompare = request.shouldCompare == null ? request.shouldSubmit : request.shouldCompare.Value;
      StartRun(new ConfigurableTestStartDispatcher(request, selection.Invoke(null), source, request.shouldSubmit, request.threads, request.gpuId, BuildRequestMap(request, request.tags), shouldCompare));
      return Giraffe.Core.json(State.store.GetState().Test, next, ctx);
    }

    /// <summary>A stress run over the request's entries, sequential or parallel (StressRunner).</summary>
    internal static HttpFuncResult HandleStressRequest(ServerTypes.StressRequest request, HttpFunc next, HttpContext ctx)
    {
      FSharpOption<string> tags = RequestTagsText(request.tagSerial, request.tagHostname, request.tagUsername, request.customName, request.tags);
      State.store.Dispatch(State.Actions.StressStart);
      StartRun(new StressRunner(request, tags, request.tests, request.duration, request.executionMode));
      return Giraffe.Core.json(MapStressStatus(State.store.GetState().stress), next, ctx);
    }

    /// <summary>A battery run with the app loads asked for; a selection that does not check out is a 400.</summary>
    internal static HttpFuncResult HandleBatteryRequest(ServerTypes.BatteryRequest request, HttpFunc next, HttpContext ctx)
    {
      FSharpResult<FSharpList<BatteryTestRunner.BatteryAppLoadSelection>, string> selections = ValidateBatteryAppLoads(request.appLoadSelections);
      if (selections.IsError)
        return RespondError(400, selections.ErrorValue, next, ctx);
      StartRun(new BatteryRunStep(request, selections.ResultValue, RequestTagsText(request.tagSerial, request.tagHostname, request.tagUsername, request.customName, request.tags)));
      return Giraffe.Core.json(MapBatteryStatus(State.store.GetState().battery), next, ctx);
    }

    /// <summary>One requested cell as the runner's selection (the reverse of CellSelectionEntryMapper).</summary>
    internal sealed class CellEntrySelectionMapper : FSharpFunc<ServerTypes.AiCellSelectionEntry, AiTestRunner.CellSelection>
    {
      internal static readonly CellEntrySelectionMapper Instance = new CellEntrySelectionMapper();
      public override AiTestRunner.CellSelection Invoke(ServerTypes.AiCellSelectionEntry entry) => new AiTestRunner.CellSelection(entry.modelId, entry.backend, entry.hardwareKind, entry.hardwareIndex);
    }

    /// <summary>An AI run over the requested cells, once unless more iterations are asked for.</summary>
    internal static HttpFuncResult HandleAiRequest(ServerTypes.AiRequest request, HttpFunc next, HttpContext ctx)
    {
      FSharpList<AiTestRunner.CellSelection> selections = ListModule.OfArray(ArrayModule.Map(CellEntrySelectionMapper.Instance, request.cells));
      int iterationCount = request.iterationCount == null ? 1 : request.iterationCount.Value;
      StartRun(new AiRunStep(request, RequestTagsText(request.tagSerial, request.tagHostname, request.tagUsername, request.customName, request.tags), selections, iterationCount));
      return Giraffe.Core.json(MapAiStatus(State.store.GetState().ai), next, ctx);
    }

    /// <summary>A model address resolved to its choices; a failure answers its handler error.</summary>
    internal static async HttpFuncResult HandleAiModelResolveRequest(ServerTypes.AiModelResolveRequest request, HttpFunc next, HttpContext ctx)
    {
      FSharpResult<ServerTypes.AiModelResolveResponse, AiModelHandlerError> resolved = await FSharpAsync.StartAsTask(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new AiModelResolveComputation(DefaultDependencies, request.url)), null, null);
      if (resolved.IsError)
        return await RespondError(resolved.ErrorValue.Code, resolved.ErrorValue.Reason, next, ctx);
      return await Giraffe.Core.json(resolved.ResultValue, next, ctx);
    }

    /// <summary>
    /// A model added from its address: the resolved artifact is recorded as a model (or the one
    /// recorded for the same revision and place is reused) under the display name.
    /// </summary>
    internal static async HttpFuncResult HandleAiModelAdd(AiModelResolutionDependencies deps, ServerTypes.AiModelAddRequest request, HttpFunc next, HttpContext ctx)
    {
      FSharpResult<Tuple<AiTypes.AiModelArtifact, double, FSharpOption<string>>, AiModelHandlerError> added = await FSharpAsync.StartAsTask(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new AddModelWorkflow(deps, request)), null, null);
      if (added.IsError)
        return await RespondError(added.ErrorValue.Code, added.ErrorValue.Reason, next, ctx);
      FSharpResult<AiTypes.AiModelDef, string> model = AiModelData.ResolveOrCreateModelDef(added.ResultValue.Item1, added.ResultValue.Item2, added.ResultValue.Item3, request.displayName);
      if (model.IsError)
        return await RespondError(400, model.ErrorValue, next, ctx);
      return await Giraffe.Core.json(model.ResultValue, next, ctx);
    }

    /// <summary>
    /// A network run of the requested tests: the settings the runs read are set from the request
    /// as the net command sets them (the region or HTTPS targets, the trace target, rounds,
    /// protocol and maximum hops, the DNS settings), then RunTestsAsync starts.
    /// </summary>
    internal static HttpFuncResult HandleNetworkRequest(ServerTypes.NetworkRequest request, HttpFunc next, HttpContext ctx)
    {
      FSharpOption<string> protocol = request.tracertProtocol == null ? null : FSharpOption<string>.Some(request.tracertProtocol.Value.ToLowerInvariant());
      State.store.Dispatch(State.Actions.NewSetSettings(new State.Settings(request.tracertRounds, request.tracertTargets, null, protocol, request.tracertMaxHops, string.Empty, request.speedRegion ?? request.httpsTargets, request.dnsConfig)));
      bool continuous = request.continuous != null && request.continuous.Value;
      StartRun(new RunTestsAsync(ListModule.OfArray(request.tests), continuous, request.shouldSubmit, RequestTagsText(request.tagSerial, request.tagHostname, request.tagUsername, request.customName, request.tags)));
      return Giraffe.Core.json(State.store.GetState().Network, next, ctx);
    }

    /// <summary>
    /// Schedules the sensor scan (the task named as TaskScheduleWindows names it) every interval
    /// minutes, else the full test every interval days, and answers the request; the Task
    /// Scheduler's failure (it needs Windows) is a 500 with its message.
    /// </summary>
    internal static HttpFuncResult HandleScheduleRequest(ApiTypes.ScheduleRequest request, HttpFunc next, HttpContext ctx)
    {
      try
      {
        if (string.Equals(request.task, TaskScheduleWindows.sensorTaskName))
          TaskScheduleWindows.scheduleSensors(request.interval);
        else
          TaskScheduleWindows.scheduleTests(request.interval);
      }
      catch (Exception e)
      {
        return RespondError(500, e.Message, next, ctx);
      }
      return Giraffe.Core.json(request, next, ctx);
    }

    /// <summary>Whether the folder (the temp folder when none is given) takes a write-through file.</summary>
    internal static HttpFuncResult HandleStorageProbe(ServerTypes.StorageProbeRequest request, HttpFunc next, HttpContext ctx)
    {
      return Giraffe.Core.json(StorageProbe.isSupported(request.path), next, ctx);
    }
  }
}
