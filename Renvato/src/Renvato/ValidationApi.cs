using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

// The messages of the validation web API that ValidateCommand exchanges, with the fields its
// callers build and read (ValidateCommand.Run.cs builds the requests and reads the replies).
namespace Renvato
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class ValidationApi
  {
    /// <summary>One failed test cell as reported back to the service.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class FailedCell : IEquatable<FailedCell>
    {
      public FailedCell(string testName, string assemblyName, string className, string reason, FSharpOption<int> exitCode, string detail)
      {
        this.testName = testName;
        this.assemblyName = assemblyName;
        this.className = className;
        this.reason = reason;
        this.exitCode = exitCode;
        this.detail = detail;
      }

      public string testName { get; }
      public string assemblyName { get; }
      public string className { get; }
      public string reason { get; }
      public FSharpOption<int> exitCode { get; }
      public string detail { get; }

      public bool Equals(FailedCell other) =>
        other is not null && string.Equals(testName, other.testName) && string.Equals(assemblyName, other.assemblyName)
        && string.Equals(className, other.className) && string.Equals(reason, other.reason)
        && LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(exitCode, other.exitCode) && string.Equals(detail, other.detail);

      public override bool Equals(object obj) => Equals(obj as FailedCell);

      public override int GetHashCode() => HashCode.Combine(testName, assemblyName, className, reason, exitCode, detail);
    }

    /// <summary>One test of a plan: its name, two text fields and the iteration count.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TestPlanEntry
    {
      public TestPlanEntry(string testName, string assemblyName, string className, int iterations)
      {
        this.testName = testName;
        this.assemblyName = assemblyName;
        this.className = className;
        this.iterations = iterations;
      }

      public string testName { get; }
      public string assemblyName { get; }
      public string className { get; }
      public int iterations { get; }
    }

    /// <summary>What the agent sends when it asks the service for a test plan.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PlanRequest
    {
      public PlanRequest(string testId, string fingerprint, string mode, string hostName, string runLabel, string historyState, FSharpList<string> datasets, FSharpList<ValidateCommand.ValidationBaselineCell> cells, JArray changeLogs, FSharpOption<string> runId, FSharpOption<string> runWorkflowId)
      {
        this.testId = testId;
        this.fingerprint = fingerprint;
        this.mode = mode;
        this.hostName = hostName;
        this.runLabel = runLabel;
        this.historyState = historyState;
        this.datasets = datasets;
        this.cells = cells;
        this.changeLogs = changeLogs;
        this.runId = runId;
        this.runWorkflowId = runWorkflowId;
      }

      public string testId { get; }
      public string fingerprint { get; }
      public string mode { get; }
      public string hostName { get; }
      public string runLabel { get; }
      public string historyState { get; }
      public FSharpList<string> datasets { get; }
      public FSharpList<ValidateCommand.ValidationBaselineCell> cells { get; }
      public JArray changeLogs { get; }
      public FSharpOption<string> runId { get; }
      public FSharpOption<string> runWorkflowId { get; }
    }

    /// <summary>
    /// The plan the service answers with (or that the agent builds from its config): the tests to
    /// run, the ids that name the run, an optional notice and an optional final status.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ValidationPlanResponse
    {
      public ValidationPlanResponse(string planId, string planDigest, TestPlanEntry[] entries, FSharpOption<string> validationRunId, FSharpOption<string> previousRunId, FSharpOption<string> notice, FSharpOption<string> status)
      {
        PlanId = planId;
        PlanDigest = planDigest;
        Entries = entries;
        ValidationRunId = validationRunId;
        PreviousRunId = previousRunId;
        Notice = notice;
        Status = status;
      }

      public string PlanId { get; }
      public string PlanDigest { get; }
      public TestPlanEntry[] Entries { get; }
      public FSharpOption<string> ValidationRunId { get; }
      public FSharpOption<string> PreviousRunId { get; }
      public FSharpOption<string> Notice { get; }
      public FSharpOption<string> Status { get; }
    }

    /// <summary>What the agent sends to open a new validation run.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CreateRunRequest
    {
      public CreateRunRequest(string testId, string fingerprint, string mode, string runLabel, string trigger, FSharpOption<string> runId, FSharpOption<string> runWorkflowId)
      {
        this.testId = testId;
        this.fingerprint = fingerprint;
        this.mode = mode;
        this.runLabel = runLabel;
        this.trigger = trigger;
        this.runId = runId;
        this.runWorkflowId = runWorkflowId;
      }

      public string testId { get; }
      public string fingerprint { get; }
      public string mode { get; }
      public string runLabel { get; }
      public string trigger { get; }
      public FSharpOption<string> runId { get; }
      public FSharpOption<string> runWorkflowId { get; }
    }

    /// <summary>The outcome of a run as reported back: result lines, failed cells and the passed count.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CompletionReport
    {
      public CompletionReport(bool isFinal, string[] results, FSharpList<FailedCell> failedCells, int passed)
      {
        this.isFinal = isFinal;
        this.results = results;
        this.failedCells = failedCells;
        this.passed = passed;
      }

      public bool isFinal { get; }
      public string[] results { get; }
      public FSharpList<FailedCell> failedCells { get; }
      public int passed { get; }
    }

    /// <summary>The service's view of the baseline: its status, when it was validated and whether it is stale.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class BaselineStatusResponse
    {
      public BaselineStatusResponse(string status, string validatedId, bool isStale)
      {
        Status = status;
        ValidatedId = validatedId;
        IsStale = isStale;
      }

      public string Status { get; }
      public string ValidatedId { get; }
      public bool IsStale { get; }
    }
  }
}
