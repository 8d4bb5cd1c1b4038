using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
  // The records of the bootstrap command whose definitions did not survive, written from their
  // callers in the BootstrapCommand fragments: only the fields those read.
  public static partial class BootstrapCommand
  {
    /// <summary>One action of a bootstrap config: its id and revision, its name (what it does),
    /// its group and its parameters object.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class BootstrapAction
    {
      internal readonly string id;
      internal readonly string name;
      internal readonly string group;
      internal readonly int revision;
      internal readonly JObject parameters;

      public BootstrapAction(string id, string name, string group, int revision, JObject parameters)
      {
        this.id = id;
        this.name = name;
        this.group = group;
        this.revision = revision;
        this.parameters = parameters ?? new JObject();
      }
    }

    /// <summary>The action to run with the config id it belongs to (Tier) and the region.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class BootstrapActionInput
    {
      internal readonly BootstrapAction action;
      internal readonly string tier;
      internal readonly string region;

      public BootstrapActionInput(BootstrapAction action, string tier, string region)
      {
        this.action = action;
        this.tier = tier;
        this.region = region;
      }

      public BootstrapAction Action2 => action;
      public string Tier => tier;
      public string Region => region;
    }

    /// <summary>What the bootstrap run calls outside itself: the clock, the validation run, the
    /// schedule registration, the stored desired states of a key, and the log.</summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class BootstrapDependencies
    {
      internal readonly FSharpFunc<Unit, DateTime> GetTimestampFn;
      internal readonly FSharpFunc<ValidationRuntimeAction, FSharpResult<ValidationRuntimeResult, string>> RunValidationFn;
      internal readonly FSharpFunc<ValidationScheduleRecord, FSharpResult<ApiTypes.ScheduledValidationEntry, string>> ScheduleValidationFn;
      internal readonly FSharpFunc<string, BootstrapDesiredStateRecord[]> LoadDesiredStatesFn;
      internal readonly FSharpFunc<string, Unit> LogFn;

      public BootstrapDependencies(FSharpFunc<Unit, DateTime> getTimestampFn, FSharpFunc<ValidationRuntimeAction, FSharpResult<ValidationRuntimeResult, string>> runValidationFn, FSharpFunc<ValidationScheduleRecord, FSharpResult<ApiTypes.ScheduledValidationEntry, string>> scheduleValidationFn, FSharpFunc<string, BootstrapDesiredStateRecord[]> loadDesiredStatesFn, FSharpFunc<string, Unit> logFn)
      {
        GetTimestampFn = getTimestampFn;
        RunValidationFn = runValidationFn;
        ScheduleValidationFn = scheduleValidationFn;
        LoadDesiredStatesFn = loadDesiredStatesFn;
        LogFn = logFn;
      }
    }

    /// <summary>The exit code and the JSON text a bootstrap run prints.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class BootstrapExecutionResult
    {
      internal readonly int exitCode;
      internal readonly string outputJson;

      public BootstrapExecutionResult(int exitCode, string outputJson)
      {
        this.exitCode = exitCode;
        this.outputJson = outputJson;
      }

      public int ExitCode => exitCode;
      public string OutputJson => outputJson;
    }

    /// <summary>A finished child process: its standard output.</summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    internal sealed class BootstrapProcessResult
    {
      internal readonly string standardOutput;

      internal BootstrapProcessResult(string standardOutput)
      {
        this.standardOutput = standardOutput;
      }
    }

    /// <summary>A validation action as BuildRuntimeAction reads it; equality and hashing are the
    /// helpers of BootstrapCommand.DesiredStateAndWarmup.cs.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ValidationRuntimeAction : IEquatable<ValidationRuntimeAction>, IStructuralEquatable
    {
      public ValidationRuntimeAction(string actionId, string actionName, string actionType, JObject request, JObject response, JObject settings, FSharpMap<string, string> tags, JObject before, JObject after, string scope, string label, FSharpOption<string> message, FSharpOption<JObject> detail)
      {
        ActionId2 = actionId;
        ActionName2 = actionName;
        ActionType2 = actionType;
        Request2 = request;
        Response2 = response;
        Settings2 = settings;
        Tags2 = tags;
        Before2 = before;
        After2 = after;
        Scope2 = scope;
        Label2 = label;
        Message2 = message;
        Detail2 = detail;
      }

      public string ActionId2 { get; }
      public string ActionName2 { get; }
      public string ActionType2 { get; }
      public JObject Request2 { get; }
      public JObject Response2 { get; }
      public JObject Settings2 { get; }
      public FSharpMap<string, string> Tags2 { get; }
      public JObject Before2 { get; }
      public JObject After2 { get; }
      public string Scope2 { get; }
      public string Label2 { get; }
      public FSharpOption<string> Message2 { get; }
      public FSharpOption<JObject> Detail2 { get; }

      public bool Equals(ValidationRuntimeAction obj) => obj != null && ValidationActionsStructurallyEqual(this, obj, null);

      public override bool Equals(object obj) => obj is ValidationRuntimeAction other && Equals(other);

      public bool Equals(object obj, IEqualityComparer comp) => obj is ValidationRuntimeAction other && ValidationActionsEqual(this, other, comp, null);

      public int GetHashCode(IEqualityComparer comp) => ComputeValidationActionHash(comp, this, null);

      public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>The result line a validation run prints (ParseValidationResult): the summary,
    /// two optional texts and the listed entries.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class ValidationRuntimeResult
    {
      public ValidationRuntimeResult(string summary, FSharpOption<string> details, FSharpOption<string> scores, FSharpList<string> entries)
      {
        Summary2 = summary;
        Details2 = details;
        Scores2 = scores;
        Entries2 = entries;
      }

      public string Summary2 { get; }
      public FSharpOption<string> Details2 { get; }
      public FSharpOption<string> Scores2 { get; }
      public FSharpList<string> Entries2 { get; }
    }

    internal sealed partial class DurationRowAppender
    {
      public int durationMinutes;
      public string context;
      public FSharpMap<string, string> actionTags;
      public string teamId;
      public JObject test;

      internal DurationRowAppender(int durationMinutes, string context, FSharpMap<string, string> actionTags, string teamId, JObject test)
      {
        this.durationMinutes = durationMinutes;
        this.context = context;
        this.actionTags = actionTags;
        this.teamId = teamId;
        this.test = test;
      }
    }

    internal sealed partial class ArgumentAccumulator
    {
      /// <summary>
      /// Fold step for the exclude list: like StringResultFolder, the trimmed value is kept when
      /// it passes NamePattern.
      /// </summary>
      public override FSharpResult<FSharpList<string>, string> Invoke(FSharpResult<FSharpList<string>, string> acc, string value)
      {
        return StringResultFolder.SharedInstance.Invoke(acc, value);
      }
    }
  }
}
