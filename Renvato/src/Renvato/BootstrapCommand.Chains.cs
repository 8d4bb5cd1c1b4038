using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Renvato.Sensors;
using CommandLinesResult = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Collections.FSharpList<string>>, string>;
using CreationsResult = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Collections.FSharpList<Renvato.BootstrapCommand.ScheduledTestCreation>, string>;
using ChainResult = Microsoft.FSharp.Core.FSharpResult<System.Tuple<Newtonsoft.Json.Linq.JArray, Newtonsoft.Json.Linq.JArray>, string>;

namespace Renvato
{
  // The start's glue for the action kinds other than validation: test scheduling, collector
  // install and monitor readiness. Each gives its results and records, or the error it ended in.
  public static partial class BootstrapCommand
  {
    /// <summary>The run report of a chain: its results and records, or the error at the action's step.</summary>
    internal static BootstrapExecutionResult ReportChain(BootstrapDependencies dependencies, BootstrapActionInput input, DateTime startedAt, ChainResult outcome)
    {
      DateTime finishedAt = dependencies.GetTimestampFn.Invoke(null);
      if (outcome.IsError)
      {
        return new BootstrapExecutionResult(1, BuildSummaryJson(input.Action2.group, startedAt, finishedAt, 1, input.Action2.name, outcome.ErrorValue));
      }
      return new BootstrapExecutionResult(0, BuildRunJson(input.Action2.group, ResourceDecoder.LookupString(-1293195706), startedAt, finishedAt, 0, false, outcome.ResultValue.Item1, outcome.ResultValue.Item2, new JArray(), null, null));
    }

    /// <summary>
    /// Test scheduling: the command lines ParseActionInput plans, and the scheduled tests of the
    /// same entries on the action's schedule (ScheduledTestBuilder, in PlanScheduledTests' order).
    /// </summary>
    internal static ChainResult ScheduleTests(BootstrapActionInput input)
    {
      CommandLinesResult plan = ParseActionInput(input);
      if (plan.IsError)
      {
        return ChainResult.NewError(plan.ErrorValue);
      }
      // ParseActionInput has checked the schedule, the entries and the tags.
      FSharpMap<string, string> tags = ReadTextMap(ResourceDecoder.LookupString(-1293194560), input.Action2.parameters.SelectToken(ResourceDecoder.LookupString(-1293257530))).ResultValue;
      FSharpList<Tuple<int, JObject>> ordered = ListModule.SortWith(new IndexOrder(), ReadTestEntries(input).ResultValue);
      CreationsResult created = ListModule.Fold(new ScheduledTestBuilder(input, ReadScheduleExpression(input).ResultValue, tags), CreationsResult.NewOk(FSharpList<ScheduledTestCreation>.Empty), ListModule.Indexed(ordered));
      if (created.IsError)
      {
        return ChainResult.NewError(created.ErrorValue);
      }
      JArray results = new JArray();
      foreach (FSharpList<string> line in plan.ResultValue)
      {
        results.Add(new JArray(ListModule.ToArray(line)));
      }
      JArray records = new JArray();
      foreach (ScheduledTestCreation test in created.ResultValue)
      {
        JObject json = new JObject();
        json[nameof(test.Name)] = new JValue(test.Name);
        json[nameof(test.Suite)] = new JValue(test.Suite);
        json[nameof(test.Category)] = new JValue(test.Category);
        json[nameof(test.Parameters)] = JObject.FromObject(test.Parameters);
        json[nameof(test.Script)] = new JValue(test.Script);
        records.Add(json);
      }
      return ChainResult.NewOk(new Tuple<JArray, JArray>(results, records));
    }

    /// <summary>The collector the action describes: its settings and tags, at the action's revision.</summary>
    internal static FSharpResult<CollectorTypes.CollectorConfig, string> ReadActionCollector(BootstrapActionInput input)
    {
      FSharpResult<JObject, string> settings = ReadObjectOrEmpty(ResourceDecoder.LookupString(-1293219674), input.Action2.parameters);
      if (settings.IsError)
      {
        return FSharpResult<CollectorTypes.CollectorConfig, string>.NewError(settings.ErrorValue);
      }
      FSharpResult<FSharpMap<string, string>, string> tags = ReadTextMap(ResourceDecoder.LookupString(-1293194560), input.Action2.parameters.SelectToken(ResourceDecoder.LookupString(-1293257530)));
      if (tags.IsError)
      {
        return FSharpResult<CollectorTypes.CollectorConfig, string>.NewError(tags.ErrorValue);
      }
      return BuildCollectorConfig(input, tags.ResultValue, input.Action2.revision, input.Action2.parameters, input.Action2.id, CollectorTypes.CollectorKind.Standard, settings.ResultValue, null);
    }

    internal static CollectorWarmupPollError ToWarmupPollError(L2Service.MonitoringCallError error) =>
      error is L2Service.MonitoringCallError.MonitoringCancelled cancelled ? CollectorWarmupPollError.MakeCancelled(cancelled.item)
      : error is L2Service.MonitoringCallError.MonitoringFailed failed ? CollectorWarmupPollError.MakeFailed(failed.item)
      : CollectorWarmupPollError.TimedOut;

    internal static MonitorReadinessPollError ToReadinessPollError(L2Service.MonitoringCallError error) =>
      error is L2Service.MonitoringCallError.MonitoringCancelled cancelled ? MonitorReadinessPollError.Cancelled(cancelled.item)
      : error is L2Service.MonitoringCallError.MonitoringFailed failed ? MonitorReadinessPollError.Failed(failed.item)
      : MonitorReadinessPollError.TimedOut;

    /// <summary>
    /// Collector install: the collection options and the collector of the action, then the wait
    /// (up to LargeLimit seconds) for the metrics service to report the collector warm.
    /// </summary>
    internal static ChainResult InstallCollector(BootstrapActionInput input)
    {
      FSharpResult<CollectionTypes.CollectionOptions, string> options = ParseCollectionOptions(input, null);
      if (options.IsError)
      {
        return ChainResult.NewError(options.ErrorValue);
      }
      FSharpResult<CollectorTypes.CollectorConfig, string> config = ReadActionCollector(input);
      if (config.IsError)
      {
        return ChainResult.NewError(config.ErrorValue);
      }
      CollectorWarmupPolling polling = new CollectorWarmupPolling(
        FuncConvert.FromFunc<TimeSpan, FSharpResult<BraveBex.MetricsManagerState, CollectorWarmupPollError>>(timeout =>
        {
          FSharpResult<BraveBex.MetricsManagerStatusReply, L2Service.MonitoringCallError> status = Service.GetMetricsManagerStatusWithTimeout(timeout);
          return status.IsError ? FSharpResult<BraveBex.MetricsManagerState, CollectorWarmupPollError>.NewError(ToWarmupPollError(status.ErrorValue)) : FSharpResult<BraveBex.MetricsManagerState, CollectorWarmupPollError>.NewOk(status.ResultValue.State);
        }),
        FuncConvert.FromFunc<int, TimeSpan, FSharpResult<bool, CollectorWarmupPollError>>((attempt, timeout) =>
        {
          FSharpResult<BraveBex.MetricsManagerStatusReply, L2Service.MonitoringCallError> status = Service.GetMetricsManagerStatusWithTimeout(timeout);
          return status.IsError ? FSharpResult<bool, CollectorWarmupPollError>.NewError(ToWarmupPollError(status.ErrorValue)) : FSharpResult<bool, CollectorWarmupPollError>.NewOk(status.ResultValue.Warm);
        }),
        FuncConvert.FromFunc<Unit, DateTime>(_ => DateTime.UtcNow),
        FuncConvert.FromFunc<TimeSpan, Unit>(wait => { System.Threading.Thread.Sleep(wait); return null; }));
      CollectorWarmupResult warmup = WaitForCollectorWarmup(polling, DateTime.UtcNow.AddSeconds(LargeLimit()), 0, null);
      if (warmup is CollectorWarmupResult.WarmupCancelled cancelledWarmup)
      {
        return ChainResult.NewError(cancelledWarmup.item);
      }
      if (warmup is CollectorWarmupResult.WarmupFailed failedWarmup)
      {
        return ChainResult.NewError(failedWarmup.item);
      }
      JObject result = JObject.FromObject(options.ResultValue);
      result[nameof(CollectorWarmupResult.Warmed)] = new JValue(warmup.Equals(CollectorWarmupResult.Warmed));
      return ChainResult.NewOk(new Tuple<JArray, JArray>(new JArray(result), new JArray(JObject.FromObject(config.ResultValue))));
    }

    /// <summary>
    /// Monitor readiness: the monitoring setting of the action's collector (as CollectorPush
    /// applies it, clamped), then the wait (up to SmallLimit seconds) until the metrics service
    /// runs with it.
    /// </summary>
    internal static ChainResult AwaitMonitor(BootstrapActionInput input)
    {
      FSharpResult<CollectorTypes.CollectorConfig, string> config = ReadActionCollector(input);
      if (config.IsError)
      {
        return ChainResult.NewError(config.ErrorValue);
      }
      CollectorConfig.EffectiveMonitoringConfig effective = CollectorConfig.ComputeEffectiveConfig(new[] { CollectorConfig.NormalizeConfig(config.ResultValue) });
      MonitorReadinessPolling polling = new MonitorReadinessPolling(
        FuncConvert.FromFunc<CollectorConfig.EffectiveMonitoringConfig, TimeSpan, FSharpResult<BraveBex.MetricsManagerStatusReply, MonitorReadinessPollError>>((monitoring, timeout) =>
        {
          FSharpResult<BraveBex.MetricsManagerStatusReply, L2Service.MonitoringCallError> status = Service.GetMetricsManagerStatusWithTimeout(timeout);
          return status.IsError ? FSharpResult<BraveBex.MetricsManagerStatusReply, MonitorReadinessPollError>.NewError(ToReadinessPollError(status.ErrorValue)) : FSharpResult<BraveBex.MetricsManagerStatusReply, MonitorReadinessPollError>.NewOk(status.ResultValue);
        }),
        FuncConvert.FromFunc<Unit, DateTime>(_ => DateTime.UtcNow),
        FuncConvert.FromFunc<TimeSpan, Unit>(wait => { System.Threading.Thread.Sleep(wait); return null; }));
      DateTime deadline = DateTime.UtcNow.AddSeconds(SmallLimit());
      MonitorReadinessResult readiness = AwaitMetricsReadiness(effective, polling, deadline, CollectorPush.ClampCount(effective.sampleCount), CollectorPush.ClampCount(effective.intervalSeconds), 0, deadline - DateTime.UtcNow, null);
      if (readiness is MonitorReadinessResult.MonitorNotReady notReady)
      {
        return ChainResult.NewError(notReady.Reason + ResourceDecoder.LookupString(-1293217252) + notReady.Detail);
      }
      JObject result = JObject.FromObject(effective);
      result[nameof(MonitorReadinessResult.MonitorReady.Degraded)] = new JValue(((MonitorReadinessResult.MonitorReady)readiness).Degraded);
      return ChainResult.NewOk(new Tuple<JArray, JArray>(new JArray(result), new JArray()));
    }
  }
}
