// The push itself was missing from CollectorPush: the collected payload, its building from the
// metrics reply, the send/spool/commit run (Push), and the small helpers the other fragments call.
// Written from their callers (ExecutePush, StartCollectorPush, SpoolPayloads, GetSystemInfo,
// WrapMetadataResult, ToProcessMetric) and the closures they name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class CollectorPush
  {
    /// <summary>A payload ready to send, with what must be committed once it went through.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CollectedPayload
    {
      internal readonly ApiTypes.IngestPayload payload;
      internal readonly DatasetCommit[] commits;
      internal readonly string[] messages;
      internal readonly DateTime sampledAt;
      internal readonly bool iconsIncluded;
      internal readonly bool upload;
      internal readonly bool returnedThrough;
      internal readonly FSharpOption<ProcessInstanceCursorData.Cursor> processInstanceCursor;
      internal readonly FSharpOption<OperationCursorData.Cursor> operationCursor;

      internal CollectedPayload(ApiTypes.IngestPayload payload, DatasetCommit[] commits, string[] messages, DateTime sampledAt, bool iconsIncluded, bool upload, bool returnedThrough, FSharpOption<ProcessInstanceCursorData.Cursor> processInstanceCursor, FSharpOption<OperationCursorData.Cursor> operationCursor)
      {
        this.payload = payload;
        this.commits = commits;
        this.messages = messages;
        this.sampledAt = sampledAt;
        this.iconsIncluded = iconsIncluded;
        this.upload = upload;
        this.returnedThrough = returnedThrough;
        this.processInstanceCursor = processInstanceCursor;
        this.operationCursor = operationCursor;
      }
    }

    /// <summary>Collects afresh (a forced run bypasses the system-info cache) and stores the result
    /// for later cached lookups.</summary>
    internal static InfoTypes.SystemInfo CollectSystemInfo(CollectorPushDependencies dependencies, bool force, Unit unit)
    {
      InfoTypes.SystemInfo info = dependencies.QuerySystemInfo.Invoke(force);
      dependencies.SaveSystemInfo.Invoke(info);
      return info;
    }

    /// <summary>With an account, an empty value means none was found (Ok None).</summary>
    internal static FSharpResult<FSharpOption<string>, string> ResolveAccountPayload(string payload, FSharpResult<Account, string> accountResult, Unit unit)
    {
      return FSharpResult<FSharpOption<string>, string>.NewOk(string.IsNullOrEmpty(payload) ? null : FSharpOption<string>.Some(payload));
    }

    internal static double GetPresentMetricOrZero(BraveBex.ProcessMetrics metrics, FSharpFunc<BraveBex.PresentMetrics, double> selector)
    {
      FSharpValueOption<BraveBex.PresentMetrics> present = metrics.PresentMetrics;
      return present.IsSome ? selector.Invoke(present.Value) : 0.0;
    }

    /// <summary>The time a payload's data was collected (its collection context), else the given time.</summary>
    internal static DateTime ParseCollectionTime(DateTime collectedAt, ApiTypes.IngestPayload payload)
    {
      DateTime parsed;
      if (payload.collection != null && DateTime.TryParse(payload.collection.Value.collected_at, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out parsed))
        return parsed;
      return collectedAt;
    }

    /// <summary>Keeps a (payload, trimmed copy) pair only when the copy still holds records.</summary>
    [Serializable]
    internal sealed class PayloadCountPredicate : FSharpFunc<Tuple<ApiTypes.IngestPayload, ApiTypes.IngestPayload>, bool>
    {
      internal static readonly PayloadCountPredicate Instance = new PayloadCountPredicate();

      public override bool Invoke(Tuple<ApiTypes.IngestPayload, ApiTypes.IngestPayload> pair) => ApiIngest.CountPayloadRecords(pair.Item2) > 0;
    }

    /// <summary>Keeps the indexed payloads that ShouldSpoolPayload keeps for their status codes.</summary>
    [Serializable]
    internal sealed class UploadFilter : FSharpFunc<Tuple<int, ApiTypes.IngestPayload>, bool>
    {
      public int[] statusCodes;

      internal UploadFilter(int[] statusCodes) => this.statusCodes = statusCodes;

      public override bool Invoke(Tuple<int, ApiTypes.IngestPayload> indexed) => ShouldSpoolPayload(statusCodes, indexed.Item1, indexed.Item2);
    }

    internal sealed partial class FirstErrorPicker
    {
      /// <summary>Picks the first Error of a sequence of results.</summary>
      public override FSharpOption<FSharpResult<Unit, string>> Invoke(FSharpResult<Unit, string> result) => result.IsError ? FSharpOption<FSharpResult<Unit, string>>.Some(result) : null;
    }

    [Serializable]
    internal sealed class AccountPost : FSharpFunc<ApiTypes.IngestPayload, int>
    {
      public CollectorPushDependencies deps;
      public FSharpResult<Account, string> account;

      internal AccountPost(CollectorPushDependencies deps, FSharpResult<Account, string> account)
      {
        this.deps = deps;
        this.account = account;
      }

      /// <summary>Sends one chunk; a chunk the service failed is sent once more.</summary>
      public override int Invoke(ApiTypes.IngestPayload payload)
      {
        int status = deps.GetPayloadPriority.Invoke(new Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload>(account, payload));
        if (HttpStatusIsFailure.Instance.Invoke(status))
          status = deps.GetPayloadRank.Invoke(new Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload>(account, payload));
        return status;
      }
    }

    /// <summary>Maps the metrics reply into a payload (process metrics and instances, device
    /// sensors), adds the due datasets, and keeps the reply's stream cursors for after the push.</summary>
    internal static FSharpResult<CollectedPayload, CollectorPushResult> BuildCollectedPayload(CollectorPushDependencies deps, CollectorTypes.CollectorConfig config, bool forceExecution, bool includePath, bool includeIcon, bool returnedThrough, bool upload, FSharpOption<BraveBex.MetricsManagerStatusReply> metricsStatus, DateTime sampledAt, InfoTypes.SystemInfo info, ApiTypes.Metadata metadata, FSharpOption<BraveBex.ProcessMetricsReply> maybeReply, Unit unit)
    {
      BraveBex.ProcessMetricsReply reply = maybeReply.Value;
      ProcessMetricMapper mapper = new ProcessMetricMapper(deps, includePath, includeIcon, (int)reply.ProcessorCountValue, reply.DeviceUserInputDelayMs);
      ApiTypes.ProcessMetric[] metrics = reply.Processes.Where(ProcessMetricsNotEmpty.Instance.Invoke).Select(mapper.Invoke).ToArray();
      metrics = IngestMapping.ApplyEventCounts(metrics, reply.Events);
      ApiTypes.ProcessInstance[] instances = reply.ProcessInstances.Where(ProcessInstanceNotEmpty.Instance.Invoke).Select(instance => ToProcessInstance(includePath, instance)).ToArray();
      ApiTypes.DeviceSensorReading[] sensors = deps.ReadDeviceSensors.Invoke(null);
      ApiTypes.IngestPayload b = CollectionExecutor.CreateEmptyIngestPayload(metadata, FSharpOption<ApiTypes.CollectionContext>.Some(BuildCollectionContext(sampledAt, config, Array.Empty<string>())));
      ApiTypes.IngestPayload payload = new ApiTypes.IngestPayload(b.metadata, b.collection, b.systemSnapshots, metrics, instances, b.operationRecords, b.operationAttributions, sensors, b.agentHealth, b.eventLogs, b.changeLogs, b.installedSoftware, b.installedDrivers, b.patchLedger, b.cpuMitigationState, b.cpuMicrocodeHistory, b.endpointSecurityHistory, b.configObservations, b.networkMetrics, b.webCaptures, b.networkFilters, b.warranty, b.storageHealth, b.crashReports, b.powerTransitions, b.powerTransitionCollectionStatus, b.powerTransitionAnalysis, b.datasetReceipts);
      Tuple<ApiTypes.IngestPayload, ApiTypes.DatasetCompletionReceipt[], DatasetCommit[], string[]> batch = BuildIngestBatch(deps, sampledAt, info, payload, forceExecution);
      ApiTypes.IngestPayload p = batch.Item1;
      ApiTypes.IngestPayload withReceipts = new ApiTypes.IngestPayload(p.metadata, p.collection, p.systemSnapshots, p.processMetrics, p.processInstances, p.operationRecords, p.operationAttributions, p.deviceSensors, p.agentHealth, p.eventLogs, p.changeLogs, p.installedSoftware, p.installedDrivers, p.patchLedger, p.cpuMitigationState, p.cpuMicrocodeHistory, p.endpointSecurityHistory, p.configObservations, p.networkMetrics, p.webCaptures, p.networkFilters, p.warranty, p.storageHealth, p.crashReports, p.powerTransitions, p.powerTransitionCollectionStatus, p.powerTransitionAnalysis, ArrayModule.Append(p.datasetReceipts, batch.Item2));
      FSharpOption<ProcessInstanceCursorData.Cursor> instanceCursor = string.IsNullOrEmpty(reply.ProcessInstanceStreamEpoch) ? null : FSharpOption<ProcessInstanceCursorData.Cursor>.Some(new ProcessInstanceCursorData.Cursor(reply.ProcessInstanceStreamEpoch, reply.ProcessInstanceNextSequence));
      FSharpOption<OperationCursorData.Cursor> operationCursor = string.IsNullOrEmpty(reply.OperationStreamEpoch) ? null : FSharpOption<OperationCursorData.Cursor>.Some(new OperationCursorData.Cursor(reply.OperationStreamEpoch, reply.OperationNextSequence));
      return FSharpResult<CollectedPayload, CollectorPushResult>.NewOk(new CollectedPayload(withReceipts, batch.Item3, batch.Item4, sampledAt, includeIcon, upload, returnedThrough, instanceCursor, operationCursor));
    }

    /// <summary>Collects, delivers what the spool still holds, sends the new payload in chunks,
    /// spools the chunks the service did not take, and commits the datasets and stream cursors once
    /// every chunk was taken.</summary>
    internal static CollectorPushResult Push(CollectorPushDependencies deps, bool forceExecution, CollectorTypes.CollectorConfig config, string key, Unit unit)
    {
      FSharpResult<CollectedPayload, CollectorPushResult> collected = ExecutePush(deps, config, forceExecution);
      if (collected.IsError)
        return collected.ErrorValue;
      CollectedPayload c = collected.ResultValue;
      string configurationHashHex = FreshnessPolicy.ComputeKeysHash(new string[] { config.configId, config.revision.ToString(CultureInfo.InvariantCulture) });
      FSharpResult<Account, string> account = deps.LoadAccount2.Invoke(null);
      List<string> messages = new List<string>(c.messages);
      if (account.IsOk)
      {
        string drained = DrainSpoolToAccount(deps, configurationHashHex, account.ResultValue);
        if (drained.Length > 0)
          messages.Add(drained);
      }
      ApiTypes.IngestPayload p = c.payload;
      ApiIngest.PayloadPushResult[] sent = ApiIngest.PushPayloadBatches(new AccountPost(deps, account), account, p, 8);
      int[] statusCodes = sent.Select(r => r.statusCode).ToArray();
      int accepted = statusCodes.Count(code => !HttpStatusIsFailure.Instance.Invoke(code));
      int rejected = statusCodes.Count(code => code == 400 || code == 413);
      bool allTaken = statusCodes.All(code => !HttpStatusIsFailure.Instance.Invoke(code));
      if (!allTaken)
      {
        ApiTypes.IngestPayload withoutReceipts = new ApiTypes.IngestPayload(p.metadata, p.collection, p.systemSnapshots, p.processMetrics, p.processInstances, p.operationRecords, p.operationAttributions, p.deviceSensors, p.agentHealth, p.eventLogs, p.changeLogs, p.installedSoftware, p.installedDrivers, p.patchLedger, p.cpuMitigationState, p.cpuMicrocodeHistory, p.endpointSecurityHistory, p.configObservations, p.networkMetrics, p.webCaptures, p.networkFilters, p.warranty, p.storageHealth, p.crashReports, p.powerTransitions, p.powerTransitionCollectionStatus, p.powerTransitionAnalysis, Array.Empty<ApiTypes.DatasetCompletionReceipt>());
        ApiTypes.IngestPayload[] chunks = IngestPayloadChunker.IngestPayloadChunkerInstance.Invoke(withoutReceipts);
        SpoolOutcome spooled = AnyPayloadNeedsSpool(chunks, statusCodes) ? SpoolPayloads(deps, configurationHashHex, c.sampledAt, chunks, statusCodes) : SpoolOutcome.Nothing;
        if (spooled is SpoolOutcome.SpoolFailed failed)
          return new CollectorPushResult(CollectorPushStatus.Failed, SanitizeText(failed.issue), null, FSharpOption<ApiTypes.IngestPayload>.Some(p), accepted, rejected, c.upload, c.returnedThrough);
        if (spooled is SpoolOutcome.Spooled stored)
          messages.Add(DescribeSpoolContents(deps, configurationHashHex));
        int lastStatus = statusCodes.Length > 0 ? statusCodes.First(code => HttpStatusIsFailure.Instance.Invoke(code)) : 0;
        messages.Insert(0, "Service returned status " + lastStatus.ToString(CultureInfo.InvariantCulture) + ".");
        return new CollectorPushResult(spooled is SpoolOutcome.Spooled ? CollectorPushStatus.Queued : CollectorPushStatus.Rejected, string.Join(" ", messages), null, FSharpOption<ApiTypes.IngestPayload>.Some(p), accepted, rejected, c.upload, c.returnedThrough);
      }
      FSharpResult<Unit, string> committed = ArrayModule.Fold(new DatasetCommitStep(deps), FSharpResult<Unit, string>.NewOk(null), c.commits);
      List<FSharpResult<Unit, string>> cursorSaves = new List<FSharpResult<Unit, string>>();
      if (c.processInstanceCursor != null)
        cursorSaves.Add(ProcessCursorWriter.Instance.Invoke(new Tuple<string, ProcessInstanceCursorData.Cursor>(key, c.processInstanceCursor.Value)));
      if (c.operationCursor != null)
        cursorSaves.Add(OperationCursorWriter.Instance.Invoke(new Tuple<string, OperationCursorData.Cursor>(key, c.operationCursor.Value)));
      if (c.iconsIncluded)
        deps.ParseStartTimestamp2.Invoke(string.Concat(ResourceDecoder.LookupString(-1293169616), key));
      FSharpOption<FSharpResult<Unit, string>> firstError = committed.IsError ? FSharpOption<FSharpResult<Unit, string>>.Some(committed) : SeqModule.TryPick(FirstErrorPicker.Instance, cursorSaves);
      if (firstError != null)
        messages.Add(SanitizeText(firstError.Value.ErrorValue));
      return new CollectorPushResult(CollectorPushStatus.Accepted, string.Join(" ", messages), null, FSharpOption<ApiTypes.IngestPayload>.Some(p), accepted, rejected, c.upload, c.returnedThrough);
    }
  }
}
