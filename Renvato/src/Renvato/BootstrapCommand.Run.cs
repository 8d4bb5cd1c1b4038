using System;
using System.Globalization;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato
{
  // The start of the bootstrap command (--bootstrap) and the parts of the validation action whose
  // code did not survive: the run JSON, the stored validation schedule, the default dependencies.
  public static partial class BootstrapCommand
  {
    /// <summary>
    /// The run report: the group, status and times, the exit code, the result, record and third
    /// arrays, and the failing step with its error when there is one.
    /// </summary>
    internal static string BuildRunJson(string group, string status, DateTime startedAt, DateTime finishedAt, int exitCode, bool partial, JArray results, JArray records, JArray resources, FSharpOption<string> failedStep, FSharpOption<string> error)
    {
      JObject json = new JObject();
      json[nameof(group)] = new JValue(group);
      json[nameof(status)] = new JValue(status);
      json[nameof(startedAt)] = new JValue(startedAt.ToString("o", CultureInfo.InvariantCulture));
      json[nameof(finishedAt)] = new JValue(finishedAt.ToString("o", CultureInfo.InvariantCulture));
      json[nameof(exitCode)] = new JValue(exitCode);
      json[nameof(partial)] = new JValue(partial);
      json[nameof(results)] = results;
      json[nameof(records)] = records;
      json[nameof(resources)] = resources;
      if (failedStep != null)
      {
        json[nameof(failedStep)] = new JValue(failedStep.Value);
      }
      if (error != null)
      {
        json[nameof(error)] = new JValue(error.Value);
      }
      return json.ToString(Formatting.None);
    }

    /// <summary>The report of a run that failed before it produced anything.</summary>
    internal static string BuildSummaryJson(string group, DateTime startedAt, DateTime finishedAt, int exitCode, string failedStep, string error)
    {
      return BuildRunJson(group, ResourceDecoder.LookupString(-1293270603), startedAt, finishedAt, exitCode, false, new JArray(), new JArray(), new JArray(), FSharpOption<string>.Some(failedStep), FSharpOption<string>.Some(error));
    }

    internal static JObject ValidationResultToJson(ValidationRuntimeAction action, ValidationRuntimeResult result)
    {
      JObject json = new JObject();
      json[nameof(action.ActionName2)] = new JValue(action.ActionName2);
      json[nameof(result.Summary2)] = new JValue(result.Summary2);
      if (result.Details2 != null)
      {
        json[nameof(result.Details2)] = new JValue(result.Details2.Value);
      }
      if (result.Scores2 != null)
      {
        json[nameof(result.Scores2)] = new JValue(result.Scores2.Value);
      }
      json[nameof(result.Entries2)] = new JArray(ListModule.ToArray(result.Entries2));
      return json;
    }

    internal static JObject ScheduledValidationEntryToJson(ApiTypes.ScheduledValidationEntry entry)
    {
      JObject json = new JObject();
      json[nameof(entry.id)] = new JValue(entry.id);
      json[nameof(entry.bootstrapActionId)] = new JValue(entry.bootstrapActionId);
      json[nameof(entry.revision)] = new JValue(entry.revision);
      json[nameof(entry.cron)] = new JValue(entry.cron);
      json[nameof(entry.humanSchedule)] = new JValue(entry.humanSchedule);
      if (entry.nextRun != null)
      {
        json[nameof(entry.nextRun)] = new JValue(entry.nextRun.Value);
      }
      return json;
    }

    internal static JObject ValidationActionToJson(ValidationRuntimeAction action)
    {
      JObject json = new JObject();
      json[nameof(action.ActionId2)] = new JValue(action.ActionId2);
      json[nameof(action.ActionName2)] = new JValue(action.ActionName2);
      json[nameof(action.ActionType2)] = new JValue(action.ActionType2);
      json[nameof(action.Scope2)] = new JValue(action.Scope2);
      json[nameof(action.Label2)] = new JValue(action.Label2);
      return json;
    }

    /// <summary>The config JSON a scheduled run parses again: the action's parameters.</summary>
    internal static string SerializeValidationAction(ValidationRuntimeAction action) => action.After2.ToString(Formatting.None);

    /// <summary>
    /// Stores the schedule of a validation action in the table ValidationScheduleData.FindRecord
    /// reads (one row per config id, action id and revision, replaced when run again): the test id
    /// and fingerprint, the config JSON as rule, and the schedule's cron as the readiness tag.
    /// </summary>
    internal static ValidationScheduleRecord CreateValidationSchedule(BootstrapActionInput input, ValidationRuntimeAction action, JObject schedule, string ruleJson)
    {
      FSharpResult<string, string> cron = ReadRequiredValue(ResourceDecoder.LookupString(-1293217329), schedule);
      ValidationScheduleRecord record = new ValidationScheduleRecord(input.Tier, input.Action2.id, FSharpOption<string>.Some(input.Action2.group), input.Action2.revision, action.ActionName2, action.ActionType2, ruleJson, cron.IsOk ? FSharpOption<string>.Some(cron.ResultValue) : null, action.Message2, null, true, true, DateTime.UtcNow);
      Database.Execute("CREATE TABLE IF NOT EXISTS ValidationSchedule (name TEXT NOT NULL, environment TEXT NOT NULL, owner TEXT, priority INTEGER NOT NULL, schedule TEXT NOT NULL, target TEXT NOT NULL, rule TEXT NOT NULL, tag TEXT, hint TEXT, maxRetries INTEGER, isEnabled INTEGER NOT NULL, isStrict INTEGER NOT NULL, createdAt TEXT NOT NULL, PRIMARY KEY (name, environment, priority))", FSharpList<Tuple<string, object>>.Empty);
      Database.Execute("INSERT OR REPLACE INTO ValidationSchedule (name, environment, owner, priority, schedule, target, rule, tag, hint, maxRetries, isEnabled, isStrict, createdAt) VALUES (@name, @environment, @owner, @priority, @schedule, @target, @rule, @tag, @hint, @maxRetries, @isEnabled, @isStrict, @createdAt)", ListModule.OfArray(new Tuple<string, object>[]
      {
        new Tuple<string, object>("@name", record.Name),
        new Tuple<string, object>("@environment", record.Environment),
        new Tuple<string, object>("@owner", record.Owner != null ? record.Owner.Value : DBNull.Value),
        new Tuple<string, object>("@priority", record.Priority),
        new Tuple<string, object>("@schedule", record.Schedule),
        new Tuple<string, object>("@target", record.Target),
        new Tuple<string, object>("@rule", record.Rule),
        new Tuple<string, object>("@tag", record.Tag != null ? record.Tag.Value : DBNull.Value),
        new Tuple<string, object>("@hint", record.Hint != null ? record.Hint.Value : DBNull.Value),
        new Tuple<string, object>("@maxRetries", DBNull.Value),
        new Tuple<string, object>("@isEnabled", record.IsEnabled ? 1 : 0),
        new Tuple<string, object>("@isStrict", record.IsStrict ? 1 : 0),
        new Tuple<string, object>("@createdAt", record.CreatedAt.ToString("o", CultureInfo.InvariantCulture))
      }));
      return record;
    }

    /// <summary>
    /// The entry of a stored schedule. The service that registers schedules is not reached from
    /// here (its stand-in refuses), so the entry is made from the stored record.
    /// </summary>
    internal static FSharpResult<ApiTypes.ScheduledValidationEntry, string> DescribeStoredSchedule(ValidationScheduleRecord record)
    {
      if (record.Tag == null)
      {
        return FSharpResult<ApiTypes.ScheduledValidationEntry, string>.NewError(ResourceDecoder.LookupString(-1293216535));
      }
      string cron = record.Tag.Value;
      FSharpOption<DateTime> next = CronExpression.GetNextOccurrenceFromNow(cron);
      return FSharpResult<ApiTypes.ScheduledValidationEntry, string>.NewOk(new ApiTypes.ScheduledValidationEntry(record.Name + "/" + record.Environment + "/" + record.Priority.ToString(CultureInfo.InvariantCulture), record.Environment, record.Priority, cron, CronExpression.DescribeSchedule(cron), next != null ? FSharpOption<string>.Some(next.Value.ToString("o", CultureInfo.InvariantCulture)) : null));
    }

    /// <summary>
    /// Runs the validation in this process (ValidateCommand) and reads its result line, the line
    /// ParseRuntimeDirective recognises; without one it fails as a failed run does
    /// (FailFromProcessResult: the first output line, else the fixed message).
    /// </summary>
    internal static FSharpResult<ValidationRuntimeResult, string> RunValidation(ValidationRuntimeAction action)
    {
      FSharpResult<ValidateCommand.ValidationConfig, string> config = ValidateCommand.ParseValidationConfig(action.ActionName2, action.ActionType2, FSharpOption<string>.Some(SerializeValidationAction(action)));
      if (config.IsError)
      {
        return FSharpResult<ValidationRuntimeResult, string>.NewError(config.ErrorValue);
      }
      string output = ValidateCommand.ValidateOrThrow(config.ResultValue);
      foreach (string line in output.Split('\n'))
      {
        FSharpOption<ValidationRuntimeResult> result = ParseRuntimeDirective.SharedInstance.Invoke(line);
        if (result != null)
        {
          return FSharpResult<ValidationRuntimeResult, string>.NewOk(result.Value);
        }
      }
      return FailFromProcessResult<ValidationRuntimeResult>(new BootstrapProcessResult(output), null);
    }

    public static BootstrapDependencies CreateDependencies()
    {
      return new BootstrapDependencies(
        FuncConvert.FromFunc<Unit, DateTime>(_ => DateTime.UtcNow),
        FuncConvert.FromFunc<ValidationRuntimeAction, FSharpResult<ValidationRuntimeResult, string>>(RunValidation),
        FuncConvert.FromFunc<ValidationScheduleRecord, FSharpResult<ApiTypes.ScheduledValidationEntry, string>>(DescribeStoredSchedule),
        FuncConvert.FromFunc<string, BootstrapDesiredStateRecord[]>(key => Array.FindAll(BootstrapDesiredStateData.ReadRecords(), r => string.Equals(RecordKeySelector.SharedInstance.Invoke(r), key))),
        FuncConvert.FromFunc<string, Unit>(line => { Console.Error.WriteLine(line); return null; }));
    }

    /// <summary>
    /// Runs one action. Three action names are checked first; they choose test scheduling
    /// (ParseActionInput's), collector install (BuildCollectorConfig's) and monitor readiness
    /// (the third feature type of BootstrapDesiredState.TryReadFeatureFlag). Any other action is a
    /// validation: its input is checked first (all problems in one error), then an action with a
    /// schedule is run and stored as a schedule, any other is run once.
    /// </summary>
    public static BootstrapExecutionResult RunAction(BootstrapDependencies dependencies, BootstrapActionInput input)
    {
      DateTime startedAt = dependencies.GetTimestampFn.Invoke(null);
      if (string.Equals(input.Action2.name, ResourceDecoder.LookupString(-1293264003)))
      {
        return ReportChain(dependencies, input, startedAt, ScheduleTests(input));
      }
      if (string.Equals(input.Action2.name, ResourceDecoder.LookupString(-1293264199)))
      {
        return ReportChain(dependencies, input, startedAt, InstallCollector(input));
      }
      if (string.Equals(input.Action2.name, ResourceDecoder.LookupString(-1293264019)))
      {
        return ReportChain(dependencies, input, startedAt, AwaitMonitor(input));
      }
      FSharpResult<ValidationRuntimeAction, string> parsed = ValidateBootstrapInput(input, null);
      if (parsed.IsError)
      {
        return new BootstrapExecutionResult(1, BuildSummaryJson(input.Action2.group, startedAt, dependencies.GetTimestampFn.Invoke(null), 1, ResourceDecoder.LookupString(-1293264093), parsed.ErrorValue));
      }
      if (parsed.ResultValue.Detail2 != null)
      {
        return ExecuteValidation(dependencies, input, startedAt, parsed.ResultValue, parsed.ResultValue.Detail2, null);
      }
      return ExecuteValidationAction(dependencies, input, startedAt, parsed, null);
    }

    /// <summary>
    /// The --bootstrap command: reads the action input (JSON in the shape of
    /// BootstrapActionInput) from the reader and runs it with the default dependencies.
    /// </summary>
    public static BootstrapExecutionResult Execute(TextReader reader)
    {
      DateTime startedAt = DateTime.UtcNow;
      BootstrapActionInput input;
      try
      {
        input = JsonConvert.DeserializeObject<BootstrapActionInput>(reader.ReadToEnd());
      }
      catch (Exception ex)
      {
        return new BootstrapExecutionResult(1, BuildSummaryJson(null, startedAt, DateTime.UtcNow, 1, ResourceDecoder.LookupString(-1293264093), ex.Message));
      }
      if (input == null || input.Action2 == null)
      {
        return new BootstrapExecutionResult(1, BuildSummaryJson(null, startedAt, DateTime.UtcNow, 1, ResourceDecoder.LookupString(-1293264093), ResourceDecoder.LookupString(-1293216535)));
      }
      return RunAction(CreateDependencies(), input);
    }
  }
}
