// CollectionExecutor.ExecuteCollection was missing (called by RunCollection and
// RunCollectionWithOverrides; written from the dependency record and the helpers beside it): one
// collection run over the injected sources. CollectionExecutionResult carries no fields in this
// source tree, so the run reports through its payload push and returns an empty result.
using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class CollectionExecutor
  {
    [Serializable]
    internal sealed class DatasetProducer<T> : FSharpFunc<Unit, T[]>
    {
      public Func<T[]> produce;

      internal DatasetProducer(Func<T[]> produce) => this.produce = produce;

      public override T[] Invoke(Unit unit) => produce();
    }

    private static Tuple<T[], CollectionTypes.DatasetStatus> Run<T>(CollectionTypes.CollectionOptions options, CollectionTypes.CollectionDataset dataset, Func<T[]> produce) =>
      RunDatasetSafely(options, dataset, new DatasetProducer<T>(produce));

    /// <summary>
    /// Starts, collects every requested dataset (each through RunDatasetSafely, with the dataset
    /// numbers CollectorPush uses), pushes the payload with its completion receipts in 8 MB
    /// chunks, acknowledges the crash-report positions once every chunk was taken, flushes and
    /// shuts down (also after a failure).
    /// </summary>
    internal static CollectionTypes.CollectionExecutionResult ExecuteCollection(CollectionDependencies d, CollectionTypes.CollectionOptions options)
    {
      d.startup.Invoke(null);
      try
      {
        DateTime now = d.clock.Invoke(null);
        InfoTypes.SystemInfo info = WithSystemId(d.systemInfoSource.Invoke(true), d.systemIdSource.Invoke(null));
        ApiTypes.Metadata metadata = ApplyCollectionOptions(options, d.metadataFactory.Invoke(info));
        var software = Run(options, CollectionTypes.CollectionDataset.Dataset3, () => FilterInstalledSoftware(options.flag1, options.flag2, d.softwareScan.Invoke(false).Items));
        var drivers = Run(options, CollectionTypes.CollectionDataset.Dataset4, () => FilterInstalledDrivers(options.flag1, d.driverScan.Invoke(false).Items));
        var patches = Run(options, CollectionTypes.CollectionDataset.Dataset6, () => d.patchLedgerScan.Invoke(false).Items);
        var warranties = Run(options, CollectionTypes.CollectionDataset.Dataset9, () => d.deviceWarrantySource.Invoke(info));
        var mitigations = Run(options, CollectionTypes.CollectionDataset.Dataset10, () => d.cpuMitigationSource.Invoke(info));
        var microcode = Run(options, CollectionTypes.CollectionDataset.Dataset10, () => d.cpuMicrocodeSource.Invoke(info));
        var endpoint = Run(options, CollectionTypes.CollectionDataset.Dataset11, () => d.endpointSecuritySource.Invoke(info));
        var storage = Run(options, CollectionTypes.CollectionDataset.Dataset13, () => d.storageHealthSource.Invoke(info));
        var filters = Run(options, CollectionTypes.CollectionDataset.Dataset14, () => Array.ConvertAll(d.networkFilterScan.Invoke(null).FilterResultArray, f => CreateNetworkFilterSnapshot(now, f)));
        var observations = Run(options, CollectionTypes.CollectionDataset.Dataset15, () => d.configObservationScan.Invoke(null).Observations2);
        FSharpOption<DateTime> lastEvent = d.lastEventTimestamp.Invoke(null);
        ApiTypes.ChangeLog[] changeLogs = FilterChangeLogs(options.flag3, d.changeLogSource.Invoke(lastEvent == null ? DateTime.MinValue : lastEvent.Value));
        Tuple<CollectionProducers.InventoryScanResult<ApiTypes.CrashReport>, Tuple<string, ulong>[]> crashes = d.crashReportScan.Invoke(false);
        ApiTypes.DeviceSensorReading[] sensors = d.deviceSensorSource.Invoke(null);
        CollectionTypes.DatasetOutcome[] outcomes = new CollectionTypes.DatasetOutcome[]
        {
          new CollectionTypes.DatasetOutcome(CollectionTypes.CollectionDataset.Dataset3, software.Item2, 1, software.Item2.Tag == 0),
          new CollectionTypes.DatasetOutcome(CollectionTypes.CollectionDataset.Dataset4, drivers.Item2, 1, drivers.Item2.Tag == 0),
          new CollectionTypes.DatasetOutcome(CollectionTypes.CollectionDataset.Dataset6, patches.Item2, 1, patches.Item2.Tag == 0),
          new CollectionTypes.DatasetOutcome(CollectionTypes.CollectionDataset.Dataset9, warranties.Item2, 1, warranties.Item2.Tag == 0),
          new CollectionTypes.DatasetOutcome(CollectionTypes.CollectionDataset.Dataset10, mitigations.Item2, 1, mitigations.Item2.Tag == 0 && microcode.Item2.Tag == 0),
          new CollectionTypes.DatasetOutcome(CollectionTypes.CollectionDataset.Dataset11, endpoint.Item2, 1, endpoint.Item2.Tag == 0),
          new CollectionTypes.DatasetOutcome(CollectionTypes.CollectionDataset.Dataset13, storage.Item2, 1, storage.Item2.Tag == 0),
          new CollectionTypes.DatasetOutcome(CollectionTypes.CollectionDataset.Dataset14, filters.Item2, 1, filters.Item2.Tag == 0),
          new CollectionTypes.DatasetOutcome(CollectionTypes.CollectionDataset.Dataset15, observations.Item2, 1, observations.Item2.Tag == 0),
        };
        ApiTypes.IngestPayload b = CreateEmptyIngestPayload(metadata, null);
        ApiTypes.IngestPayload payload = new ApiTypes.IngestPayload(b.metadata, b.collection, b.systemSnapshots, b.processMetrics, b.processInstances, b.operationRecords, b.operationAttributions, sensors, b.agentHealth, b.eventLogs, changeLogs, software.Item1, drivers.Item1, patches.Item1, mitigations.Item1, microcode.Item1, endpoint.Item1, observations.Item1, b.networkMetrics, b.webCaptures, filters.Item1, warranties.Item1, storage.Item1, crashes.Item1.Items, b.powerTransitions, b.powerTransitionCollectionStatus, b.powerTransitionAnalysis, MapCompletionReceipts(outcomes));
        ApiIngest.PayloadPushResult[] pushed = d.payloadPush.Invoke(new Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload, int>(d.accountSource.Invoke(null), payload, 8));
        if (Array.TrueForAll(pushed, PayloadPushSuccessCheck.Instance.Invoke))
          d.crashReportAck.Invoke(crashes.Item2);
        d.flush.Invoke(null);
      }
      finally
      {
        d.shutdown.Invoke(null);
      }
      return new CollectionTypes.CollectionExecutionResult();
    }
  }
}
