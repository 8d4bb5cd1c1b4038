/*
 * Wraps calls to collection producers, power-transition and spool storage, upload-state and
 * account data, and the ingest API as F# function objects, so F# code can hold and invoke them as
 * ordinary function values. Closures with no captured state each expose one shared static instance
 * and keep their constructors internal, so callers reuse that instance instead of allocating.
 * Stateful closures capture their inputs in public fields when constructed and use them only on
 * Invoke. The outcome producers run a scan read from a CollectorPushDependencies value and hand
 * the result, together with a merger singleton, to ScanWithInventory. Each merger builds a new
 * IngestPayload that appends to one array field and copies every other field across.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
namespace Renvato
{
    public static partial class CollectorPush
    {
        internal sealed partial class PowerTransitionRecordsProvider : FSharpFunc<Microsoft.FSharp.Core.Unit, PowerTransitionCache.PowerTransitionRecord[]>
        {
            /// <summary>
            /// The unit argument is ignored; every invocation calls GetAllRecords again, so nothing
            /// is cached in this object and each call reflects the cache as it stands at that
            /// moment.
            /// </summary>
            public override PowerTransitionCache.PowerTransitionRecord[] Invoke(Microsoft.FSharp.Core.Unit a)
            {
                return PowerTransitionCache.GetAllRecords();
            }
        }

        internal sealed class PowerTransitionSink : FSharpFunc<global::System.Tuple<string, uint>[], Microsoft.FSharp.Core.Unit>
        {
            internal PowerTransitionSink()
            {
            }

            internal static readonly PowerTransitionSink PowerTransitionSinkInstance = new PowerTransitionSink();

            /// <summary>
            /// Hands the whole batch of (string, uint) pairs to MarkPushed in a single call; the
            /// array is passed through unchanged, neither copied nor filtered here.
            /// </summary>
            public override Microsoft.FSharp.Core.Unit Invoke(global::System.Tuple<string, uint>[] a)
            {
                PowerTransitionCache.MarkPushed(a);
                // Null is how compiled F# represents the unit value, so this is the normal "no
                // result" return for a function typed as returning unit, not a failure signal.
                return null;
            }
        }

        internal sealed class IngestPayloadChunker : FSharpFunc<ApiTypes.IngestPayload, ApiTypes.IngestPayload[]>
        {
            internal IngestPayloadChunker()
            {
            }

            internal static readonly IngestPayloadChunker IngestPayloadChunkerInstance = new IngestPayloadChunker();

            /// <summary>
            /// Returns whatever array SplitPayloadBySize produces for the input payload; the input
            /// is passed by reference and this wrapper does no checks of its own.
            /// </summary>
            public override ApiTypes.IngestPayload[] Invoke(ApiTypes.IngestPayload a)
            {
                // The first argument is fixed at 8 here, so every caller going through this shared
                // instance gets the same split setting; changing it affects all users of the
                // singleton.
                return ApiIngest.SplitPayloadBySize(8, a);
            }
        }

        internal sealed class InstalledSoftwareScan : FSharpFunc<global::System.Boolean, CollectionProducers.InventoryScanResult<ApiTypes.InstalledSoftware>>
        {
            internal InstalledSoftwareScan()
            {
            }

            internal static readonly InstalledSoftwareScan InstalledSoftwareScanInstance = new InstalledSoftwareScan();

            /// <summary>
            /// The boolean is forwarded unchanged; this scan alone also passes
            /// CollectionProducers.SharedScanGate, while the driver and patch scans below call
            /// their Shared functions with the flag only.
            /// </summary>
            public override CollectionProducers.InventoryScanResult<ApiTypes.InstalledSoftware> Invoke(global::System.Boolean a)
            {
                return CollectionProducers.RunSoftwareInventoryScan(CollectionProducers.SharedScanGate, a);
            }
        }

        internal sealed class InstalledDriverScan : FSharpFunc<global::System.Boolean, CollectionProducers.InventoryScanResult<ApiTypes.InstalledDriver>>
        {
            internal InstalledDriverScan()
            {
            }

            internal static readonly InstalledDriverScan InstalledDriverScanInstance = new InstalledDriverScan();

            /// <summary>
            /// Forwards the boolean straight to ScanInstalledDriversShared and returns its scan
            /// result unaltered.
            /// </summary>
            public override CollectionProducers.InventoryScanResult<ApiTypes.InstalledDriver> Invoke(global::System.Boolean a)
            {
                return CollectionProducers.ScanInstalledDriversShared(a);
            }
        }

        internal sealed class PatchLedgerScan : FSharpFunc<global::System.Boolean, CollectionProducers.InventoryScanResult<ApiTypes.PatchLedger>>
        {
            internal PatchLedgerScan()
            {
            }

            internal static readonly PatchLedgerScan PatchLedgerScanInstance = new PatchLedgerScan();

            /// <summary>
            /// Forwards the boolean straight to ScanPatchLedgerShared and returns its scan result
            /// unaltered.
            /// </summary>
            public override CollectionProducers.InventoryScanResult<ApiTypes.PatchLedger> Invoke(global::System.Boolean a)
            {
                return CollectionProducers.ScanPatchLedgerShared(a);
            }
        }

        internal sealed class ChangeLogScan : FSharpFunc<global::System.DateTime, ApiTypes.ChangeLog[]>
        {
            internal ChangeLogScan()
            {
            }

            internal static readonly ChangeLogScan ChangeLogScanInstance = new ChangeLogScan();

            /// <summary>
            /// The DateTime given by the caller goes to LoadChangeLogs as is; this wrapper reads no
            /// clock of its own, unlike SystemSnapshotScan.
            /// </summary>
            public override ApiTypes.ChangeLog[] Invoke(global::System.DateTime a)
            {
                return CollectionProducers.LoadChangeLogs(a);
            }
        }

        internal sealed class SystemInfoCounter : FSharpFunc<InfoTypes.SystemInfo, global::System.Int32>
        {
            internal SystemInfoCounter()
            {
            }

            internal static readonly SystemInfoCounter SystemInfoCounterInstance = new SystemInfoCounter();

            /// <summary>
            /// The observation is built from the system info first, because
            /// ComputeMemoryChangeCount takes both that observation and the same SystemInfo value
            /// as its arguments.
            /// </summary>
            public override global::System.Int32 Invoke(InfoTypes.SystemInfo a)
            {
                return CollectionExecutor.ComputeMemoryChangeCount(CollectionExecutor.BuildMemoryObservation(a), a);
            }
        }

        internal sealed class SystemSnapshotScan : FSharpFunc<InfoTypes.SystemInfo, ApiTypes.SystemSnapshot[]>
        {
            internal SystemSnapshotScan()
            {
            }

            internal static readonly SystemSnapshotScan SystemSnapshotScanInstance = new SystemSnapshotScan();

            /// <summary>
            /// DateTime.UtcNow is read on each invocation, not when the singleton is created, so
            /// two calls a second apart pass two different timestamps to BuildSystemSnapshots.
            /// </summary>
            public override ApiTypes.SystemSnapshot[] Invoke(InfoTypes.SystemInfo a)
            {
                return CollectionProducers.BuildSystemSnapshots(global::System.DateTime.UtcNow, a);
            }
        }

        internal sealed class DeviceWarrantyScan : FSharpFunc<InfoTypes.SystemInfo, ApiTypes.DeviceWarranty[]>
        {
            internal DeviceWarrantyScan()
            {
            }

            internal static readonly DeviceWarrantyScan DeviceWarrantyScanInstance = new DeviceWarrantyScan();

            /// <summary>
            /// Passes the system info through to BuildDeviceWarranties and returns its array.
            /// </summary>
            public override ApiTypes.DeviceWarranty[] Invoke(InfoTypes.SystemInfo a)
            {
                return CollectionProducers.BuildDeviceWarranties(a);
            }
        }

        internal sealed class StorageHealthScan : FSharpFunc<InfoTypes.SystemInfo, ApiTypes.StorageHealthEntry[]>
        {
            internal StorageHealthScan()
            {
            }

            internal static readonly StorageHealthScan StorageHealthScanInstance = new StorageHealthScan();

            /// <summary>
            /// Passes the system info through to BuildStorageHealthEntries and returns its array.
            /// </summary>
            public override ApiTypes.StorageHealthEntry[] Invoke(InfoTypes.SystemInfo a)
            {
                return CollectionProducers.BuildStorageHealthEntries(a);
            }
        }

        internal sealed class NetworkFilterScan : FSharpFunc<Microsoft.FSharp.Core.Unit, CollectionProducers.NetworkFilterScanResult>
        {
            internal NetworkFilterScan()
            {
            }

            internal static readonly NetworkFilterScan NetworkFilterScanInstance = new NetworkFilterScan();

            /// <summary>
            /// The unit argument is ignored; each call runs the default network filter scan afresh.
            /// </summary>
            public override CollectionProducers.NetworkFilterScanResult Invoke(Microsoft.FSharp.Core.Unit a)
            {
                return CollectionProducers.ScanNetworkFiltersDefault();
            }
        }

        internal sealed class ConfigObservationScan : FSharpFunc<Microsoft.FSharp.Core.Unit, ConfigObservationProducer.ScanResult>
        {
            internal ConfigObservationScan()
            {
            }

            internal static readonly ConfigObservationScan ConfigObservationScanInstance = new ConfigObservationScan();

            /// <summary>
            /// The unit argument is ignored; each call runs ConfigObservationProducer.Scan afresh
            /// and returns its result directly.
            /// </summary>
            public override ConfigObservationProducer.ScanResult Invoke(Microsoft.FSharp.Core.Unit a)
            {
                return ConfigObservationProducer.Scan();
            }
        }

        internal sealed class CpuMitigationScan : FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMitigationState[]>
        {
            internal CpuMitigationScan()
            {
            }

            internal static readonly CpuMitigationScan CpuMitigationScanInstance = new CpuMitigationScan();

            /// <summary>
            /// Passes the system info through to BuildCpuMitigations and returns its array.
            /// </summary>
            public override ApiTypes.CpuMitigationState[] Invoke(InfoTypes.SystemInfo a)
            {
                return CollectionProducers.BuildCpuMitigations(a);
            }
        }

        internal sealed class CpuMicrocodeHistoryScan : FSharpFunc<InfoTypes.SystemInfo, ApiTypes.CpuMicrocodeHistory[]>
        {
            internal CpuMicrocodeHistoryScan()
            {
            }

            internal static readonly CpuMicrocodeHistoryScan CpuMicrocodeHistoryScanInstance = new CpuMicrocodeHistoryScan();

            /// <summary>
            /// Passes the system info through to BuildCpuMicrocodeHistory and returns its array.
            /// </summary>
            public override ApiTypes.CpuMicrocodeHistory[] Invoke(InfoTypes.SystemInfo a)
            {
                return CollectionProducers.BuildCpuMicrocodeHistory(a);
            }
        }

        internal sealed class EndpointSecurityScan : FSharpFunc<InfoTypes.SystemInfo, ApiTypes.EndpointSecurityEntry[]>
        {
            internal EndpointSecurityScan()
            {
            }

            internal static readonly EndpointSecurityScan EndpointSecurityScanInstance = new EndpointSecurityScan();

            /// <summary>
            /// Passes the system info through to BuildEndpointSecurity and returns its array.
            /// </summary>
            public override ApiTypes.EndpointSecurityEntry[] Invoke(InfoTypes.SystemInfo a)
            {
                return CollectionProducers.BuildEndpointSecurity(a);
            }
        }

        internal sealed class DeviceSensorScan : FSharpFunc<Microsoft.FSharp.Core.Unit, ApiTypes.DeviceSensorReading[]>
        {
            internal DeviceSensorScan()
            {
            }

            internal static readonly DeviceSensorScan DeviceSensorScanInstance = new DeviceSensorScan();

            /// <summary>
            /// The unit argument is ignored; each call collects every sensor reading again through
            /// DeviceSensors.
            /// </summary>
            public override ApiTypes.DeviceSensorReading[] Invoke(Microsoft.FSharp.Core.Unit a)
            {
                return DeviceSensors.CollectAllReadings();
            }
        }

        internal sealed class UploadStateLookup : FSharpFunc<global::System.String, FSharpOption<DatasetUploadStateData.UploadState>>
        {
            internal UploadStateLookup()
            {
            }

            internal static readonly UploadStateLookup UploadStateLookupInstance = new UploadStateLookup();

            /// <summary>
            /// Looks up the upload state by the given string; in the returned option, null stands
            /// for None and means no state was found.
            /// </summary>
            public override FSharpOption<DatasetUploadStateData.UploadState> Invoke(global::System.String a)
            {
                return CollectorPush.FindUploadState(a);
            }
        }

        internal sealed class UploadStateValidator : FSharpFunc<DatasetUploadStateData.UploadState, FSharpResult<DatasetUploadStateData.UploadState, global::System.String>>
        {
            internal UploadStateValidator()
            {
            }

            internal static readonly UploadStateValidator UploadStateValidatorInstance = new UploadStateValidator();

            /// <summary>
            /// Calls SaveUploadState and returns its Result as is, so an Error string from that
            /// call reaches the caller untouched.
            /// </summary>
            public override FSharpResult<DatasetUploadStateData.UploadState, global::System.String> Invoke(DatasetUploadStateData.UploadState a)
            {
                return DatasetUploadStateData.SaveUploadState(a);
            }
        }

        internal sealed class AccountLoader : FSharpFunc<Microsoft.FSharp.Core.Unit, FSharpResult<Account, global::System.String>>
        {
            internal AccountLoader()
            {
            }

            internal static readonly AccountLoader AccountLoaderInstance = new AccountLoader();

            /// <summary>
            /// Each invocation calls RefreshSecondaryAccount again; no account is cached here, so
            /// two invocations can return different results.
            /// </summary>
            public override FSharpResult<Account, global::System.String> Invoke(Microsoft.FSharp.Core.Unit a)
            {
                return AccountData.RefreshSecondaryAccount();
            }
        }

        internal sealed class AccountPayloadSubmitter : FSharpFunc<global::System.Tuple<FSharpResult<Account, global::System.String>, ApiTypes.IngestPayload>, global::System.Int32>
        {
            internal AccountPayloadSubmitter()
            {
            }

            internal static readonly AccountPayloadSubmitter AccountPayloadSubmitterInstance = new AccountPayloadSubmitter();

            /// <summary>
            /// The tuple holds the account result and the payload; the account result goes to
            /// SendPayloadBytes even when it is the Error case, since no branching happens here.
            /// </summary>
            public override global::System.Int32 Invoke(global::System.Tuple<FSharpResult<Account, global::System.String>, ApiTypes.IngestPayload> a)
            {
                FSharpResult<Account, global::System.String> account = a.Item1;
                ApiTypes.IngestPayload payload = a.Item2;
                // The payload is encoded before the send because SendPayloadBytes takes bytes, and
                // the Int32 it returns is passed back unchanged.
                return ApiIngest.SendPayloadBytes(account, ApiIngest.EncodePayload(payload));
            }
        }

        internal sealed class AccountPayloadRetrier : FSharpFunc<global::System.Tuple<FSharpResult<Account, global::System.String>, ApiTypes.IngestPayload>, global::System.Int32>
        {
            internal AccountPayloadRetrier()
            {
            }

            internal static readonly AccountPayloadRetrier AccountPayloadRetrierInstance = new AccountPayloadRetrier();

            /// <summary>
            /// Runs the same two steps as AccountPayloadSubmitter: encode the payload, then send
            /// the bytes with the account result.
            /// </summary>
            public override global::System.Int32 Invoke(global::System.Tuple<FSharpResult<Account, global::System.String>, ApiTypes.IngestPayload> a)
            {
                FSharpResult<Account, global::System.String> account = a.Item1;
                ApiTypes.IngestPayload payload = a.Item2;
                return ApiIngest.SendPayloadBytes(account, ApiIngest.EncodePayload(payload));
            }
        }

        internal sealed class AccountBytesIngest : FSharpFunc<global::System.Tuple<FSharpResult<Account, global::System.String>, global::System.Byte[]>, global::System.Int32>
        {
            internal AccountBytesIngest()
            {
            }

            internal static readonly AccountBytesIngest AccountBytesIngestInstance = new AccountBytesIngest();

            /// <summary>
            /// Skips the encoding step for callers that already hold encoded bytes, so the bytes go
            /// to SendPayloadBytes exactly as given.
            /// </summary>
            public override global::System.Int32 Invoke(global::System.Tuple<FSharpResult<Account, global::System.String>, global::System.Byte[]> a)
            {
                FSharpResult<Account, global::System.String> account = a.Item1;
                global::System.Byte[] bytes = a.Item2;
                return ApiIngest.SendPayloadBytes(account, bytes);
            }
        }

        internal sealed class SpoolChunkAppender : FSharpFunc<global::System.Tuple<global::System.DateTime, PushSpoolData.NewChunk>, FSharpResult<Microsoft.FSharp.Core.Unit, global::System.String>>
        {
            internal SpoolChunkAppender()
            {
            }

            internal static readonly SpoolChunkAppender SpoolChunkAppenderInstance = new SpoolChunkAppender();

            /// <summary>
            /// Unpacks the tuple and appends the chunk with the given timestamp; the Result from
            /// AppendChunk is returned as is, so an append error surfaces as an Error string.
            /// </summary>
            public override FSharpResult<Microsoft.FSharp.Core.Unit, global::System.String> Invoke(global::System.Tuple<global::System.DateTime, PushSpoolData.NewChunk> a)
            {
                global::System.DateTime timestamp = a.Item1;
                PushSpoolData.NewChunk chunk = a.Item2;
                return PushSpoolData.AppendChunk(timestamp, chunk);
            }
        }

        internal sealed class SpoolChunkReader : FSharpFunc<global::System.Tuple<global::System.String, global::System.Int32>, FSharpResult<FSharpList<PushSpoolData.Chunk>, global::System.String>>
        {
            internal SpoolChunkReader()
            {
            }

            internal static readonly SpoolChunkReader SpoolChunkReaderInstance = new SpoolChunkReader();

            /// <summary>
            /// The Int32 is passed to ReadChunks with the key as its second argument; on success
            /// the chunks come back as an F# list wrapped in Ok.
            /// </summary>
            public override FSharpResult<FSharpList<PushSpoolData.Chunk>, global::System.String> Invoke(global::System.Tuple<global::System.String, global::System.Int32> a)
            {
                global::System.String spoolKey = a.Item1;
                global::System.Int32 limit = a.Item2;
                return PushSpoolData.ReadChunks(spoolKey, limit);
            }
        }

        internal sealed class SpoolChunkPurger : FSharpFunc<global::System.Tuple<global::System.Int64, global::System.DateTime>, Microsoft.FSharp.Core.Unit>
        {
            internal SpoolChunkPurger()
            {
            }

            internal static readonly SpoolChunkPurger SpoolChunkPurgerInstance = new SpoolChunkPurger();

            /// <summary>
            /// The tuple carries an Int64 chunk id and a timestamp, both passed to SaveStatus in
            /// that order.
            /// </summary>
            public override Microsoft.FSharp.Core.Unit Invoke(global::System.Tuple<global::System.Int64, global::System.DateTime> a)
            {
                global::System.Int64 chunkId = a.Item1;
                global::System.DateTime timestamp = a.Item2;
                PushSpoolData.SaveStatus(chunkId, timestamp);
                // Returns null, the compiled form of F# unit, after the SaveStatus call finishes.
                return null;
            }
        }

        internal sealed class SpoolEntryCounter : FSharpFunc<global::System.Tuple<global::System.String, global::System.DateTime>, global::System.Int32>
        {
            internal SpoolEntryCounter()
            {
            }

            internal static readonly SpoolEntryCounter SpoolEntryCounterInstance = new SpoolEntryCounter();

            /// <summary>
            /// Passes the key and timestamp to DropStaleChunks and returns the Int32 it produces.
            /// </summary>
            public override global::System.Int32 Invoke(global::System.Tuple<global::System.String, global::System.DateTime> a)
            {
                global::System.String spoolKey = a.Item1;
                global::System.DateTime timestamp = a.Item2;
                return PushSpoolData.DropStaleChunks(spoolKey, timestamp);
            }
        }

        internal sealed class SpoolKeyParser : FSharpFunc<global::System.String, global::System.Tuple<global::System.Int32, global::System.Int64>>
        {
            internal SpoolKeyParser()
            {
            }

            internal static readonly SpoolKeyParser SpoolKeyParserInstance = new SpoolKeyParser();

            /// <summary>
            /// Passes the string to MeasureChunks and returns its (Int32, Int64) tuple unchanged.
            /// </summary>
            public override global::System.Tuple<global::System.Int32, global::System.Int64> Invoke(global::System.String a)
            {
                return PushSpoolData.MeasureChunks(a);
            }
        }

        internal sealed class AccountSpoolLookup : FSharpFunc<global::System.Tuple<FSharpResult<Account, global::System.String>, global::System.String>, FSharpResult<FSharpOption<global::System.String>, global::System.String>>
        {
            internal AccountSpoolLookup()
            {
            }

            internal static readonly AccountSpoolLookup AccountSpoolLookupInstance = new AccountSpoolLookup();

            /// <summary>
            /// Unpacks the account result and key and delegates to
            /// CollectorPush.WrapMetadataResult, whose Result of an optional string is returned
            /// unchanged.
            /// </summary>
            public override FSharpResult<FSharpOption<global::System.String>, global::System.String> Invoke(global::System.Tuple<FSharpResult<Account, global::System.String>, global::System.String> a)
            {
                FSharpResult<Account, global::System.String> account = a.Item1;
                global::System.String key = a.Item2;
                return CollectorPush.WrapMetadataResult(account, key);
            }
        }

        internal sealed class QueryParameterAppender : FSharpFunc<global::System.Tuple<global::System.String, FSharpOption<global::System.String>>, FSharpOption<global::System.String>>
        {
            internal QueryParameterAppender()
            {
            }

            internal static readonly QueryParameterAppender QueryParameterAppenderInstance = new QueryParameterAppender();

            /// <summary>
            /// Builds a query-string fragment on top of baseUrl only when a non-blank value is
            /// present; any other input returns None.
            /// </summary>
            public override FSharpOption<global::System.String> Invoke(global::System.Tuple<global::System.String, FSharpOption<global::System.String>> a)
            {
                global::System.String baseUrl = a.Item1;
                FSharpOption<global::System.String> value = a.Item2;
                // A null option is None, so the method falls straight through to return None.
                if (value != null)
                {
                    FSharpOption<global::System.String> some = value;
                    global::System.String text = some.Value;
                    // Blank values are dropped too: Some("   "), Some("") and Some(null) all end
                    // up returning None.
                    if (!global::System.String.IsNullOrWhiteSpace(text))
                    {
                        text = some.Value;
                        // The value is escaped with Uri.EscapeDataString before concatenation; for
                        // Some("a b") the result is baseUrl, then the looked-up separator string,
                        // then "a%20b".
                        return FSharpOption<global::System.String>.Some(global::System.String.Concat(baseUrl, ResourceDecoder.LookupString(-1293217053), global::System.Uri.EscapeDataString(text)));
                    }
                }

                return null;
            }
        }

        internal sealed class CurriedStringAction : FSharpFunc<global::System.String, FSharpFunc<global::System.String, Microsoft.FSharp.Core.Unit>>
        {
            /// <summary>
            /// The curried two-string action that this closure forwards to; it is set once in the
            /// constructor and hidden from the debugger's variable view.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<global::System.String, FSharpFunc<global::System.String, Microsoft.FSharp.Core.Unit>> innerFunction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal CurriedStringAction(FSharpFunc<global::System.String, FSharpFunc<global::System.String, Microsoft.FSharp.Core.Unit>> a)
            {
                innerFunction = a;
            }

            /// <summary>
            /// Applies the first string to the wrapped curried function and wraps the partial
            /// application it returns, so calling Invoke("x") and then Invoke("y") on the result
            /// gives innerFunction.Invoke("x").Invoke("y").
            /// </summary>
            public override FSharpFunc<global::System.String, Microsoft.FSharp.Core.Unit> Invoke(global::System.String a)
            {
                FSharpFunc<global::System.String, Microsoft.FSharp.Core.Unit> b = innerFunction.Invoke(a);
                return new StringActionWrapper2(b);
            }
        }

        internal sealed class StringActionWrapper2 : FSharpFunc<global::System.String, Microsoft.FSharp.Core.Unit>
        {
            /// <summary>
            /// The single-string action produced by applying CurriedStringAction's first argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<global::System.String, Microsoft.FSharp.Core.Unit> wrappedAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal StringActionWrapper2(FSharpFunc<global::System.String, Microsoft.FSharp.Core.Unit> a)
            {
                wrappedAction = a;
            }

            /// <summary>
            /// Forwards the string to the wrapped action and returns its unit result, adding no
            /// behavior of its own.
            /// </summary>
            public override Microsoft.FSharp.Core.Unit Invoke(global::System.String a)
            {
                return wrappedAction.Invoke(a);
            }
        }

        internal sealed class DatasetFailedState : FSharpFunc<ApiTypes.IngestPayload, ApiTypes.IngestPayload>
        {
            internal DatasetFailedState()
            {
            }

            internal static readonly DatasetFailedState IngestPayloadIdentityInstance = new DatasetFailedState();

            /// <summary>
            /// Returns the same payload reference it receives, so applying it changes nothing in
            /// the payload.
            /// </summary>
            public override ApiTypes.IngestPayload Invoke(ApiTypes.IngestPayload a)
            {
                return a;
            }
        }

        internal sealed class IngestPayloadCpuMerger : FSharpFunc<ApiTypes.IngestPayload, ApiTypes.IngestPayload>
        {
            /// <summary>
            /// Extra mitigation entries, captured at construction, that every Invoke appends to the
            /// payload.
            /// </summary>
            public ApiTypes.CpuMitigationState[] mitigations;

            /// <summary>
            /// Extra microcode history entries, captured at construction, that every Invoke appends
            /// to the payload.
            /// </summary>
            public ApiTypes.CpuMicrocodeHistory[] microcode;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal IngestPayloadCpuMerger(ApiTypes.CpuMitigationState[] a, ApiTypes.CpuMicrocodeHistory[] b)
            {
                mitigations = a;
                microcode = b;
            }

            /// <summary>
            /// Builds a new payload instead of changing the input, appending the captured
            /// mitigation and microcode arrays after the existing ones and copying every other
            /// field by reference.
            /// </summary>
            public override ApiTypes.IngestPayload Invoke(ApiTypes.IngestPayload a)
            {
                // Arguments are positional, so a field added to IngestPayload must be placed here
                // in the same slot. For example, 1 existing mitigation plus 2 captured gives 3,
                // existing first; running this again on its own output appends the captured 2
                // again, giving 5.
                return new ApiTypes.IngestPayload(a.metadata, a.collection, a.systemSnapshots, a.processMetrics, a.processInstances, a.operationRecords, a.operationAttributions, a.deviceSensors, a.agentHealth, a.eventLogs, a.changeLogs, a.installedSoftware, a.installedDrivers, a.patchLedger, ArrayModule.Append<ApiTypes.CpuMitigationState>(a.cpuMitigationState, mitigations), ArrayModule.Append<ApiTypes.CpuMicrocodeHistory>(a.cpuMicrocodeHistory, microcode), a.endpointSecurityHistory, a.configObservations, a.networkMetrics, a.webCaptures, a.networkFilters, a.warranty, a.storageHealth, a.crashReports, a.powerTransitions, a.powerTransitionCollectionStatus, a.powerTransitionAnalysis, a.datasetReceipts);
            }
        }

        internal sealed class InstalledSoftwareOutcomeProducer : FSharpFunc<Microsoft.FSharp.Core.Unit, ScanOutcome>
        {
            public CollectorPushDependencies deps;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal InstalledSoftwareOutcomeProducer(CollectorPushDependencies a)
            {
                deps = a;
            }

            /// <summary>
            /// The unit argument is ignored; the scan runs when this closure is invoked, not when
            /// it is constructed, and always with the flag set to true.
            /// </summary>
            public override ScanOutcome Invoke(Microsoft.FSharp.Core.Unit a)
            {
                // The scan result and the software merger singleton go to ScanWithInventory, whose
                // type argument fixes the element type that the merger must accept.
                return CollectorPush.ScanWithInventory<ApiTypes.InstalledSoftware>(deps.ScanInstalledSoftware2.Invoke(true), CollectorPush.SoftwareIngestMerger.SoftwareIngestMergerInstance);
            }
        }

        internal sealed class SoftwareIngestMerger : OptimizedClosures.FSharpFunc<ApiTypes.InstalledSoftware[], ApiTypes.IngestPayload, ApiTypes.IngestPayload>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal SoftwareIngestMerger()
            {
            }

            internal static readonly SoftwareIngestMerger SoftwareIngestMergerInstance = new SoftwareIngestMerger();

            /// <summary>
            /// Takes the new items first and the payload second, and returns a new payload whose
            /// installedSoftware holds the old entries followed by the new ones; for example, 4 old
            /// and 2 new gives 6.
            /// </summary>
            public override ApiTypes.IngestPayload Invoke(ApiTypes.InstalledSoftware[] a, ApiTypes.IngestPayload b)
            {
                return new ApiTypes.IngestPayload(b.metadata, b.collection, b.systemSnapshots, b.processMetrics, b.processInstances, b.operationRecords, b.operationAttributions, b.deviceSensors, b.agentHealth, b.eventLogs, b.changeLogs, ArrayModule.Append<ApiTypes.InstalledSoftware>(b.installedSoftware, a), b.installedDrivers, b.patchLedger, b.cpuMitigationState, b.cpuMicrocodeHistory, b.endpointSecurityHistory, b.configObservations, b.networkMetrics, b.webCaptures, b.networkFilters, b.warranty, b.storageHealth, b.crashReports, b.powerTransitions, b.powerTransitionCollectionStatus, b.powerTransitionAnalysis, b.datasetReceipts);
            }
        }

        internal sealed class InstalledDriverOutcomeProducer : FSharpFunc<Microsoft.FSharp.Core.Unit, ScanOutcome>
        {
            public CollectorPushDependencies deps;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal InstalledDriverOutcomeProducer(CollectorPushDependencies a)
            {
                deps = a;
            }

            /// <summary>
            /// Same flow as the software producer: reads the driver scan from deps, calls it with
            /// true, and pairs the result with the driver merger.
            /// </summary>
            public override ScanOutcome Invoke(Microsoft.FSharp.Core.Unit a)
            {
                return CollectorPush.ScanWithInventory<ApiTypes.InstalledDriver>(deps.ScanInstalledDrivers2.Invoke(true), CollectorPush.DriverIngestMerger.DriverIngestMergerInstance);
            }
        }

        internal sealed class DriverIngestMerger : OptimizedClosures.FSharpFunc<ApiTypes.InstalledDriver[], ApiTypes.IngestPayload, ApiTypes.IngestPayload>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal DriverIngestMerger()
            {
            }

            internal static readonly DriverIngestMerger DriverIngestMergerInstance = new DriverIngestMerger();

            /// <summary>
            /// Appends the scanned drivers after the payload's existing installedDrivers in a new
            /// payload; every other field is copied from b.
            /// </summary>
            public override ApiTypes.IngestPayload Invoke(ApiTypes.InstalledDriver[] a, ApiTypes.IngestPayload b)
            {
                return new ApiTypes.IngestPayload(b.metadata, b.collection, b.systemSnapshots, b.processMetrics, b.processInstances, b.operationRecords, b.operationAttributions, b.deviceSensors, b.agentHealth, b.eventLogs, b.changeLogs, b.installedSoftware, ArrayModule.Append<ApiTypes.InstalledDriver>(b.installedDrivers, a), b.patchLedger, b.cpuMitigationState, b.cpuMicrocodeHistory, b.endpointSecurityHistory, b.configObservations, b.networkMetrics, b.webCaptures, b.networkFilters, b.warranty, b.storageHealth, b.crashReports, b.powerTransitions, b.powerTransitionCollectionStatus, b.powerTransitionAnalysis, b.datasetReceipts);
            }
        }

        internal sealed class PatchLedgerOutcomeProducer : FSharpFunc<Microsoft.FSharp.Core.Unit, ScanOutcome>
        {
            public CollectorPushDependencies deps;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PatchLedgerOutcomeProducer(CollectorPushDependencies a)
            {
                deps = a;
            }

            /// <summary>
            /// Same flow as the other producers: reads the patch ledger scan from deps, calls it
            /// with true, and pairs the result with the patch merger.
            /// </summary>
            public override ScanOutcome Invoke(Microsoft.FSharp.Core.Unit a)
            {
                return CollectorPush.ScanWithInventory<ApiTypes.PatchLedger>(deps.ScanPatchLedger2.Invoke(true), CollectorPush.PatchIngestMerger.PatchIngestMergerInstance);
            }
        }

        internal sealed class PatchIngestMerger : OptimizedClosures.FSharpFunc<ApiTypes.PatchLedger[], ApiTypes.IngestPayload, ApiTypes.IngestPayload>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal PatchIngestMerger()
            {
            }

            internal static readonly PatchIngestMerger PatchIngestMergerInstance = new PatchIngestMerger();

            /// <summary>
            /// Appends the scanned ledger entries after the payload's existing patchLedger in a new
            /// payload; the input payload is left unchanged.
            /// </summary>
            public override ApiTypes.IngestPayload Invoke(ApiTypes.PatchLedger[] a, ApiTypes.IngestPayload b)
            {
                return new ApiTypes.IngestPayload(b.metadata, b.collection, b.systemSnapshots, b.processMetrics, b.processInstances, b.operationRecords, b.operationAttributions, b.deviceSensors, b.agentHealth, b.eventLogs, b.changeLogs, b.installedSoftware, b.installedDrivers, ArrayModule.Append<ApiTypes.PatchLedger>(b.patchLedger, a), b.cpuMitigationState, b.cpuMicrocodeHistory, b.endpointSecurityHistory, b.configObservations, b.networkMetrics, b.webCaptures, b.networkFilters, b.warranty, b.storageHealth, b.crashReports, b.powerTransitions, b.powerTransitionCollectionStatus, b.powerTransitionAnalysis, b.datasetReceipts);
            }
        }

        internal sealed partial class ScanOutcomeDeferred : FSharpFunc<Microsoft.FSharp.Core.Unit, ScanOutcome>
        {
            /// <summary>
            /// Dependency set captured at construction; any scan read from it runs only when this
            /// closure is invoked.
            /// </summary>
            public CollectorPushDependencies deps;

            /// <summary>
            /// System info captured alongside deps, so every later invocation works from this same
            /// value rather than a fresh one.
            /// </summary>
            public InfoTypes.SystemInfo systemInfo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ScanOutcomeDeferred(CollectorPushDependencies a, InfoTypes.SystemInfo b)
            {
                deps = a;
                systemInfo = b;
            }
        }
    }
}
