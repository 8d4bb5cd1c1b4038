using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
  // The steps of a validation run that ValidateCommand.Validate.cs and .BaselineCells.cs call and that were written nowhere
  // (written from their callers, the records they pass and the closures of ValidateCommand.Closures.cs):
  // building the plan and run requests, running the plan's tests through the test runner with a
  // retry, recording and reporting outcomes, and the real dependencies (the web API calls through
  // Api's fetch helpers, the change log as history document, the current executable as test
  // runner).
  public static partial class ValidateCommand
  {
    /// <summary>How many times one invocation is tried before its failure is recorded.</summary>
    internal const int InvocationAttempts = 2;

    /// <summary>Branch (dataset) history is prepared only when the config requires it.</summary>
    internal static bool HasPendingTests(ValidationConfig config)
    {
      return config.localHistory.required;
    }

    /// <summary>Each option becomes its key followed by its value, in key order.</summary>
    internal static void AppendArguments(FSharpMap<string, string> arguments, List<string> args)
    {
      foreach (KeyValuePair<string, string> pair in arguments)
      {
        args.Add(pair.Key);
        args.Add(pair.Value);
      }
    }

    internal static FSharpResult<DateTime, string> ParseTimestamp(string text)
    {
      DateTime parsed;
      if (DateTime.TryParse(text, global::System.Globalization.CultureInfo.InvariantCulture, global::System.Globalization.DateTimeStyles.RoundtripKind, out parsed))
      {
        return FSharpResult<DateTime, string>.NewOk(parsed);
      }
      return FSharpResult<DateTime, string>.NewError("invalid timestamp: " + text);
    }

    /// <summary>A plan's status counts only when it holds text.</summary>
    internal static FSharpOption<string> ResolveStatus(ValidationApi.ValidationPlanResponse plan)
    {
      if (plan.Status == null || string.IsNullOrWhiteSpace(plan.Status.Value))
      {
        return null;
      }
      return plan.Status;
    }

    internal static ValidationApi.PlanRequest BuildPlanRequest(ValidationConfig config, ValidationHistory.LocalHistoryPreparation localHistory, JArray fixtureData, string hostName)
    {
      return new ValidationApi.PlanRequest(config.suite, config.scenario, FormatValidationMode(config.mode), hostName, localHistory.RunLabel, localHistory.State, localHistory.Branches, config.matrix.CellsValue, fixtureData, config.correlation.runId, config.correlation.runWorkflowId);
    }

    internal static ValidationApi.CreateRunRequest BuildRunRequest(ValidationConfig config, ValidationHistory.LocalHistoryPreparation localHistory, string trigger)
    {
      return new ValidationApi.CreateRunRequest(config.suite, config.scenario, FormatValidationMode(config.mode), localHistory.RunLabel, trigger, config.correlation.runId, config.correlation.runWorkflowId);
    }

    /// <summary>
    /// The plan built from the config when none is requested: one entry per distinct tag of the
    /// matrix cells, each running the matrix repeat count; the matrix label is the digest.
    /// </summary>
    internal static ValidationApi.ValidationPlanResponse BuildPlanResponse(ValidationConfig config)
    {
      FSharpList<string> tags = ListModule.Distinct(ListModule.Collect(CellTags.Instance, config.matrix.CellsValue));
      ValidationApi.TestPlanEntry[] entries = ArrayModule.OfList(ListModule.Map(new PlanEntryFactory(config.matrix.RevisionValue), tags));
      return new ValidationApi.ValidationPlanResponse(config.suite, config.matrix.LabelValue, entries, null, null, null, null);
    }

    [Serializable]
    internal sealed class CellTags : FSharpFunc<ValidationBaselineCell, FSharpList<string>>
    {
      internal static readonly CellTags Instance = new CellTags();

      public override FSharpList<string> Invoke(ValidationBaselineCell cell)
      {
        return cell.tags;
      }
    }

    /// <summary>
    /// Runs one invocation inside a log scope, trying again while it fails, up to
    /// InvocationAttempts tries; the last failure is the outcome.
    /// </summary>
    internal static InvocationOutcome ExecuteWithRetries(ValidationDependencies deps, TestInvocation invocation)
    {
      using (FSharpFunc<string, string>.InvokeFast(deps.beginScope, invocation.testName, invocation.category))
      {
        FSharpResult<string, InvocationFailure> result = deps.runInvocation.Invoke(invocation);
        int attempt = 1;
        while (result.IsError && attempt < InvocationAttempts)
        {
          result = deps.runInvocation.Invoke(invocation);
          ++attempt;
        }
        if (result.IsError)
        {
          return InvocationOutcome.CreateInvocationFailed(result.ErrorValue);
        }
        return InvocationOutcome.CreateResultSubmitted(result.ResultValue);
      }
    }

    /// <summary>
    /// A submitted result adds its line and counts as passed; a network submission passes when all
    /// planned iterations were submitted and otherwise fails as partial; a failure adds its cell.
    /// </summary>
    internal static void RecordOutcome(TestInvocation invocation, InvocationOutcome outcome, List<string> outputLines, List<ValidationApi.FailedCell> failedCells, FSharpRef<int> passed)
    {
      switch (outcome)
      {
        case InvocationOutcome.ResultSubmitted submitted:
          outputLines.Add(submitted.item);
          passed.contents = passed.contents + 1;
          break;
        case InvocationOutcome.NetworkSubmitted network:
          if (network._submitted >= network._planned)
          {
            passed.contents = passed.contents + 1;
          }
          else
          {
            failedCells.Add(InvocationFailureModule.ToFailedCell(invocation, InvocationFailureModule.FromReason(InvocationFailureReason.FromPartialIterations(network._submitted, network._planned))));
          }
          break;
        case InvocationOutcome.InvocationFailed failed:
          failedCells.Add(InvocationFailureModule.ToFailedCell(invocation, failed.item));
          break;
      }
    }

    /// <summary>
    /// Runs every plan entry once (with retries) in plan order, for the given run id; the outcome
    /// holds the result lines, the failed cells and the passed count.
    /// </summary>
    internal static ExecutionOutcome ExecutePlan(ValidationDependencies deps, ValidationConfig config, string runId, bool isLocal, ValidationApi.TestPlanEntry[] entries)
    {
      List<string> outputLines = new List<string>();
      List<ValidationApi.FailedCell> failedCells = new List<ValidationApi.FailedCell>();
      FSharpRef<int> passed = new FSharpRef<int>(0);
      string outDir = GetTempDirectory(config.matrix);
      foreach (ValidationApi.TestPlanEntry entry in entries)
      {
        TestInvocation invocation = new TestInvocation(entry.testName, entry.iterations, entry.assemblyName, entry.className, config.suite, runId, outDir, isLocal, config.options);
        RecordOutcome(invocation, ExecuteWithRetries(deps, invocation), outputLines, failedCells, passed);
      }
      return new ExecutionOutcome(outputLines.ToArray(), SeqModule.ToList(failedCells), passed.contents);
    }

    internal static FSharpResult<Unit, string> ReportExecutionOutcome(ValidationDependencies deps, FSharpResult<Account, string> account, ValidationConfig config, string runId, bool isFinal, ExecutionOutcome outcome)
    {
      return FSharpFunc<FSharpResult<Account, string>, string>.InvokeFast(deps.reportCompletion, account, config.suite, runId, new ValidationApi.CompletionReport(isFinal, outcome.MessagesValue, outcome.FailuresValue, outcome.ExitCodeValue));
    }

    /// <summary>Sets the run's status to the failure code with its message; a failed report is not retried.</summary>
    internal static void ReportFailure(ValidationDependencies deps, FSharpResult<Account, string> account, ValidationConfig config, string runId, string code, string message)
    {
      FSharpFunc<FSharpResult<Account, string>, string>.InvokeFast(deps.uploadArtifacts, account, runId, code, message);
    }

    /// <summary>Opens a run and runs the matrix cells in it; Ok carries the run id.</summary>
    internal static FSharpResult<string, string> StartValidationRun(ValidationDependencies deps, FSharpResult<Account, string> account, ValidationConfig config, ValidationHistory.LocalHistoryPreparation localHistory)
    {
      FSharpResult<string, string> created = FSharpFunc<FSharpResult<Account, string>, string>.InvokeFast(deps.createRun, account, config.suite, BuildRunRequest(config, localHistory, ResourceDecoder.LookupString(-1293317010)));
      if (created.IsError)
      {
        return created;
      }
      return RunValidationCells(deps, account, config, created, null);
    }

    /// <summary>Pending tests over local history in the aborting state: no run is opened.</summary>
    internal static FSharpResult<ValidationExecutionResult, string> AbortValidationRun(ValidationDependencies deps, FSharpResult<Account, string> account, ValidationConfig config, ValidationHistory.LocalHistoryPreparation localHistory)
    {
      return FSharpResult<ValidationExecutionResult, string>.NewError("local_history_aborted:" + localHistory.State);
    }

    /// <summary>
    /// With no history to compare against, the validating modes start a run as ValidateExecution
    /// does; any other mode is an error naming it.
    /// </summary>
    internal static FSharpResult<ValidationExecutionResult, string> ExecuteByMode(ValidationDependencies deps, FSharpResult<Account, string> account, ValidationConfig config, ValidationHistory.LocalHistoryPreparation localHistory)
    {
      switch (config.mode.Tag)
      {
        case 0:
        case 1:
        case 2:
          FSharpResult<string, string> started = StartValidationRun(deps, account, config, localHistory);
          if (started.IsError)
          {
            return FSharpResult<ValidationExecutionResult, string>.NewError(started.ErrorValue);
          }
          return FSharpResult<ValidationExecutionResult, string>.NewOk(CreateExecutionResult(ResourceDecoder.LookupString(-1293195706), ResourceDecoder.LookupString(-1293305621) + started.ResultValue, FSharpOption<string>.Some(started.ResultValue), FSharpList<string>.Empty));
        default:
          return FSharpResult<ValidationExecutionResult, string>.NewError(ResourceDecoder.LookupString(-1293219206) + FormatValidationMode(config.mode) + ResourceDecoder.LookupString(-1293195406));
      }
    }

    /// <summary>The web API path of a validation test id.</summary>
    internal static string ValidationPath(string testId, string rest)
    {
      return "/validation/" + Uri.EscapeDataString(testId) + rest;
    }

    internal static FSharpResult<T, string> PostForReply<T>(FSharpResult<Account, string> account, string path, object body, Func<string, T> read)
    {
      FSharpResult<string, string> reply = Api.FetchWithFiveSecondTimeout(account, path, Database.SerializeToJson(body));
      if (reply.IsError)
      {
        return FSharpResult<T, string>.NewError(reply.ErrorValue);
      }
      try
      {
        return FSharpResult<T, string>.NewOk(read(reply.ResultValue));
      }
      catch (Exception ex)
      {
        return FSharpResult<T, string>.NewError(ex.Message);
      }
    }

    /// <summary>
    /// Names that are not known datasets are an error; otherwise the history covers the named
    /// datasets under a new run label.
    /// </summary>
    internal static FSharpResult<ValidationHistory.LocalHistoryPreparation, string> PrepareDatasetHistory(FSharpList<string> names)
    {
      FSharpList<string> unknown = ListModule.Filter(UnknownCollectionTypeFilter.Instance, names);
      if (!unknown.IsEmpty)
      {
        return FSharpResult<ValidationHistory.LocalHistoryPreparation, string>.NewError("unknown datasets: " + string.Join(",", unknown));
      }
      return FSharpResult<ValidationHistory.LocalHistoryPreparation, string>.NewOk(new ValidationHistory.LocalHistoryPreparation(Guid.NewGuid().ToString("N"), "ready", names));
    }

    /// <summary>
    /// The real dependencies: the refreshed account (the agent account when strict), the web API
    /// under /validation, dataset history, the change log since a moment as history document, and
    /// this executable run again as the test runner with the default matrix limit in seconds as
    /// timeout.
    /// </summary>
    internal static ValidationDependencies CreateDependencies(bool strict)
    {
      TimeSpan timeout = TimeSpan.FromSeconds(DefaultBaselineMatrix.ThresholdValue.Value);
      bool isWindows = global::System.OperatingSystem.IsWindows();
      string runner = global::System.Environment.ProcessPath;
      return new ValidationDependencies(
        FuncConvert.FromFunc<Unit, FSharpResult<Account, string>>(_ => strict ? AccountData.RefreshSecondaryAccount() : AccountData.RefreshPrimaryAccount()),
        FuncConvert.FromFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<ValidationHistory.LocalHistoryPreparation, FSharpResult<ValidationApi.BaselineStatusResponse, string>>>>>(account => FuncConvert.FromFunc<string, FSharpFunc<string, FSharpFunc<ValidationHistory.LocalHistoryPreparation, FSharpResult<ValidationApi.BaselineStatusResponse, string>>>>(testId => FuncConvert.FromFunc<string, FSharpFunc<ValidationHistory.LocalHistoryPreparation, FSharpResult<ValidationApi.BaselineStatusResponse, string>>>(fingerprint => FuncConvert.FromFunc<ValidationHistory.LocalHistoryPreparation, FSharpResult<ValidationApi.BaselineStatusResponse, string>>(local =>
          PostForReply(account, ValidationPath(testId, "/baseline"), new JObject { ["fingerprint"] = fingerprint, ["runLabel"] = local.RunLabel, ["historyState"] = local.State, ["datasets"] = new JArray(local.Branches) }, Database.DeserializeFromJson<ValidationApi.BaselineStatusResponse>))))),
        FuncConvert.FromFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<ValidationApi.CreateRunRequest, FSharpResult<string, string>>>>(account => FuncConvert.FromFunc<string, FSharpFunc<ValidationApi.CreateRunRequest, FSharpResult<string, string>>>(testId => FuncConvert.FromFunc<ValidationApi.CreateRunRequest, FSharpResult<string, string>>(request =>
          PostForReply(account, ValidationPath(testId, "/runs"), request, text => JObject.Parse(text).Value<string>("runId"))))),
        FuncConvert.FromFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<ValidationApi.CompletionReport, FSharpResult<Unit, string>>>>>(account => FuncConvert.FromFunc<string, FSharpFunc<string, FSharpFunc<ValidationApi.CompletionReport, FSharpResult<Unit, string>>>>(testId => FuncConvert.FromFunc<string, FSharpFunc<ValidationApi.CompletionReport, FSharpResult<Unit, string>>>(runId => FuncConvert.FromFunc<ValidationApi.CompletionReport, FSharpResult<Unit, string>>(report =>
          PostForReply<Unit>(account, ValidationPath(testId, "/runs/" + Uri.EscapeDataString(runId) + "/complete"), report, _ => null))))),
        FuncConvert.FromFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>>>>>(account => FuncConvert.FromFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>>>>(testId => FuncConvert.FromFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>>>(runId => FuncConvert.FromFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>>(name => FuncConvert.FromFunc<string, FSharpResult<Unit, string>>(content =>
          PostForReply<Unit>(account, ValidationPath(testId, "/runs/" + Uri.EscapeDataString(runId) + "/results"), new JObject { ["name"] = name, ["content"] = content }, _ => null)))))),
        FuncConvert.FromFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>>>>(account => FuncConvert.FromFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>>>(runId => FuncConvert.FromFunc<string, FSharpFunc<string, FSharpResult<Unit, string>>>(status => FuncConvert.FromFunc<string, FSharpResult<Unit, string>>(message =>
          PostForReply<Unit>(account, "/validation/runs/" + Uri.EscapeDataString(runId) + "/status", new JObject { ["status"] = status, ["message"] = message }, _ => null))))),
        FuncConvert.FromFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<ValidationApi.PlanRequest, FSharpResult<Tuple<string, ValidationApi.ValidationPlanResponse>, string>>>>(account => FuncConvert.FromFunc<string, FSharpFunc<ValidationApi.PlanRequest, FSharpResult<Tuple<string, ValidationApi.ValidationPlanResponse>, string>>>(testId => FuncConvert.FromFunc<ValidationApi.PlanRequest, FSharpResult<Tuple<string, ValidationApi.ValidationPlanResponse>, string>>(request =>
          PostForReply(account, ValidationPath(testId, "/plan"), request, text => { JObject reply = JObject.Parse(text); return Tuple.Create(reply.Value<string>("runId"), Database.DeserializeFromJson<ValidationApi.ValidationPlanResponse>(reply["plan"].ToString())); })))),
        FuncConvert.FromFunc<FSharpResult<Account, string>, FSharpFunc<string, FSharpFunc<string, FSharpResult<int, string>>>>(account => FuncConvert.FromFunc<string, FSharpFunc<string, FSharpResult<int, string>>>(testId => FuncConvert.FromFunc<string, FSharpResult<int, string>>(fingerprint =>
          PostForReply(account, ValidationPath(testId, "/runs/count"), new JObject { ["fingerprint"] = fingerprint }, text => JObject.Parse(text).Value<int>("count"))))),
        FuncConvert.FromFunc<FSharpList<string>, FSharpResult<ValidationHistory.LocalHistoryPreparation, string>>(PrepareDatasetHistory),
        FuncConvert.FromFunc<Unit, string>(_ => Guid.NewGuid().ToString("N")),
        FuncConvert.FromFunc<DateTime, JArray>(GetChangeLogsJson),
        FuncConvert.FromFunc<Unit, string>(_ => global::System.Environment.MachineName),
        FuncConvert.FromFunc<TestInvocation, FSharpResult<string, InvocationFailure>>(invocation => GetLatestReleaseTag(runner, timeout, BuildTestArguments(isWindows, invocation))),
        FuncConvert.FromFunc<TestInvocation, FSharpResult<Unit, InvocationFailure>>(invocation =>
        {
          FSharpResult<string, InvocationFailure> ran = RunProcess(runner, timeout, BuildShortTestArguments(isWindows, invocation));
          return ran.IsError ? FSharpResult<Unit, InvocationFailure>.NewError(ran.ErrorValue) : FSharpResult<Unit, InvocationFailure>.NewOk(null);
        }),
        FuncConvert.FromFunc<string, FSharpFunc<string, IDisposable>>(testName => FuncConvert.FromFunc<string, IDisposable>(category => new NoOpDisposable())));
    }
  }
}
