/*
 * Provides the F# closure objects that CollectorPush uses to run individual scan steps and merge
 * their results into an ingest payload. Each scan step is an FSharpFunc<Unit, ScanOutcome>. Its
 * constructor only captures dependencies and inputs, and the work runs when Invoke is called: a
 * dependency builds rows, and the step returns a ScanOutcome that carries those rows and a payload
 * mapper. The Append* closures are those mappers. Each returns a new IngestPayload in which one
 * array has the new rows added after the existing ones, and every other field is passed through
 * unchanged. Most remaining closures are stateless selectors, predicates and sort keys shared
 * through a static Instance, while ProcessMetricMapper captures per-call settings.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class CollectorPush
{
  internal sealed partial class ScanOutcomeDeferred : FSharpFunc<Unit, ScanOutcome>
  {
    /// <summary>
    /// Runs the system-info score first and discards its result, so that call matters only for its
    /// side effects. Only then are the system snapshots built and handed to ScanMapped with the
    /// per-row normalizer and the payload appender.
    /// </summary>
    public override ScanOutcome Invoke(Unit _arg1)
    {
      // A failure in the score call is printed and swallowed rather than rethrown, so the snapshot
      // rows below are still built and returned when scoring throws.
      try
      {
        deps.GetSystemInfoScore.Invoke(systemInfo);
      }
      catch (Exception ex)
      {
        // A RuntimeWrappedException wraps a thrown object that did not derive from Exception;
        // unwrapping it makes the printed message come from the inner object rather than the
        // wrapper.
        object obj = (ex is RuntimeWrappedException) ? ((RuntimeWrappedException)ex).WrappedException : ex;
        // The format is looked up by key and typed to take exactly one string argument; a
        // looked-up format with a different placeholder count would not match this type.
        PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string> val = new PrintfFormat<FSharpFunc<string, Unit>, TextWriter, Unit, Unit, string>(ResourceDecoder.LookupString(-1293169491));
        // Prints one line to standard output, and the exception message goes through SanitizeText
        // before it is written.
        PrintfModule.PrintFormatLineToTextWriter<FSharpFunc<string, Unit>>(Console.Out, val).Invoke(CollectorPush.SanitizeText(((Exception)obj).Message));
      }
      // The snapshots are built after the catch, so they do not depend on whether scoring
      // succeeded.
      return CollectorPush.ScanMapped(SnapshotNormalizer.Instance, deps.BuildSystemSnapshots.Invoke(systemInfo), AppendSnapshotsToPayload.Instance);
    }
  }

  /// <summary>
  /// Maps a single snapshot row to its normalized form and is passed to ScanMapped as the per-row
  /// function for system snapshots.
  /// </summary>
  [Serializable]
  internal sealed class SnapshotNormalizer : FSharpFunc<ApiTypes.SystemSnapshot, ApiTypes.SystemSnapshot>
  {
    /// <summary>
    /// The closure holds no state, so one shared instance serves every scan.
    /// </summary>
    internal static readonly SnapshotNormalizer Instance = new SnapshotNormalizer();

    internal SnapshotNormalizer()
    {
    }

    public override ApiTypes.SystemSnapshot Invoke(ApiTypes.SystemSnapshot row)
    {
      return CollectorPush.NormalizeSystemSnapshot(row);
    }
  }

  /// <summary>
  /// Payload mapper for system snapshots; it receives the batch of rows first and the payload
  /// second.
  /// </summary>
  [Serializable]
  internal sealed class AppendSnapshotsToPayload : OptimizedClosures.FSharpFunc<ApiTypes.SystemSnapshot[], ApiTypes.IngestPayload, ApiTypes.IngestPayload>
  {
    internal static readonly AppendSnapshotsToPayload Instance = new AppendSnapshotsToPayload();

    internal AppendSnapshotsToPayload()
    {
    }

    public override ApiTypes.IngestPayload Invoke(ApiTypes.SystemSnapshot[] rows, ApiTypes.IngestPayload payload)
    {
      // Array.append copies both arrays into a fresh array, existing snapshots first and new rows
      // after them, so the incoming payload's array is left as it was and earlier entries keep
      // their positions.
      ApiTypes.SystemSnapshot[] snapshots = ArrayModule.Append<ApiTypes.SystemSnapshot>(payload.systemSnapshots, rows);
      // IngestPayload is rebuilt positionally, and only the systemSnapshots slot takes the new
      // array. A new payload field means updating every one of these constructor calls in the same
      // position, or a neighbouring slot silently receives the wrong array.
      return new ApiTypes.IngestPayload(payload.metadata, payload.collection, snapshots, payload.processMetrics, payload.processInstances, payload.operationRecords, payload.operationAttributions, payload.deviceSensors, payload.agentHealth, payload.eventLogs, payload.changeLogs, payload.installedSoftware, payload.installedDrivers, payload.patchLedger, payload.cpuMitigationState, payload.cpuMicrocodeHistory, payload.endpointSecurityHistory, payload.configObservations, payload.networkMetrics, payload.webCaptures, payload.networkFilters, payload.warranty, payload.storageHealth, payload.crashReports, payload.powerTransitions, payload.powerTransitionCollectionStatus, payload.powerTransitionAnalysis, payload.datasetReceipts);
    }
  }

  /// <summary>
  /// Deferred step that builds device warranty rows from the captured system info only when
  /// invoked; it is built with ScanArray, so no per-row normalizer is applied.
  /// </summary>
  [Serializable]
  internal sealed class DeviceWarrantyScanStep : FSharpFunc<Unit, ScanOutcome>
  {
    public CollectorPushDependencies deps;

    public InfoTypes.SystemInfo systemInfo;

    internal DeviceWarrantyScanStep(CollectorPushDependencies deps, InfoTypes.SystemInfo systemInfo)
    {
      this.deps = deps;
      this.systemInfo = systemInfo;
    }

    public override ScanOutcome Invoke(Unit _arg2)
    {
      // The rows and the warranty appender are handed to ScanArray, which produces the ScanOutcome
      // for this step.
      return CollectorPush.ScanArray(deps.BuildDeviceWarranties.Invoke(systemInfo), AppendWarrantiesToPayload.Instance);
    }
  }

  [Serializable]
  internal sealed class AppendWarrantiesToPayload : OptimizedClosures.FSharpFunc<ApiTypes.DeviceWarranty[], ApiTypes.IngestPayload, ApiTypes.IngestPayload>
  {
    internal static readonly AppendWarrantiesToPayload Instance = new AppendWarrantiesToPayload();

    internal AppendWarrantiesToPayload()
    {
    }

    public override ApiTypes.IngestPayload Invoke(ApiTypes.DeviceWarranty[] rows, ApiTypes.IngestPayload payload)
    {
      // New warranty rows go after any already in payload.warranty; for example, 2 existing plus 1
      // new gives an array of 3 with the new row last.
      ApiTypes.DeviceWarranty[] deviceWarranties = ArrayModule.Append<ApiTypes.DeviceWarranty>(payload.warranty, rows);
      // Only the warranty slot, the one after networkFilters, receives the combined array; every
      // other argument is copied from the incoming payload.
      return new ApiTypes.IngestPayload(payload.metadata, payload.collection, payload.systemSnapshots, payload.processMetrics, payload.processInstances, payload.operationRecords, payload.operationAttributions, payload.deviceSensors, payload.agentHealth, payload.eventLogs, payload.changeLogs, payload.installedSoftware, payload.installedDrivers, payload.patchLedger, payload.cpuMitigationState, payload.cpuMicrocodeHistory, payload.endpointSecurityHistory, payload.configObservations, payload.networkMetrics, payload.webCaptures, payload.networkFilters, deviceWarranties, payload.storageHealth, payload.crashReports, payload.powerTransitions, payload.powerTransitionCollectionStatus, payload.powerTransitionAnalysis, payload.datasetReceipts);
    }
  }

  /// <summary>
  /// Deferred step for endpoint security entries; like the warranty step, it passes built rows
  /// through ScanArray without normalizing them.
  /// </summary>
  [Serializable]
  internal sealed class EndpointSecurityScanStep : FSharpFunc<Unit, ScanOutcome>
  {
    public CollectorPushDependencies deps;

    public InfoTypes.SystemInfo systemInfo;

    internal EndpointSecurityScanStep(CollectorPushDependencies deps, InfoTypes.SystemInfo systemInfo)
    {
      this.deps = deps;
      this.systemInfo = systemInfo;
    }

    public override ScanOutcome Invoke(Unit _arg2)
    {
      return CollectorPush.ScanArray(deps.BuildEndpointSecurityEntries.Invoke(systemInfo), AppendEndpointSecurityToPayload.Instance);
    }
  }

  [Serializable]
  internal sealed class AppendEndpointSecurityToPayload : OptimizedClosures.FSharpFunc<ApiTypes.EndpointSecurityEntry[], ApiTypes.IngestPayload, ApiTypes.IngestPayload>
  {
    internal static readonly AppendEndpointSecurityToPayload Instance = new AppendEndpointSecurityToPayload();

    internal AppendEndpointSecurityToPayload()
    {
    }

    public override ApiTypes.IngestPayload Invoke(ApiTypes.EndpointSecurityEntry[] rows, ApiTypes.IngestPayload payload)
    {
      // Existing endpoint security history comes first and the new entries are appended after it.
      ApiTypes.EndpointSecurityEntry[] securityEntries = ArrayModule.Append<ApiTypes.EndpointSecurityEntry>(payload.endpointSecurityHistory, rows);
      // securityEntries goes into the endpointSecurityHistory slot between cpuMicrocodeHistory and
      // configObservations; the other arguments pass through unchanged.
      return new ApiTypes.IngestPayload(payload.metadata, payload.collection, payload.systemSnapshots, payload.processMetrics, payload.processInstances, payload.operationRecords, payload.operationAttributions, payload.deviceSensors, payload.agentHealth, payload.eventLogs, payload.changeLogs, payload.installedSoftware, payload.installedDrivers, payload.patchLedger, payload.cpuMitigationState, payload.cpuMicrocodeHistory, securityEntries, payload.configObservations, payload.networkMetrics, payload.webCaptures, payload.networkFilters, payload.warranty, payload.storageHealth, payload.crashReports, payload.powerTransitions, payload.powerTransitionCollectionStatus, payload.powerTransitionAnalysis, payload.datasetReceipts);
    }
  }

  /// <summary>
  /// Deferred step for storage health that, unlike the warranty and security steps, goes through
  /// ScanMapped so each row is normalized before it is appended.
  /// </summary>
  [Serializable]
  internal sealed class StorageHealthScanStep : FSharpFunc<Unit, ScanOutcome>
  {
    public CollectorPushDependencies deps;

    public InfoTypes.SystemInfo systemInfo;

    internal StorageHealthScanStep(CollectorPushDependencies deps, InfoTypes.SystemInfo systemInfo)
    {
      this.deps = deps;
      this.systemInfo = systemInfo;
    }

    public override ScanOutcome Invoke(Unit _arg2)
    {
      // StorageHealthNormalizer is the per-row function, so every entry passes through
      // ZeroStorageRates before it reaches the payload.
      return CollectorPush.ScanMapped(StorageHealthNormalizer.Instance, deps.BuildStorageHealthEntries.Invoke(systemInfo), AppendStorageHealthToPayload.Instance);
    }
  }

  /// <summary>
  /// Per-row normalizer for storage health entries that delegates to
  /// CollectionProducers.ZeroStorageRates.
  /// </summary>
  [Serializable]
  internal sealed class StorageHealthNormalizer : FSharpFunc<ApiTypes.StorageHealthEntry, ApiTypes.StorageHealthEntry>
  {
    internal static readonly StorageHealthNormalizer Instance = new StorageHealthNormalizer();

    internal StorageHealthNormalizer()
    {
    }

    public override ApiTypes.StorageHealthEntry Invoke(ApiTypes.StorageHealthEntry row)
    {
      return CollectionProducers.ZeroStorageRates(row);
    }
  }

  [Serializable]
  internal sealed class AppendStorageHealthToPayload : OptimizedClosures.FSharpFunc<ApiTypes.StorageHealthEntry[], ApiTypes.IngestPayload, ApiTypes.IngestPayload>
  {
    internal static readonly AppendStorageHealthToPayload Instance = new AppendStorageHealthToPayload();

    internal AppendStorageHealthToPayload()
    {
    }

    public override ApiTypes.IngestPayload Invoke(ApiTypes.StorageHealthEntry[] rows, ApiTypes.IngestPayload payload)
    {
      // Appends the normalized storage rows after the existing payload.storageHealth entries.
      ApiTypes.StorageHealthEntry[] storageHealthEntries = ArrayModule.Append<ApiTypes.StorageHealthEntry>(payload.storageHealth, rows);
      // Only the storageHealth slot, the one after warranty, changes in the rebuilt payload.
      return new ApiTypes.IngestPayload(payload.metadata, payload.collection, payload.systemSnapshots, payload.processMetrics, payload.processInstances, payload.operationRecords, payload.operationAttributions, payload.deviceSensors, payload.agentHealth, payload.eventLogs, payload.changeLogs, payload.installedSoftware, payload.installedDrivers, payload.patchLedger, payload.cpuMitigationState, payload.cpuMicrocodeHistory, payload.endpointSecurityHistory, payload.configObservations, payload.networkMetrics, payload.webCaptures, payload.networkFilters, payload.warranty, storageHealthEntries, payload.crashReports, payload.powerTransitions, payload.powerTransitionCollectionStatus, payload.powerTransitionAnalysis, payload.datasetReceipts);
    }
  }

  /// <summary>
  /// Captures the timestamp when the step is constructed, so the value used is the construction
  /// time, not the moment Invoke eventually runs.
  /// </summary>
  [Serializable]
  internal sealed class TimestampedScanStep : FSharpFunc<Unit, ScanOutcome>
  {
    public CollectorPushDependencies deps;

    public DateTime now;

    internal TimestampedScanStep(CollectorPushDependencies deps, DateTime now)
    {
      this.deps = deps;
      this.now = now;
    }

    public override ScanOutcome Invoke(Unit _arg2)
    {
      // Passing null stands for F#'s unit value when invoking the network filter scan; its result
      // and the captured time are combined by BuildNetworkFilterScanOutcome.
      return CollectorPush.BuildNetworkFilterScanOutcome(now, deps.ScanNetworkFilters2.Invoke(null));
    }
  }

  /// <summary>
  /// Builds the ScanOutcome for config observations directly, instead of through ScanArray or
  /// ScanMapped, because the outcome also carries the scan's messages and completeness.
  /// </summary>
  [Serializable]
  internal sealed class ConfigObservationScanStep : FSharpFunc<Unit, ScanOutcome>
  {
    public CollectorPushDependencies deps;

    internal ConfigObservationScanStep(CollectorPushDependencies deps)
    {
      this.deps = deps;
    }

    public override ScanOutcome Invoke(Unit _arg1)
    {
      // null is the runtime representation of F# unit, which is why it is passed to the dependency
      // here.
      ConfigObservationProducer.ScanResult scan = deps.RunConfigObservation.Invoke(null);
      // A scan that returns a null observations array throws ArgumentNullException here rather
      // than producing an outcome with no rows.
      ApiTypes.ConfigObservation[] array = scan.Observations2 ?? throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
      // One display line is built per observation, so the line array always has the same length as
      // the observations array.
      string[] array2 = new string[array.Length];
      for (int i = 0; i < array2.Length; i++)
      {
        ApiTypes.ConfigObservation row = array[i];
        // Each line joins probe_id, principal, status and items with the same looked-up separator,
        // in that fixed order.
        array2[i] = row.probe_id + ResourceDecoder.LookupString(-1293216637) + row.principal + ResourceDecoder.LookupString(-1293216637) + row.status + ResourceDecoder.LookupString(-1293216637) + row.items;
      }
      int num = scan.Observations2.Length;
      string[] messages = scan.Messages2;
      // The completeness flag is true only when the scan reports itself complete and produced no
      // messages; a complete scan with 1 message still yields false. The payload mapper captures
      // the whole scan so the observations are appended later, when the payload is built.
      return new ScanOutcome(array2, num, messages, scan.IsComplete2 && scan.Messages2.Length == 0, new AppendConfigObservationsToPayload(scan));
    }
  }

  /// <summary>
  /// Payload mapper that holds the config observation scan result and contributes its observations
  /// when invoked.
  /// </summary>
  [Serializable]
  internal sealed class AppendConfigObservationsToPayload : FSharpFunc<ApiTypes.IngestPayload, ApiTypes.IngestPayload>
  {
    public ConfigObservationProducer.ScanResult scan;

    internal AppendConfigObservationsToPayload(ConfigObservationProducer.ScanResult scan)
    {
      this.scan = scan;
    }

    public override ApiTypes.IngestPayload Invoke(ApiTypes.IngestPayload payload)
    {
      // Reads scan.Observations2 at invocation time and appends it after the payload's existing
      // config observations.
      ApiTypes.ConfigObservation[] configObservations = ArrayModule.Append<ApiTypes.ConfigObservation>(payload.configObservations, scan.Observations2);
      // configObservations is placed in the slot after endpointSecurityHistory; every other
      // argument is taken unchanged from the payload.
      return new ApiTypes.IngestPayload(payload.metadata, payload.collection, payload.systemSnapshots, payload.processMetrics, payload.processInstances, payload.operationRecords, payload.operationAttributions, payload.deviceSensors, payload.agentHealth, payload.eventLogs, payload.changeLogs, payload.installedSoftware, payload.installedDrivers, payload.patchLedger, payload.cpuMitigationState, payload.cpuMicrocodeHistory, payload.endpointSecurityHistory, configObservations, payload.networkMetrics, payload.webCaptures, payload.networkFilters, payload.warranty, payload.storageHealth, payload.crashReports, payload.powerTransitions, payload.powerTransitionCollectionStatus, payload.powerTransitionAnalysis, payload.datasetReceipts);
    }
  }

  /// <summary>
  /// Deferred step that collects two related row sets, mitigation states and microcode history,
  /// into one ScanOutcome.
  /// </summary>
  [Serializable]
  internal sealed class CpuMitigationScanStep : FSharpFunc<Unit, ScanOutcome>
  {
    public CollectorPushDependencies deps;

    public InfoTypes.SystemInfo systemInfo;

    internal CpuMitigationScanStep(CollectorPushDependencies deps, InfoTypes.SystemInfo systemInfo)
    {
      this.deps = deps;
      this.systemInfo = systemInfo;
    }

    public override ScanOutcome Invoke(Unit _arg1)
    {
      // States are built before history, and that order carries through to the display lines
      // below.
      ApiTypes.CpuMitigationState[] stateRows = deps.BuildCpuMitigationStates.Invoke(systemInfo);
      ApiTypes.CpuMicrocodeHistory[] historyRows = deps.BuildCpuMicrocodeHistory.Invoke(systemInfo);
      // Display lines list every state row, then every history row. The count is the sum of both,
      // for example 3 states and 2 history rows give 5. No messages are reported and the step
      // always reports itself complete, and IngestPayloadCpuMerger receives both arrays to merge
      // into the payload.
      return new ScanOutcome(ArrayModule.Append<string>(CollectorPush.ToStringArray(stateRows), CollectorPush.ToStringArray(historyRows)), stateRows.Length + historyRows.Length, Array.Empty<string>(), true, new IngestPayloadCpuMerger(stateRows, historyRows));
    }
  }

  /// <summary>
  /// Treats every status code as a failure except 200 and 201; for example 204 gives true, and 201
  /// gives false.
  /// </summary>
  [Serializable]
  internal sealed class HttpStatusIsFailure : FSharpFunc<int, bool>
  {
    internal static readonly HttpStatusIsFailure Instance = new HttpStatusIsFailure();

    internal HttpStatusIsFailure()
    {
    }

    public override bool Invoke(int status)
    {
      // Any code other than 200 falls into this branch, where only 201 still counts as success.
      if (status != 200)
      {
        return status != 201;
      }
      return false;
    }
  }

  /// <summary>
  /// Extracts FrametimeSumMs so that code working over PresentMetrics can take any metric through
  /// the same double-valued selector type.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricRSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricRSelector Instance = new PresentMetricRSelector();

    internal PresentMetricRSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      // The value is returned as a double whatever its declared type, which lets all these
      // selectors share one signature.
      return a.FrametimeSumMs;
    }
  }

  /// <summary>
  /// Selector for CpuFrametimeSumMs, shaped the same as the other PresentMetrics selectors.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricSSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricSSelector Instance = new PresentMetricSSelector();

    internal PresentMetricSSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.CpuFrametimeSumMs;
    }
  }

  /// <summary>
  /// Selector for GpuFrametimeSumMs.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricTSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricTSelector Instance = new PresentMetricTSelector();

    internal PresentMetricTSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.GpuFrametimeSumMs;
    }
  }

  /// <summary>
  /// Selector for CpuWaitSumMsValue.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricUSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricUSelector Instance = new PresentMetricUSelector();

    internal PresentMetricUSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.CpuWaitSumMsValue;
    }
  }

  /// <summary>
  /// Selector for GpuWaitSumMsValue.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricVSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricVSelector Instance = new PresentMetricVSelector();

    internal PresentMetricVSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.GpuWaitSumMsValue;
    }
  }

  /// <summary>
  /// Selector for GpuBusySumMsValue.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricWSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricWSelector Instance = new PresentMetricWSelector();

    internal PresentMetricWSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.GpuBusySumMsValue;
    }
  }

  /// <summary>
  /// Selector for GpuLatencySumMsValue.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricXSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricXSelector Instance = new PresentMetricXSelector();

    internal PresentMetricXSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.GpuLatencySumMsValue;
    }
  }

  /// <summary>
  /// Selector for DisplayLatencySumMs.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricYSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricYSelector Instance = new PresentMetricYSelector();

    internal PresentMetricYSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.DisplayLatencySumMs;
    }
  }

  /// <summary>
  /// Selector for AnimationErrorSumMsValue.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricZSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricZSelector Instance = new PresentMetricZSelector();

    internal PresentMetricZSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.AnimationErrorSumMsValue;
    }
  }

  /// <summary>
  /// Selector for InputLatencySumMs.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricOaSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricOaSelector Instance = new PresentMetricOaSelector();

    internal PresentMetricOaSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.InputLatencySumMs;
    }
  }

  /// <summary>
  /// Selector for Framecount; the count is returned as a double so it fits the shared selector
  /// type.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricKSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricKSelector Instance = new PresentMetricKSelector();

    internal PresentMetricKSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.Framecount;
    }
  }

  /// <summary>
  /// Selector for IdleGapCountValue, returned as a double.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricLSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricLSelector Instance = new PresentMetricLSelector();

    internal PresentMetricLSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.IdleGapCountValue;
    }
  }

  /// <summary>
  /// Selector for FrametimeMaxValue, a maximum rather than a sum like most of the selectors above.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricMSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricMSelector Instance = new PresentMetricMSelector();

    internal PresentMetricMSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.FrametimeMaxValue;
    }
  }

  /// <summary>
  /// Selector for Hitch50Count, returned as a double.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricNSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricNSelector Instance = new PresentMetricNSelector();

    internal PresentMetricNSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.Hitch50Count;
    }
  }

  /// <summary>
  /// Selector for Hitch100Count, returned as a double.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricOSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricOSelector Instance = new PresentMetricOSelector();

    internal PresentMetricOSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.Hitch100Count;
    }
  }

  /// <summary>
  /// Selector for InputFrameCountValue, returned as a double.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricPSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricPSelector Instance = new PresentMetricPSelector();

    internal PresentMetricPSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.InputFrameCountValue;
    }
  }

  /// <summary>
  /// Selector for InputLatencyMaxValue.
  /// </summary>
  [Serializable]
  internal sealed class PresentMetricQSelector : FSharpFunc<BraveBex.PresentMetrics, double>
  {
    internal static readonly PresentMetricQSelector Instance = new PresentMetricQSelector();

    internal PresentMetricQSelector()
    {
    }

    public override double Invoke(BraveBex.PresentMetrics a)
    {
      return a.InputLatencyMaxValue;
    }
  }

  /// <summary>
  /// Despite the class name, this returns true exactly when the collector's kind equals
  /// CollectorKind.Standard.
  /// </summary>
  [Serializable]
  internal sealed class CollectorIsAwmtKind : FSharpFunc<CollectorTypes.CollectorConfig, bool>
  {
    internal static readonly CollectorIsAwmtKind Instance = new CollectorIsAwmtKind();

    internal CollectorIsAwmtKind()
    {
    }

    public override bool Invoke(CollectorTypes.CollectorConfig c)
    {
      CollectorTypes.CollectorKind kind = c.kind;
      CollectorTypes.CollectorKind standard = CollectorTypes.CollectorKind.Standard;
      // Compares with F#'s generic equality comparer, so two kind values count as equal when they
      // are structurally equal, not only when they are the same reference.
      return kind.EqualsUsing(standard, LanguagePrimitives.GenericEqualityComparer);
    }
  }

  /// <summary>
  /// Projects a network filter entry to (kind, name, detail, source). Tuple equality and ordering
  /// are element-wise, so two entries that agree on all four fields give equal keys.
  /// </summary>
  [Serializable]
  internal sealed class NetworkFilterTupleSelector : FSharpFunc<ApiTypes.NetworkFilterEntry, Tuple<string, string, FSharpOption<string>, string>>
  {
    internal static readonly NetworkFilterTupleSelector Instance = new NetworkFilterTupleSelector();

    internal NetworkFilterTupleSelector()
    {
    }

    public override Tuple<string, string, FSharpOption<string>, string> Invoke(ApiTypes.NetworkFilterEntry row)
    {
      return new Tuple<string, string, FSharpOption<string>, string>(row.kind, row.name, row.detail, row.source);
    }
  }

  /// <summary>
  /// Payload mapper that captures network filter snapshots at construction and appends them when
  /// invoked.
  /// </summary>
  [Serializable]
  internal sealed class AppendNetworkFilters : FSharpFunc<ApiTypes.IngestPayload, ApiTypes.IngestPayload>
  {
    public ApiTypes.NetworkFilterSnapshot[] rows;

    internal AppendNetworkFilters(ApiTypes.NetworkFilterSnapshot[] rows)
    {
      this.rows = rows;
    }

    public override ApiTypes.IngestPayload Invoke(ApiTypes.IngestPayload payload)
    {
      // Captured rows go after any network filter snapshots already in the payload.
      ApiTypes.NetworkFilterSnapshot[] networkFilterSnapshots = ArrayModule.Append<ApiTypes.NetworkFilterSnapshot>(payload.networkFilters, rows);
      // networkFilterSnapshots fills the networkFilters slot just before warranty; the other
      // fields pass through.
      return new ApiTypes.IngestPayload(payload.metadata, payload.collection, payload.systemSnapshots, payload.processMetrics, payload.processInstances, payload.operationRecords, payload.operationAttributions, payload.deviceSensors, payload.agentHealth, payload.eventLogs, payload.changeLogs, payload.installedSoftware, payload.installedDrivers, payload.patchLedger, payload.cpuMitigationState, payload.cpuMicrocodeHistory, payload.endpointSecurityHistory, payload.configObservations, payload.networkMetrics, payload.webCaptures, networkFilterSnapshots, payload.warranty, payload.storageHealth, payload.crashReports, payload.powerTransitions, payload.powerTransitionCollectionStatus, payload.powerTransitionAnalysis, payload.datasetReceipts);
    }
  }

  /// <summary>
  /// Returns the payload unchanged, for use wherever a payload mapper is required but nothing
  /// should be added.
  /// </summary>
  [Serializable]
  internal sealed class IdentityPayloadMapper : FSharpFunc<ApiTypes.IngestPayload, ApiTypes.IngestPayload>
  {
    internal static readonly IdentityPayloadMapper Instance = new IdentityPayloadMapper();

    internal IdentityPayloadMapper()
    {
    }

    public override ApiTypes.IngestPayload Invoke(ApiTypes.IngestPayload payload)
    {
      return payload;
    }
  }

  /// <summary>
  /// Keeps an operation record only when its SubjectName differs from the looked-up value. The same
  /// lookup key is used by the process instance and process metrics filters below.
  /// </summary>
  [Serializable]
  internal sealed class OperationRecordNotEmpty : FSharpFunc<BraveBex.OperationRecord, bool>
  {
    internal static readonly OperationRecordNotEmpty Instance = new OperationRecordNotEmpty();

    internal OperationRecordNotEmpty()
    {
    }

    public override bool Invoke(BraveBex.OperationRecord row)
    {
      // string.Equals here is an ordinal, case-sensitive comparison, so a name that differs only
      // in case is kept.
      return !string.Equals(row.SubjectName, ResourceDecoder.LookupString(-1293169436));
    }
  }

  /// <summary>
  /// Builds a key of (source, status, warnings). Tuple ordering compares source first, then status,
  /// then warnings.
  /// </summary>
  [Serializable]
  internal sealed class PowerTransitionSortKey : FSharpFunc<ApiTypes.PowerTransitionStatusSource, Tuple<string, string, string[]>>
  {
    internal static readonly PowerTransitionSortKey Instance = new PowerTransitionSortKey();

    internal PowerTransitionSortKey()
    {
    }

    public override Tuple<string, string, string[]> Invoke(ApiTypes.PowerTransitionStatusSource row)
    {
      return new Tuple<string, string, string[]>(row.source, row.status, row.warnings);
    }
  }

  /// <summary>
  /// Keeps a process instance only when its ProcessName differs from the same looked-up value used
  /// by the other row filters.
  /// </summary>
  [Serializable]
  internal sealed class ProcessInstanceNotEmpty : FSharpFunc<BraveBex.ProcessInstance, bool>
  {
    internal static readonly ProcessInstanceNotEmpty Instance = new ProcessInstanceNotEmpty();

    internal ProcessInstanceNotEmpty()
    {
    }

    public override bool Invoke(BraveBex.ProcessInstance row)
    {
      return !string.Equals(row.ProcessName, ResourceDecoder.LookupString(-1293169436));
    }
  }

  /// <summary>
  /// The same name filter applied to process metrics rows, so ToProcessMetric can be kept away from
  /// rows with that name.
  /// </summary>
  [Serializable]
  internal sealed class ProcessMetricsNotEmpty : FSharpFunc<BraveBex.ProcessMetrics, bool>
  {
    internal static readonly ProcessMetricsNotEmpty Instance = new ProcessMetricsNotEmpty();

    internal ProcessMetricsNotEmpty()
    {
    }

    public override bool Invoke(BraveBex.ProcessMetrics row)
    {
      return !string.Equals(row.ProcessName, ResourceDecoder.LookupString(-1293169436));
    }
  }

  /// <summary>
  /// Captures the per-call settings so each ProcessMetrics row can be turned into an API
  /// ProcessMetric with a single-argument function.
  /// </summary>
  [Serializable]
  internal sealed class ProcessMetricMapper : FSharpFunc<BraveBex.ProcessMetrics, ApiTypes.ProcessMetric>
  {
    public CollectorPushDependencies deps;

    public bool includePath;

    public bool includeIcon;

    public int processorCount;

    /// <summary>
    /// Hidden from debugger variable windows; this does not change the value passed to
    /// ToProcessMetric.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double deviceUserInputDelayMs;

    internal ProcessMetricMapper(CollectorPushDependencies deps, bool includePath, bool includeIcon, int processorCount, double deviceUserInputDelayMs)
    {
      this.deps = deps;
      this.includePath = includePath;
      this.includeIcon = includeIcon;
      this.processorCount = processorCount;
      this.deviceUserInputDelayMs = deviceUserInputDelayMs;
    }

    /// <summary>
    /// ToProcessMetric takes processorCount before the two flags, which is a different order from
    /// this constructor. The two bools sit next to each other, so swapping includePath and
    /// includeIcon would still compile.
    /// </summary>
    public override ApiTypes.ProcessMetric Invoke(BraveBex.ProcessMetrics metrics)
    {
      return CollectorPush.ToProcessMetric(deps, processorCount, includePath, includeIcon, deviceUserInputDelayMs, metrics);
    }
  }

  [Serializable]
  internal sealed partial class FirstErrorPicker : FSharpFunc<FSharpResult<Unit, string>, FSharpOption<FSharpResult<Unit, string>>>
  {
    /// <summary>
    /// Shared singleton that maps a unit-or-string result to an optional result.
    /// </summary>
    internal static readonly FirstErrorPicker Instance = new FirstErrorPicker();

    internal FirstErrorPicker()
    {
    }
  }
}
