// The rest of the CollectorPushDependencies record (its fields and constructor) and the default
// dependency set: CollectorPush.Records.cs held only the last fourteen properties. Written from the
// members CollectorPush*.cs read off the record and from the default closures in CollectorPush.DependencyQueries.cs
// and CollectorPush.DependencyScans.cs, one closure per field.
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class CollectorPush
  {
    public sealed partial class CollectorPushDependencies
    {
      internal readonly FSharpFunc<Unit, DateTime> GetCurrentTime;
      internal readonly FSharpFunc<bool, InfoTypes.SystemInfo> QuerySystemInfo;
      internal readonly FSharpFunc<InfoTypes.SystemInfo, Unit> SaveSystemInfo;
      internal readonly FSharpFunc<TimeSpan, FSharpOption<InfoTypes.SystemInfo>> TryGetCachedSystemInfo;
      internal readonly FSharpFunc<Unit, FSharpOption<string>> TryGetHostName;
      internal readonly FSharpFunc<Unit, FSharpOption<string>> TryGetDomainName;
      internal readonly FSharpFunc<Unit, FSharpOption<string>> TryGetMachineId;
      internal readonly FSharpFunc<Unit, FSharpOption<string>> TryGetSerialNumber;
      internal readonly FSharpFunc<string, FSharpOption<EventTimestamp>> TryParseTimestamp;
      internal readonly FSharpFunc<Tuple<string, TimeSpan, bool>, FSharpResult<bool, string>> TryScheduleRetry;
      internal readonly FSharpFunc<string, FSharpResult<EventTimestamp, string>> ParseStartTimestamp2;
      internal readonly FSharpFunc<Unit, bool> IsAvailable;
      internal readonly FSharpFunc<Unit, CollectorTypes.CollectorConfig[]> LoadCollectorConfigs;
      internal readonly FSharpFunc<Unit, FSharpOption<BraveBex.MetricsManagerStatusReply>> GetMetricsManagerStatus2;
      internal readonly FSharpFunc<Unit, FSharpOption<BraveBex.MetricsManagerStatusReply>> GetLastMetricsManagerStatus2;
      internal readonly FSharpFunc<CollectorConfig.EffectiveMonitoringConfig, FSharpOption<BraveBex.MetricsManagerStatusReply>> GetMetricsStatusForConfig;
      internal readonly FSharpFunc<BraveBex.ProcessMetricsRequest, FSharpOption<BraveBex.ProcessMetricsReply>> SendProcessMetricsRequest;
      internal readonly FSharpFunc<string, FSharpOption<ProcessInstanceCursorData.Cursor>> TryGetProcessInstanceCursor;
      internal readonly FSharpFunc<string, FSharpOption<OperationCursorData.Cursor>> TryGetOperationCursor;
      internal readonly FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.InstalledSoftware>> ScanInstalledSoftware2;
      internal readonly FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.InstalledDriver>> ScanInstalledDrivers2;
      internal readonly FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.PatchLedger>> ScanPatchLedger2;
      internal readonly FSharpFunc<Unit, CollectionProducers.NetworkFilterScanResult> ScanNetworkFilters2;
      internal readonly FSharpFunc<Unit, ConfigObservationProducer.ScanResult> RunConfigObservation;
      internal readonly FSharpFunc<InfoTypes.SystemInfo, ApiTypes.SystemSnapshot[]> BuildSystemSnapshots;
      internal readonly FSharpFunc<InfoTypes.SystemInfo, ApiTypes.DeviceWarranty[]> BuildDeviceWarranties;
      internal readonly FSharpFunc<InfoTypes.SystemInfo, ApiTypes.StorageHealthEntry[]> BuildStorageHealthEntries;
      internal readonly FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMitigationState[]> BuildCpuMitigationStates;
      internal readonly FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMicrocodeHistory[]> BuildCpuMicrocodeHistory;
      internal readonly FSharpFunc<InfoTypes.SystemInfo, int> GetSystemInfoScore;
      internal readonly FSharpFunc<InfoTypes.SystemInfo, ApiTypes.EndpointSecurityEntry[]> BuildEndpointSecurityEntries;
      internal readonly FSharpFunc<Unit, ApiTypes.DeviceSensorReading[]> ReadDeviceSensors;
      internal readonly FSharpFunc<string, FSharpOption<DatasetUploadStateData.UploadState>> TryGetUploadState;
      internal readonly FSharpFunc<DatasetUploadStateData.UploadState, FSharpResult<DatasetUploadStateData.UploadState, string>> AdvanceUploadState;
      internal readonly FSharpFunc<Unit, FSharpResult<Account, string>> LoadAccount2;
      internal readonly FSharpFunc<Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload>, int> GetPayloadPriority;
      internal readonly FSharpFunc<Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload>, int> GetPayloadRank;
      internal readonly FSharpFunc<Tuple<FSharpResult<Account, string>, byte[]>, int> GetBlobSize;
      internal readonly FSharpFunc<Tuple<DateTime, PushSpoolData.NewChunk>, FSharpResult<Unit, string>> AppendChunk2;
      internal readonly FSharpFunc<Tuple<string, int>, FSharpResult<FSharpList<PushSpoolData.Chunk>, string>> ReadChunks2;
      internal readonly FSharpFunc<Tuple<long, DateTime>, Unit> MarkChunkTime;
      internal readonly FSharpFunc<Tuple<string, DateTime>, int> CountChunksSince;
      internal readonly FSharpFunc<string, Tuple<int, long>> ParseChunkCounts;
      internal readonly FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<FSharpOption<string>, string>> ResolveAccountToken2;

      internal CollectorPushDependencies(FSharpFunc<Unit, DateTime> getCurrentTime, FSharpFunc<bool, InfoTypes.SystemInfo> querySystemInfo, FSharpFunc<InfoTypes.SystemInfo, Unit> saveSystemInfo, FSharpFunc<TimeSpan, FSharpOption<InfoTypes.SystemInfo>> tryGetCachedSystemInfo, FSharpFunc<Unit, FSharpOption<string>> tryGetHostName, FSharpFunc<Unit, FSharpOption<string>> tryGetDomainName, FSharpFunc<Unit, FSharpOption<string>> tryGetMachineId, FSharpFunc<Unit, FSharpOption<string>> tryGetSerialNumber, FSharpFunc<string, FSharpOption<EventTimestamp>> tryParseTimestamp, FSharpFunc<Tuple<string, TimeSpan, bool>, FSharpResult<bool, string>> tryScheduleRetry, FSharpFunc<string, FSharpResult<EventTimestamp, string>> parseStartTimestamp, FSharpFunc<Unit, bool> isAvailable, FSharpFunc<Unit, CollectorTypes.CollectorConfig[]> loadCollectorConfigs, FSharpFunc<Unit, FSharpOption<BraveBex.MetricsManagerStatusReply>> getMetricsManagerStatus, FSharpFunc<Unit, FSharpOption<BraveBex.MetricsManagerStatusReply>> getLastMetricsManagerStatus, FSharpFunc<CollectorConfig.EffectiveMonitoringConfig, FSharpOption<BraveBex.MetricsManagerStatusReply>> getMetricsStatusForConfig, FSharpFunc<BraveBex.ProcessMetricsRequest, FSharpOption<BraveBex.ProcessMetricsReply>> sendProcessMetricsRequest, FSharpFunc<string, FSharpOption<ProcessInstanceCursorData.Cursor>> tryGetProcessInstanceCursor, FSharpFunc<string, FSharpOption<OperationCursorData.Cursor>> tryGetOperationCursor, FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.InstalledSoftware>> scanInstalledSoftware, FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.InstalledDriver>> scanInstalledDrivers, FSharpFunc<bool, CollectionProducers.InventoryScanResult<ApiTypes.PatchLedger>> scanPatchLedger, FSharpFunc<Unit, CollectionProducers.NetworkFilterScanResult> scanNetworkFilters, FSharpFunc<Unit, ConfigObservationProducer.ScanResult> runConfigObservation, FSharpFunc<InfoTypes.SystemInfo, ApiTypes.SystemSnapshot[]> buildSystemSnapshots, FSharpFunc<InfoTypes.SystemInfo, ApiTypes.DeviceWarranty[]> buildDeviceWarranties, FSharpFunc<InfoTypes.SystemInfo, ApiTypes.StorageHealthEntry[]> buildStorageHealthEntries, FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMitigationState[]> buildCpuMitigationStates, FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMicrocodeHistory[]> buildCpuMicrocodeHistory, FSharpFunc<InfoTypes.SystemInfo, int> getSystemInfoScore, FSharpFunc<InfoTypes.SystemInfo, ApiTypes.EndpointSecurityEntry[]> buildEndpointSecurityEntries, FSharpFunc<Unit, ApiTypes.DeviceSensorReading[]> readDeviceSensors, FSharpFunc<string, FSharpOption<DatasetUploadStateData.UploadState>> tryGetUploadState, FSharpFunc<DatasetUploadStateData.UploadState, FSharpResult<DatasetUploadStateData.UploadState, string>> advanceUploadState, FSharpFunc<Unit, FSharpResult<Account, string>> loadAccount, FSharpFunc<Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload>, int> sendIngestPayload, FSharpFunc<Tuple<FSharpResult<Account, string>, ApiTypes.IngestPayload>, int> retryIngestPayload, FSharpFunc<Tuple<FSharpResult<Account, string>, byte[]>, int> uploadRawBytes, FSharpFunc<Tuple<DateTime, PushSpoolData.NewChunk>, FSharpResult<Unit, string>> appendChunk, FSharpFunc<Tuple<string, int>, FSharpResult<FSharpList<PushSpoolData.Chunk>, string>> readChunks, FSharpFunc<Tuple<long, DateTime>, Unit> pruneChunks, FSharpFunc<Tuple<string, DateTime>, int> countChunks, FSharpFunc<string, Tuple<int, long>> measureChunk, FSharpFunc<Tuple<FSharpResult<Account, string>, string>, FSharpResult<FSharpOption<string>, string>> resolveAccountToken)
      {
        GetCurrentTime = getCurrentTime;
        QuerySystemInfo = querySystemInfo;
        SaveSystemInfo = saveSystemInfo;
        TryGetCachedSystemInfo = tryGetCachedSystemInfo;
        TryGetHostName = tryGetHostName;
        TryGetDomainName = tryGetDomainName;
        TryGetMachineId = tryGetMachineId;
        TryGetSerialNumber = tryGetSerialNumber;
        TryParseTimestamp = tryParseTimestamp;
        TryScheduleRetry = tryScheduleRetry;
        ParseStartTimestamp2 = parseStartTimestamp;
        IsAvailable = isAvailable;
        LoadCollectorConfigs = loadCollectorConfigs;
        GetMetricsManagerStatus2 = getMetricsManagerStatus;
        GetLastMetricsManagerStatus2 = getLastMetricsManagerStatus;
        GetMetricsStatusForConfig = getMetricsStatusForConfig;
        SendProcessMetricsRequest = sendProcessMetricsRequest;
        TryGetProcessInstanceCursor = tryGetProcessInstanceCursor;
        TryGetOperationCursor = tryGetOperationCursor;
        ScanInstalledSoftware2 = scanInstalledSoftware;
        ScanInstalledDrivers2 = scanInstalledDrivers;
        ScanPatchLedger2 = scanPatchLedger;
        ScanNetworkFilters2 = scanNetworkFilters;
        RunConfigObservation = runConfigObservation;
        BuildSystemSnapshots = buildSystemSnapshots;
        BuildDeviceWarranties = buildDeviceWarranties;
        BuildStorageHealthEntries = buildStorageHealthEntries;
        BuildCpuMitigationStates = buildCpuMitigationStates;
        BuildCpuMicrocodeHistory = buildCpuMicrocodeHistory;
        GetSystemInfoScore = getSystemInfoScore;
        BuildEndpointSecurityEntries = buildEndpointSecurityEntries;
        ReadDeviceSensors = readDeviceSensors;
        TryGetUploadState = tryGetUploadState;
        AdvanceUploadState = advanceUploadState;
        LoadAccount2 = loadAccount;
        GetPayloadPriority = sendIngestPayload;
        GetPayloadRank = retryIngestPayload;
        GetBlobSize = uploadRawBytes;
        AppendChunk2 = appendChunk;
        ReadChunks2 = readChunks;
        MarkChunkTime = pruneChunks;
        CountChunksSince = countChunks;
        ParseChunkCounts = measureChunk;
        ResolveAccountToken2 = resolveAccountToken;
      }
    }

    /// <summary>The production dependency set: each field gets its default closure.</summary>
    public static CollectorPushDependencies CreateDefaultDependencies()
    {
      return new CollectorPushDependencies(UtcNowProvider.Instance, SystemInfoQuery.Instance, SystemInfoStore.Instance, CachedSystemInfoLookup.Instance, WindowsInfoStringQuery.Instance, WindowsInfoStringQueryAlt.Instance, SystemStringQuery.Instance, SystemStringQueryAlt.Instance, EventTimestampLookup.Instance, EventTimestampValidator.Instance, EventTimestampResultParser.Instance, FlagQuery.Instance, CollectorConfigsProvider.Instance, MetricsStatusQuery.Instance, MetricsStatusFallbackQuery.Instance, EffectiveMonitoringStatusQuery.Instance, ProcessMetricsHandler.Instance, ProcessCursorParser.Instance, OperationCursorParser.Instance, InstalledSoftwareScan.InstalledSoftwareScanInstance, InstalledDriverScan.InstalledDriverScanInstance, PatchLedgerScan.PatchLedgerScanInstance, NetworkFilterScan.NetworkFilterScanInstance, ConfigObservationScan.ConfigObservationScanInstance, SystemSnapshotScan.SystemSnapshotScanInstance, DeviceWarrantyScan.DeviceWarrantyScanInstance, StorageHealthScan.StorageHealthScanInstance, CpuMitigationScan.CpuMitigationScanInstance, CpuMicrocodeHistoryScan.CpuMicrocodeHistoryScanInstance, SystemInfoCounter.SystemInfoCounterInstance, EndpointSecurityScan.EndpointSecurityScanInstance, DeviceSensorScan.DeviceSensorScanInstance, UploadStateLookup.UploadStateLookupInstance, UploadStateValidator.UploadStateValidatorInstance, AccountLoader.AccountLoaderInstance, AccountPayloadSubmitter.AccountPayloadSubmitterInstance, AccountPayloadRetrier.AccountPayloadRetrierInstance, AccountBytesIngest.AccountBytesIngestInstance, SpoolChunkAppender.SpoolChunkAppenderInstance, SpoolChunkReader.SpoolChunkReaderInstance, SpoolChunkPurger.SpoolChunkPurgerInstance, SpoolEntryCounter.SpoolEntryCounterInstance, SpoolKeyParser.SpoolKeyParserInstance, AccountSpoolLookup.AccountSpoolLookupInstance);
    }
  }
}
