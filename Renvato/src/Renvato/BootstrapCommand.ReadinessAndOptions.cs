/*
 * Polls a metrics manager until it reports the expected collection interval and retention or a
 * deadline passes, and turns a bootstrap action's JSON parameters into validated runtime actions
 * and collection options. For readiness, EvaluateReadinessDeadline checks the time left,
 * AwaitMetricsReadiness runs one status query and classifies the reply, and WaitBeforeRetry sleeps
 * before handing back to the deadline check. These three call each other in a loop, and attempt
 * grows by one per wait. The clock, the delay and the query all come from the
 * MonitorReadinessPolling value, so callers control time. On the parsing side,
 * ValidateBootstrapInput and ParseCollectionOptions read and check the raw fields, then pass the
 * unwrapped values to BuildRuntimeAction and BuildCollectionOptions. Failures come back as
 * FSharpResult errors, not exceptions.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
  public static partial class BootstrapCommand
  {
    /// <summary>
    /// Runs a single status query and decides whether the manager is ready, ends in a terminal
    /// not-ready result, or goes back through WaitBeforeRetry for another round. The unit parameter
    /// only fills the F#-style signature.
    /// </summary>
    internal static MonitorReadinessResult AwaitMetricsReadiness(CollectorConfig.EffectiveMonitoringConfig config, MonitorReadinessPolling polling, DateTime deadline, int expectedInterval, int expectedRetention, int attempt, TimeSpan remaining, Unit unit)
    {
      TimeSpan queryTimeout;
      // Caps the query timeout at the time left, so one slow query cannot run past the deadline.
      // For example, with 3 seconds remaining and a longer ReadinessTimeout, the query gets 3
      // seconds.
      if (remaining < ReadinessTimeout)
      {
        queryTimeout = remaining;
      }
      else
      {
        queryTimeout = ReadinessTimeout;
      }
      // InvokeFast applies the curried F# query function to both arguments in one call.
      FSharpResult<BraveBex.MetricsManagerStatusReply, MonitorReadinessPollError> polled = FSharpFunc<CollectorConfig.EffectiveMonitoringConfig, TimeSpan>.InvokeFast(polling.StatusQueryFunc, config, queryTimeout);
      if (polled.IsError)
      {
        MonitorReadinessPollError error = polled.ErrorValue;
        // A timed-out or failed poll counts as transient and is retried. The failed case passes
        // its own message along as the detail.
        if (error is MonitorReadinessPollError._ReadinessPollTimedOut)
        {
          return WaitBeforeRetry(config, polling, deadline, expectedInterval, expectedRetention, attempt, ResourceDecoder.LookupString(-1293194766), ResourceDecoder.LookupString(-1293218939));
        }
        if (error is MonitorReadinessPollError.ReadinessPollFailed failed)
        {
          return WaitBeforeRetry(config, polling, deadline, expectedInterval, expectedRetention, attempt, ResourceDecoder.LookupString(-1293194766), failed.item);
        }
        // Cancellation is the last error case handled here. It ends polling at once with no
        // further wait.
        MonitorReadinessPollError.ReadinessPollCancelled cancelled = (MonitorReadinessPollError.ReadinessPollCancelled)error;
        return MonitorReadinessResult.CreateNotReady(ResourceDecoder.LookupString(-1293242651), cancelled.item);
      }
      BraveBex.MetricsManagerStatusReply reply = polled.ResultValue;
      BraveBex.MetricsManagerState state = reply.State;
      switch (state)
      {
      case BraveBex.MetricsManagerState.Running:
      case BraveBex.MetricsManagerState.Degraded:
        // Running and Degraded count as ready only when both reported settings match the expected
        // values exactly.
        if (reply.CollectionIntervalSeconds == expectedInterval && reply.RetentionSeconds == expectedRetention)
        {
          // The ready result carries true only for Degraded, so callers can proceed but still see
          // the reduced state.
          return MonitorReadinessResult.CreateReady(reply.State == BraveBex.MetricsManagerState.Degraded);
        }
        // On a mismatch, the detail shows the reported interval and retention followed by the
        // expected ones, and polling continues. For example, a reply of 30/3600 against an
        // expected 60/3600 keeps waiting until the manager applies the new interval or time runs
        // out.
        return WaitBeforeRetry(config, polling, deadline, expectedInterval, expectedRetention, attempt, ResourceDecoder.LookupString(-1293219010), PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<int, int, int, int>>(ResourceDecoder.LookupString(-1293219055), new object[] { reply.CollectionIntervalSeconds, reply.RetentionSeconds, expectedInterval, expectedRetention }, null)));
      // Failed is terminal and is never retried. A blank or whitespace message is replaced with a
      // fixed detail, so the result always explains itself.
      case BraveBex.MetricsManagerState.Failed:
        string failedReason = ResourceDecoder.LookupString(-1293218840);
        string failedDetail;
        if (string.IsNullOrWhiteSpace(reply.Message))
        {
          failedDetail = ResourceDecoder.LookupString(-1293218851);
        }
        else
        {
          failedDetail = reply.Message;
        }
        return MonitorReadinessResult.CreateNotReady(failedReason, failedDetail);
      }
      // Any state other than Running, Degraded or Failed is treated as pending and retried. The
      // detail names the state and adds the manager's message when it has one.
      string pendingReason = ResourceDecoder.LookupString(-1293194284);
      string pendingDetail;
      if (string.IsNullOrWhiteSpace(reply.Message))
      {
        pendingDetail = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, BraveBex.MetricsManagerState>(ResourceDecoder.LookupString(-1293218961), new object[] { state }, null));
      }
      else
      {
        pendingDetail = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<BraveBex.MetricsManagerState, string>>(ResourceDecoder.LookupString(-1293218996), new object[] { state, reply.Message }, null));
      }
      return WaitBeforeRetry(config, polling, deadline, expectedInterval, expectedRetention, attempt, pendingReason, pendingDetail);
    }

    /// <summary>
    /// Checks the deadline before each query. On attempt 0 a query runs whenever any time is left.
    /// Later attempts stop once less than one PollingInterval remains, because a poll squeezed into
    /// that gap would have little chance to succeed. The reason and detail from the latest failure
    /// become the final not-ready result.
    /// </summary>
    internal static MonitorReadinessResult EvaluateReadinessDeadline(CollectorConfig.EffectiveMonitoringConfig config, MonitorReadinessPolling polling, DateTime deadline, int expectedInterval, int expectedRetention, int attempt, string reason, string detail)
    {
      // ClockFunc takes the F# unit, so null is passed for it.
      TimeSpan remaining = deadline - polling.ClockFunc.Invoke(null);
      if (remaining <= TimeSpan.Zero || (attempt > 0 && remaining < PollingInterval))
      {
        return MonitorReadinessResult.CreateNotReady(reason, detail);
      }
      return AwaitMetricsReadiness(config, polling, deadline, expectedInterval, expectedRetention, attempt, remaining, null);
    }

    /// <summary>
    /// Sleeps for the shorter of PollingInterval and the time left, then re-enters the deadline
    /// check with attempt increased. The reason and detail are passed through unchanged, so a
    /// timeout still reports the most recent cause.
    /// </summary>
    internal static MonitorReadinessResult WaitBeforeRetry(CollectorConfig.EffectiveMonitoringConfig config, MonitorReadinessPolling polling, DateTime deadline, int expectedInterval, int expectedRetention, int attempt, string reason, string detail)
    {
      TimeSpan remaining = deadline - polling.ClockFunc.Invoke(null);
      // Checks again here because the query itself may have used up the rest of the time.
      if (remaining <= TimeSpan.Zero)
      {
        return MonitorReadinessResult.CreateNotReady(reason, detail);
      }
      FSharpFunc<TimeSpan, Unit> delay = polling.DelayFunc;
      TimeSpan wait;
      // Takes the smaller value, so the sleep never runs past the deadline. For example, 2 seconds
      // left with a longer interval gives a 2-second wait.
      if (PollingInterval < remaining)
      {
        wait = PollingInterval;
      }
      else
      {
        wait = remaining;
      }
      delay.Invoke(wait);
      // Because attempt is now above zero, the next check applies the stricter rule that at least
      // one PollingInterval must remain.
      return EvaluateReadinessDeadline(config, polling, deadline, expectedInterval, expectedRetention, attempt + 1, reason, detail);
    }

    /// <summary>
    /// Builds the runtime action from values that ValidateBootstrapInput has already checked. Text
    /// in the fourth section can override the input's region and group. A schedule is validated and
    /// attached only for one specific mode.
    /// </summary>
    internal static FSharpResult<ValidationRuntimeAction, string> BuildRuntimeAction(BootstrapActionInput input, string firstValue, JObject fourthSection, FSharpMap<string, string> textMap, JObject secondSection, string secondValue, JObject thirdSection, JObject firstSection, string mode, Unit unit)
    {
      FSharpOption<string> regionOverride = TryReadText(ResourceDecoder.LookupString(-1293194740), fourthSection);
      string region;
      if (regionOverride != null)
      {
        region = regionOverride.Value;
      }
      else
      {
        region = input.Region;
      }
      FSharpOption<string> groupOverride = TryReadText(ResourceDecoder.LookupString(-1293214464), fourthSection);
      string group;
      if (groupOverride != null)
      {
        group = groupOverride.Value;
      }
      else
      {
        group = input.Action2.group;
      }
      // For every other mode the schedule stays None.
      FSharpOption<JObject> schedule = null;
      if (string.Equals(mode, ResourceDecoder.LookupString(-1293264356)))
      {
        // In schedule mode the schedule must exist and must be a JSON object. A missing token and
        // a wrong token type give different errors.
        JToken scheduleToken = input.Action2.parameters.SelectToken(ResourceDecoder.LookupString(-1293216514));
        if (scheduleToken == null)
        {
          return FSharpResult<ValidationRuntimeAction, string>.NewError(ResourceDecoder.LookupString(-1293213888));
        }
        if (scheduleToken.Type != JTokenType.Object)
        {
          return FSharpResult<ValidationRuntimeAction, string>.NewError(ResourceDecoder.LookupString(-1293215781));
        }
        JObject scheduleObject = (JObject)scheduleToken;
        // A failure to read the required value is reported with a fixed message instead of
        // ReadRequiredValue's own text.
        FSharpResult<string, string> cronResult = ReadRequiredValue(ResourceDecoder.LookupString(-1293217329), scheduleObject);
        if (cronResult.IsError)
        {
          return FSharpResult<ValidationRuntimeAction, string>.NewError(ResourceDecoder.LookupString(-1293219177));
        }
        string cron = cronResult.ResultValue;
        // A null from ParseFields means the expression could not be parsed, and the raw expression
        // is added to the end of the error.
        if (CronExpression.ParseFields(cron) == null)
        {
          return FSharpResult<ValidationRuntimeAction, string>.NewError(ResourceDecoder.LookupString(-1293216678) + cron);
        }
        // The zone is optional. When it is present, it must equal the one accepted value after
        // trimming and lowercasing.
        FSharpOption<string> zone = ReadOptionalText(scheduleObject.SelectToken(ResourceDecoder.LookupString(-1293217478)));
        if (zone != null && !string.Equals(zone.Value.Trim().ToLowerInvariant(), ResourceDecoder.LookupString(-1293245393)))
        {
          return FSharpResult<ValidationRuntimeAction, string>.NewError(ResourceDecoder.LookupString(-1293219130));
        }
        // A deep clone is taken, so later edits to the input parameters cannot change the stored
        // schedule.
        schedule = FSharpOption<JObject>.Some((JObject)scheduleObject.DeepClone());
      }
      // Every JObject is deep-cloned, so the action shares no mutable JSON with the input. The F#
      // map is immutable, so it is passed as it is. Positional order matters here.
      return FSharpResult<ValidationRuntimeAction, string>.NewOk(new ValidationRuntimeAction(
        mode,
        firstValue,
        secondValue,
        (JObject)firstSection.DeepClone(),
        (JObject)secondSection.DeepClone(),
        (JObject)thirdSection.DeepClone(),
        textMap,
        (JObject)fourthSection.DeepClone(),
        (JObject)input.Action2.parameters.DeepClone(),
        region,
        group,
        TryReadText(ResourceDecoder.LookupString(-1293193508), fourthSection),
        schedule));
    }

    /// <summary>
    /// Reads all seven fields before checking any of them, so a bad input reports every problem at
    /// once instead of only the first. Only after that does it resolve the mode and call
    /// BuildRuntimeAction.
    /// </summary>
    internal static FSharpResult<ValidationRuntimeAction, string> ValidateBootstrapInput(BootstrapActionInput input, Unit unit)
    {
      FSharpResult<string, string> firstValue = ReadRequiredValue(ResourceDecoder.LookupString(-1293193390), input.Action2.parameters);
      FSharpResult<string, string> secondValue = ReadRequiredValue(ResourceDecoder.LookupString(-1293193397), input.Action2.parameters);
      FSharpResult<JObject, string> firstSection = ReadObjectOrEmpty(ResourceDecoder.LookupString(-1293193567), input.Action2.parameters);
      FSharpResult<JObject, string> secondSection = ReadObjectOrEmpty(ResourceDecoder.LookupString(-1293193573), input.Action2.parameters);
      FSharpResult<JObject, string> thirdSection = ReadObjectOrEmpty(ResourceDecoder.LookupString(-1293193482), input.Action2.parameters);
      FSharpResult<JObject, string> fourthSection = ReadObjectOrEmpty(ResourceDecoder.LookupString(-1293264093), input.Action2.parameters);
      FSharpResult<FSharpMap<string, string>, string> textMap = ReadTextMap(ResourceDecoder.LookupString(-1293194560), input.Action2.parameters.SelectToken(ResourceDecoder.LookupString(-1293257530)));
      if (firstValue.IsOk && secondValue.IsOk && firstSection.IsOk && secondSection.IsOk && thirdSection.IsOk && fourthSection.IsOk && textMap.IsOk)
      {
        // An explicit mode is trimmed and lowercased before the lookup, so different casing or
        // surrounding spaces still match. A missing mode falls back to a fixed default.
        FSharpOption<string> requestedMode = ReadOptionalText(input.Action2.parameters.SelectToken(ResourceDecoder.LookupString(-1293193369)));
        string mode;
        if (requestedMode != null)
        {
          mode = requestedMode.Value.Trim().ToLowerInvariant();
        }
        else
        {
          mode = ResourceDecoder.LookupString(-1293264182);
        }
        // Modes outside SupportedKeys are rejected, with the normalized mode embedded in the
        // message.
        if (!SupportedKeys.Contains(mode))
        {
          return FSharpResult<ValidationRuntimeAction, string>.NewError(ResourceDecoder.LookupString(-1293219206) + mode + ResourceDecoder.LookupString(-1293195406));
        }
        return BuildRuntimeAction(input, firstValue.ResultValue, fourthSection.ResultValue, textMap.ResultValue, secondSection.ResultValue, secondValue.ResultValue, thirdSection.ResultValue, firstSection.ResultValue, mode, null);
      }
      // Errors are gathered in field order and joined with one separator into a single string.
      List<string> errors = new List<string>();
      if (firstValue.IsError)
      {
        errors.Add(firstValue.ErrorValue);
      }
      if (secondValue.IsError)
      {
        errors.Add(secondValue.ErrorValue);
      }
      if (firstSection.IsError)
      {
        errors.Add(firstSection.ErrorValue);
      }
      if (secondSection.IsError)
      {
        errors.Add(secondSection.ErrorValue);
      }
      if (thirdSection.IsError)
      {
        errors.Add(thirdSection.ErrorValue);
      }
      if (fourthSection.IsError)
      {
        errors.Add(fourthSection.ErrorValue);
      }
      if (textMap.IsError)
      {
        errors.Add(textMap.ErrorValue);
      }
      return FSharpResult<ValidationRuntimeAction, string>.NewError(string.Join(ResourceDecoder.LookupString(-1293239631), errors));
    }

    /// <summary>
    /// Reads per-source overrides from an optional object. A missing or non-object value is treated
    /// as empty, so every lookup falls back to the defaults passed in.
    /// </summary>
    internal static FSharpResult<CollectionTypes.CollectionOptions, string> BuildCollectionOptions(BootstrapActionInput input, JObject settings, CollectionTypes.CollectionMode mode, FSharpSet<CollectionTypes.CollectionDataset> datasets, FSharpMap<string, string> sourceSettings, FSharpOption<int> defaultLimit, bool flag, int concurrency, Unit unit)
    {
      JToken sourceToken = input.Action2.parameters.SelectToken(ResourceDecoder.LookupString(-1293196395));
      JObject source;
      if (sourceToken != null && sourceToken.Type == JTokenType.Object)
      {
        source = (JObject)sourceToken;
      }
      else
      {
        source = new JObject();
      }
      // A malformed limit in the source object is an error. An absent one falls back to
      // defaultLimit, which is the top-level limit.
      FSharpResult<FSharpOption<int>, string> limitResult = ReadOptionalInt(ResourceDecoder.LookupString(-1293214379), source);
      if (limitResult.IsError)
      {
        return FSharpResult<CollectionTypes.CollectionOptions, string>.NewError(limitResult.ErrorValue);
      }
      FSharpOption<int> limit;
      if (limitResult.ResultValue != null)
      {
        limit = limitResult.ResultValue;
      }
      else
      {
        limit = defaultLimit;
      }
      // The first four flags default to false and the fifth defaults to true when the setting is
      // absent.
      bool firstOption = ReadBoolOrDefault(ResourceDecoder.LookupString(-1293219696), false, settings);
      bool secondOption = ReadBoolOrDefault(ResourceDecoder.LookupString(-1293219234), false, settings);
      bool thirdOption = ReadBoolOrDefault(ResourceDecoder.LookupString(-1293218377), false, settings);
      bool fourthOption = ReadBoolOrDefault(ResourceDecoder.LookupString(-1293221533), false, settings);
      bool fifthOption = ReadBoolOrDefault(ResourceDecoder.LookupString(-1293221624), true, settings);
      // Region and group always end up as Some, taken from the source object or else from the
      // input. The last text field is left None when it is missing.
      FSharpOption<string> region = TryReadText(ResourceDecoder.LookupString(-1293194740), source);
      if (region == null)
      {
        region = FSharpOption<string>.Some(input.Region);
      }
      FSharpOption<string> group = TryReadText(ResourceDecoder.LookupString(-1293214464), source);
      if (group == null)
      {
        group = FSharpOption<string>.Some(input.Action2.group);
      }
      return FSharpResult<CollectionTypes.CollectionOptions, string>.NewOk(new CollectionTypes.CollectionOptions(datasets, mode, flag, firstOption, secondOption, thirdOption, fourthOption, fifthOption, sourceSettings, concurrency, region, group, TryReadText(ResourceDecoder.LookupString(-1293214338), source), limit));
    }

    /// <summary>
    /// Derives the collection mode from the action name and reads datasets and settings. It then
    /// checks the source settings, concurrency and limit before building the options.
    /// </summary>
    internal static FSharpResult<CollectionTypes.CollectionOptions, string> ParseCollectionOptions(BootstrapActionInput input, Unit unit)
    {
      FSharpResult<CollectionTypes.CollectionMode, string> modeResult = ParseCollectionMode(input.Action2.name);
      FSharpResult<FSharpSet<CollectionTypes.CollectionDataset>, string> datasetsResult = ParseDatasets(input);
      FSharpResult<JObject, string> settingsResult = ReadObjectOrEmpty(ResourceDecoder.LookupString(-1293219674), input.Action2.parameters);
      // Unlike ValidateBootstrapInput, this returns only the first error it finds, in the order
      // mode, datasets, settings.
      if (modeResult.IsError)
      {
        return FSharpResult<CollectionTypes.CollectionOptions, string>.NewError(modeResult.ErrorValue);
      }
      if (datasetsResult.IsError)
      {
        return FSharpResult<CollectionTypes.CollectionOptions, string>.NewError(datasetsResult.ErrorValue);
      }
      if (settingsResult.IsError)
      {
        return FSharpResult<CollectionTypes.CollectionOptions, string>.NewError(settingsResult.ErrorValue);
      }
      JObject settings = settingsResult.ResultValue;
      CollectionTypes.CollectionMode mode = modeResult.ResultValue;
      FSharpSet<CollectionTypes.CollectionDataset> datasets = datasetsResult.ResultValue;
      FSharpResult<FSharpMap<string, string>, string> sourceResult = ResolveSourceSettings(input.Action2.parameters);
      // Concurrency is read from the settings object, while the limit is read from the top-level
      // parameters.
      FSharpResult<FSharpOption<int>, string> concurrencyResult = ReadOptionalInt(ResourceDecoder.LookupString(-1293218387), settings);
      FSharpResult<FSharpOption<int>, string> limitResult = ReadOptionalInt(ResourceDecoder.LookupString(-1293214379), input.Action2.parameters);
      if (sourceResult.IsError)
      {
        return FSharpResult<CollectionTypes.CollectionOptions, string>.NewError(sourceResult.ErrorValue);
      }
      if (concurrencyResult.IsError)
      {
        return FSharpResult<CollectionTypes.CollectionOptions, string>.NewError(concurrencyResult.ErrorValue);
      }
      if (limitResult.IsError)
      {
        return FSharpResult<CollectionTypes.CollectionOptions, string>.NewError(limitResult.ErrorValue);
      }
      FSharpMap<string, string> sourceSettings = sourceResult.ResultValue;
      FSharpOption<int> requestedConcurrency = concurrencyResult.ResultValue;
      FSharpOption<int> limit = limitResult.ResultValue;
      bool flag = ReadBoolOrDefault(ResourceDecoder.LookupString(-1293218426), false, settings);
      int concurrency;
      if (requestedConcurrency != null)
      {
        concurrency = requestedConcurrency.Value;
      }
      else
      {
        // The default is 8. Both explicit and default values must fall within 1 to 10 inclusive,
        // so 10 is accepted while 0 or 11 gives an error.
        concurrency = 8;
      }
      if (concurrency < 1 || concurrency > 10)
      {
        return FSharpResult<CollectionTypes.CollectionOptions, string>.NewError(ResourceDecoder.LookupString(-1293218310));
      }
      return BuildCollectionOptions(input, settings, mode, datasets, sourceSettings, limit, flag, concurrency, null);
    }

    /// <summary>
    /// Walks the F# list from head to tail with ordinal string.Equals and stops at the first match.
    /// An empty list returns false.
    /// </summary>
    internal static bool ListContains<T>(string value, T context, FSharpList<string> items)
    {
      while (!items.IsEmpty)
      {
        if (string.Equals(value, items.Head))
        {
          return true;
        }
        items = items.Tail;
      }
      return false;
    }
  }
}
