// The dataset-due part of CollectorPush was missing: the per-dataset result, the freshness and
// upload-state checks around each scan, and the small scan helpers the scan steps in
// CollectorPush.DependencyScans.cs/CollectorPush.ScanSteps.cs call. Written from those callers, BuildIngestBatch and
// DatasetPolicyDefaults.
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class CollectorPush
  {
    /// <summary>What one dataset adds to a push: how it changes the payload, its receipts, the
    /// upload states to commit once the push went through, its messages, and whether it was due.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    internal sealed class DueDatasetResult
    {
      internal readonly FSharpFunc<ApiTypes.IngestPayload, ApiTypes.IngestPayload> applyToPayload;
      internal readonly ApiTypes.DatasetCompletionReceipt[] receipts;
      internal readonly DatasetCommit[] commits;
      internal readonly string[] messages;
      internal readonly bool due;

      internal DueDatasetResult(FSharpFunc<ApiTypes.IngestPayload, ApiTypes.IngestPayload> applyToPayload, ApiTypes.DatasetCompletionReceipt[] receipts, DatasetCommit[] commits, string[] messages, bool due)
      {
        this.applyToPayload = applyToPayload;
        this.receipts = receipts;
        this.commits = commits;
        this.messages = messages;
        this.due = due;
      }
    }

    internal static DueDatasetResult DefaultDueDatasetResult => DatasetPolicyDefaults.DueResult;

    /// <summary>Picks the Dataset0 policy (the system-info dataset) out of the default policies.</summary>
    [Serializable]
    internal sealed class DatasetKindPredicate : FSharpFunc<FreshnessPolicy.DatasetPolicy, bool>
    {
      internal static readonly DatasetKindPredicate Instance = new DatasetKindPredicate();

      public override bool Invoke(FreshnessPolicy.DatasetPolicy policy) => policy.dataset.Tag == CollectionTypes.CollectionDataset.Dataset0.Tag;
    }

    internal static string[] ToStringArray<T>(T[] rows)
    {
      string[] texts = new string[rows.Length];
      for (int i = 0; i < rows.Length; i++)
        texts[i] = FreshnessPolicy.ToJsonString(rows[i]);
      return texts;
    }

    internal static ScanOutcome ScanArray<T>(T[] rows, OptimizedClosures.FSharpFunc<T[], ApiTypes.IngestPayload, ApiTypes.IngestPayload> append)
    {
      return new ScanOutcome(ToStringArray(rows), rows.Length, Array.Empty<string>(), true, append.Invoke(rows));
    }

    internal static ScanOutcome ScanMapped<T>(FSharpFunc<T, T> normalize, T[] rows, OptimizedClosures.FSharpFunc<T[], ApiTypes.IngestPayload, ApiTypes.IngestPayload> append)
    {
      return ScanArray(ArrayModule.Map(normalize, rows), append);
    }

    internal static ScanOutcome ScanWithInventory<T>(CollectionProducers.InventoryScanResult<T> scan, OptimizedClosures.FSharpFunc<T[], ApiTypes.IngestPayload, ApiTypes.IngestPayload> append)
    {
      return new ScanOutcome(ToStringArray(scan.Items), scan.Items.Length, scan.Messages, scan.Completed, append.Invoke(scan.Items));
    }

    /// <summary>A due dataset is scanned under its freshness key (see GetCacheKey); a forced run
    /// scans whatever the stored time says.</summary>
    internal static DueDatasetResult ProcessDatasetDue(CollectorPushDependencies deps, DateTime sampledAt, FreshnessPolicy.DatasetPolicy policy, bool forceExecution, FSharpFunc<Unit, ScanOutcome> producer)
    {
      string key = FreshnessPolicy.GetCacheKey(policy.dataset);
      if (!forceExecution && !FreshnessPolicy.IsRefreshDue(sampledAt, deps.TryParseTimestamp.Invoke(key), policy))
      {
        return DefaultDueDatasetResult;
      }
      return ProcessDatasetScan(deps, sampledAt, policy, producer, key, CollectionTypes.DatasetToKey(policy.dataset), null);
    }

    /// <summary>Runs the scan; its rows go into the payload only when the stored upload state is
    /// stale for their fingerprint. A completed scan that is uploaded commits its fingerprint and
    /// marks its freshness key once the push went through; an unchanged one marks the key now.</summary>
    internal static DueDatasetResult ProcessDatasetScan(CollectorPushDependencies deps, DateTime sampledAt, FreshnessPolicy.DatasetPolicy policy, FSharpFunc<Unit, ScanOutcome> producer, string timestampKey, string name, Unit unit)
    {
      ScanOutcome outcome = producer.Invoke(null);
      string fingerprint = FreshnessPolicy.ComputeKeysHash(outcome.rows);
      bool stale = FreshnessPolicy.IsUploadStale(sampledAt, deps.TryGetUploadState.Invoke(name), fingerprint, policy);
      CollectionTypes.DatasetStatus status = outcome.completed ? CollectionTypes.DatasetStatus.Status0 : CollectionTypes.DatasetStatus.Status2;
      ApiTypes.DatasetCompletionReceipt[] receipts = new ApiTypes.DatasetCompletionReceipt[] { new ApiTypes.DatasetCompletionReceipt(name, CollectionExecutor.DatasetStatusName(status), outcome.rowCount, outcome.completed) };
      DatasetCommit[] commits;
      if (!outcome.completed)
      {
        commits = Array.Empty<DatasetCommit>();
      }
      else if (stale)
      {
        commits = new DatasetCommit[] { new DatasetCommit(name, fingerprint, sampledAt, FSharpOption<string>.Some(timestampKey)) };
      }
      else
      {
        deps.ParseStartTimestamp2.Invoke(timestampKey);
        commits = Array.Empty<DatasetCommit>();
      }
      return new DueDatasetResult(stale ? outcome.appendToPayload : IdentityPayloadMapper.Instance, receipts, commits, outcome.messages, true);
    }

    /// <summary>Whether the dataset was scanned in this run (it has a receipt among the results).</summary>
    internal static bool AnyDatasetDue(DueDatasetResult[] results, CollectionTypes.CollectionDataset dataset)
    {
      string name = CollectionTypes.DatasetToKey(dataset);
      foreach (DueDatasetResult result in results)
      {
        if (result.due && Array.Exists(result.receipts, receipt => receipt.DatasetValue == name))
          return true;
      }
      return false;
    }

    /// <summary>The change log since the last change-log scan (all of it the first time); its
    /// freshness key is marked once the push went through.</summary>
    internal static DueDatasetResult ScanChangeLogs(CollectorPushDependencies deps, Unit unit)
    {
      string key = FreshnessPolicy.GetCacheKey(CollectionTypes.CollectionDataset.Dataset14) + "-changes";
      FSharpOption<EventTimestamp> stored = deps.TryParseTimestamp.Invoke(key);
      DateTime since = (stored != null && stored.Value.lastSeen != null) ? stored.Value.lastSeen.Value : DateTime.MinValue;
      ApiTypes.ChangeLog[] logs = ChangeLogScan.ChangeLogScanInstance.Invoke(since);
      DateTime now = deps.GetCurrentTime.Invoke(null);
      DatasetCommit[] commits = new DatasetCommit[] { new DatasetCommit(key, FreshnessPolicy.HashSerializedItems(logs), now, FSharpOption<string>.Some(key)) };
      return new DueDatasetResult(new AppendChangeLogs(logs), Array.Empty<ApiTypes.DatasetCompletionReceipt>(), commits, Array.Empty<string>(), true);
    }

    [Serializable]
    internal sealed class AppendChangeLogs : FSharpFunc<ApiTypes.IngestPayload, ApiTypes.IngestPayload>
    {
      public ApiTypes.ChangeLog[] logs;

      internal AppendChangeLogs(ApiTypes.ChangeLog[] logs) => this.logs = logs;

      public override ApiTypes.IngestPayload Invoke(ApiTypes.IngestPayload b)
      {
        return new ApiTypes.IngestPayload(b.metadata, b.collection, b.systemSnapshots, b.processMetrics, b.processInstances, b.operationRecords, b.operationAttributions, b.deviceSensors, b.agentHealth, b.eventLogs, ArrayModule.Append(b.changeLogs, logs), b.installedSoftware, b.installedDrivers, b.patchLedger, b.cpuMitigationState, b.cpuMicrocodeHistory, b.endpointSecurityHistory, b.configObservations, b.networkMetrics, b.webCaptures, b.networkFilters, b.warranty, b.storageHealth, b.crashReports, b.powerTransitions, b.powerTransitionCollectionStatus, b.powerTransitionAnalysis, b.datasetReceipts);
      }
    }

    /// <summary>The latest upload state stored for a dataset (SaveUploadState adds one row per
    /// commit), or None.</summary>
    internal static FSharpOption<DatasetUploadStateData.UploadState> FindUploadState(string datasetName)
    {
      FSharpList<object[]> rows = Database.Query<object[]>("SELECT name, hash, lastModified FROM DatasetUploadState WHERE name = @name ORDER BY lastModified DESC LIMIT 1", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("@name", datasetName), FSharpList<Tuple<string, object>>.Empty));
      return rows.IsEmpty ? null : FSharpOption<DatasetUploadStateData.UploadState>.Some(DatasetUploadStateData.ParseUploadState(rows.Head));
    }

    [Serializable]
    internal sealed class DueResultPayloadApplier : OptimizedClosures.FSharpFunc<ApiTypes.IngestPayload, DueDatasetResult, ApiTypes.IngestPayload>
    {
      internal static readonly DueResultPayloadApplier Instance = new DueResultPayloadApplier();

      public override ApiTypes.IngestPayload Invoke(ApiTypes.IngestPayload payload, DueDatasetResult result) => result.applyToPayload.Invoke(payload);
    }

    [Serializable]
    internal sealed class DueResultReceiptsSelector : FSharpFunc<DueDatasetResult, ApiTypes.DatasetCompletionReceipt[]>
    {
      internal static readonly DueResultReceiptsSelector Instance = new DueResultReceiptsSelector();

      public override ApiTypes.DatasetCompletionReceipt[] Invoke(DueDatasetResult result) => result.receipts;
    }

    [Serializable]
    internal sealed class DueResultCommitsSelector : FSharpFunc<DueDatasetResult, DatasetCommit[]>
    {
      internal static readonly DueResultCommitsSelector Instance = new DueResultCommitsSelector();

      public override DatasetCommit[] Invoke(DueDatasetResult result) => result.commits;
    }

    [Serializable]
    internal sealed class DueResultFilesSelector : FSharpFunc<DueDatasetResult, string[]>
    {
      internal static readonly DueResultFilesSelector Instance = new DueResultFilesSelector();

      public override string[] Invoke(DueDatasetResult result) => result.messages;
    }
  }
}
