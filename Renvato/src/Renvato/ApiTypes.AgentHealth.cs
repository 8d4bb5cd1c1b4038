/*
 * Defines the agent health record and the equality helpers that compare the telemetry arrays of an
 * IngestPayload. AgentHealth exposes twenty fields through read-only properties and sets all of
 * them once in its constructor. Its ordering compares capture time, manager state and warm flag
 * itself and then hands off to CompareHealthHeader. Its equality and hashing pass most fields to
 * AreHealthEqual, AreHealthCountsEqual and ComputeHealthHash. The payload helpers form two chains
 * that stop at the first unequal array. One chain takes an IEqualityComparer and runs
 * process/software, then driver/network, then storage/power; the other takes no comparer and runs
 * log/driver, then network/power.
 */
namespace Renvato;
public static partial class ApiTypes
{
    /// <summary>
    /// Last link of the comparer chain: it checks the network filter, warranty, storage health,
    /// crash report, power transition, collection status, power analysis and dataset receipt arrays
    /// in that order. It returns false at the first array that differs, so later arrays are never
    /// visited. Every check passes comp through, so the comparer decides how elements are judged.
    /// The unit argument is not read.
    /// </summary>
    internal static bool EqualsStorageAndPowerGroup(global::Renvato.ApiTypes.IngestPayload @this, global::Renvato.ApiTypes.IngestPayload obj, global::System.Collections.IEqualityComparer comp, global::Microsoft.FSharp.Core.Unit unitVar0)
    {
        // F# generic equality on arrays compares lengths and then each element in turn; two null
        // arrays count as equal, while one null and one non-null do not.
        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.NetworkFilterSnapshot[]>(comp, @this.networkFiltersValue, obj.networkFiltersValue))
        {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.DeviceWarranty[]>(comp, @this.warrantyValue, obj.warrantyValue))
            {
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.StorageHealthEntry[]>(comp, @this.storageHealthValue, obj.storageHealthValue))
                {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.CrashReport[]>(comp, @this.crashReportsValue, obj.crashReportsValue))
                    {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.PowerTransition[]>(comp, @this.powerTransitionsValue, obj.powerTransitionsValue))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.PowerTransitionCollectionStatus[]>(comp, @this.powerTransitionCollectionStatusValue, obj.powerTransitionCollectionStatusValue))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.PowerTransitionAnalysis[]>(comp, @this.powerTransitionAnalysisValue, obj.powerTransitionAnalysisValue))
                                {
                                    // Reached only when all seven earlier arrays matched, so the
                                    // dataset receipts alone decide the final result.
                                    return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.DatasetCompletionReceipt[]>(comp, @this.datasetReceiptsValue, obj.datasetReceiptsValue);
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Middle link of the comparer chain: drivers, patch ledger, CPU mitigation and microcode
    /// history, endpoint security history, config observations, network metrics and web captures.
    /// Only when all eight match does it fall through to EqualsStorageAndPowerGroup. Entering here
    /// skips the process and software arrays that EqualsProcessAndSoftwareGroup checks.
    /// </summary>
    internal static bool EqualsDriverAndNetworkGroup(global::Renvato.ApiTypes.IngestPayload @this, global::Renvato.ApiTypes.IngestPayload obj, global::System.Collections.IEqualityComparer comp, global::Microsoft.FSharp.Core.Unit unitVar0)
    {
        // First array of this group; a length mismatch here ends the whole comparison before any
        // element is visited.
        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.InstalledDriver[]>(comp, @this.installedDriversValue, obj.installedDriversValue))
        {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.PatchLedger[]>(comp, @this.patchLedgerValue, obj.patchLedgerValue))
            {
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.CpuMitigationState[]>(comp, @this.cpuMitigationStateValue, obj.cpuMitigationStateValue))
                {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.CpuMicrocodeHistory[]>(comp, @this.cpuMicrocodeHistoryValue, obj.cpuMicrocodeHistoryValue))
                    {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.EndpointSecurityEntry[]>(comp, @this.endpointSecurityHistoryValue, obj.endpointSecurityHistoryValue))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.ConfigObservation[]>(comp, @this.configObservationsValue, obj.configObservationsValue))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.NetworkMetric[]>(comp, @this.networkMetricsValue, obj.networkMetricsValue))
                                {
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.WebCapture[]>(comp, @this.webCapturesValue, obj.webCapturesValue))
                                    {
                                        // Passes the same comparer on, so both halves of the chain
                                        // judge elements alike; null fills the unit slot, which
                                        // the callee ignores.
                                        return EqualsStorageAndPowerGroup(@this, obj, comp, null);
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Entry point of the comparer chain: process instances, operation records and attributions,
    /// sensor readings, agent health records, event logs, change logs and installed software, then
    /// EqualsDriverAndNetworkGroup and from there EqualsStorageAndPowerGroup. A false at any step
    /// ends the comparison. Given side-effect-free element equality, moving a check changes only
    /// how much work is done, not the result.
    /// </summary>
    internal static bool EqualsProcessAndSoftwareGroup(global::Renvato.ApiTypes.IngestPayload @this, global::Renvato.ApiTypes.IngestPayload obj, global::System.Collections.IEqualityComparer comp, global::Microsoft.FSharp.Core.Unit unitVar0)
    {
        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.ProcessInstance[]>(comp, @this.processInstances2, obj.processInstances2))
        {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.OperationRecord[]>(comp, @this.operationRecords2, obj.operationRecords2))
            {
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.OperationAttribution[]>(comp, @this.operationAttributions2, obj.operationAttributions2))
                {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.DeviceSensorReading[]>(comp, @this.deviceSensorReadings, obj.deviceSensorReadings))
                    {
                        // Agent health elements are compared through the comparer. For
                        // AgentHealth, which implements IStructuralEquatable, F# generic equality
                        // reaches its Equals(object, IEqualityComparer) overload.
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.AgentHealth[]>(comp, @this.agentHealthRecords, obj.agentHealthRecords))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.EventLog[]>(comp, @this.eventLogsValue, obj.eventLogsValue))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.ChangeLog[]>(comp, @this.changeLogsValue, obj.changeLogsValue))
                                {
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::Renvato.ApiTypes.InstalledSoftware[]>(comp, @this.installedSoftwareValue, obj.installedSoftwareValue))
                                    {
                                        // Reached only when all eight arrays above matched.
                                        return EqualsDriverAndNetworkGroup(@this, obj, comp, null);
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Last link of the comparer-free chain. It covers the same network, web capture, filter,
    /// warranty, storage, crash, power and receipt arrays, using the ER form of F# generic
    /// equality, under which a NaN float inside an element equals another NaN. It can therefore
    /// differ from the comparer chain when that comparer treats NaN as unequal.
    /// </summary>
    internal static bool EqualsNetworkAndPowerGroup(global::Renvato.ApiTypes.IngestPayload @this, global::Renvato.ApiTypes.IngestPayload obj, global::Microsoft.FSharp.Core.Unit unitVar0)
    {
        // Network metrics and web captures open this link, whereas in the comparer chain they
        // close the middle link; the arrays covered from event logs onward are the same, only
        // split at a different point.
        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.NetworkMetric[]>(@this.networkMetricsValue, obj.networkMetricsValue))
        {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.WebCapture[]>(@this.webCapturesValue, obj.webCapturesValue))
            {
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.NetworkFilterSnapshot[]>(@this.networkFiltersValue, obj.networkFiltersValue))
                {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.DeviceWarranty[]>(@this.warrantyValue, obj.warrantyValue))
                    {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.StorageHealthEntry[]>(@this.storageHealthValue, obj.storageHealthValue))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.CrashReport[]>(@this.crashReportsValue, obj.crashReportsValue))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.PowerTransition[]>(@this.powerTransitionsValue, obj.powerTransitionsValue))
                                {
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.PowerTransitionCollectionStatus[]>(@this.powerTransitionCollectionStatusValue, obj.powerTransitionCollectionStatusValue))
                                    {
                                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.PowerTransitionAnalysis[]>(@this.powerTransitionAnalysisValue, obj.powerTransitionAnalysisValue))
                                        {
                                            // Final check of the chain; true here means every
                                            // array from event logs onward matched.
                                            return global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.DatasetCompletionReceipt[]>(@this.datasetReceiptsValue, obj.datasetReceiptsValue);
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Entry point of the comparer-free chain, starting at event logs: change logs, installed
    /// software and drivers, patch ledger, CPU mitigation and microcode history, endpoint security
    /// history and config observations, then EqualsNetworkAndPowerGroup. Process instances,
    /// operation records and attributions, sensor readings and agent health records are not checked
    /// anywhere in this chain, so a true result says nothing about them.
    /// </summary>
    internal static bool EqualsLogAndDriverGroup(global::Renvato.ApiTypes.IngestPayload @this, global::Renvato.ApiTypes.IngestPayload obj, global::Microsoft.FSharp.Core.Unit unitVar0)
    {
        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.EventLog[]>(@this.eventLogsValue, obj.eventLogsValue))
        {
            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.ChangeLog[]>(@this.changeLogsValue, obj.changeLogsValue))
            {
                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.InstalledSoftware[]>(@this.installedSoftwareValue, obj.installedSoftwareValue))
                {
                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.InstalledDriver[]>(@this.installedDriversValue, obj.installedDriversValue))
                    {
                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.PatchLedger[]>(@this.patchLedgerValue, obj.patchLedgerValue))
                        {
                            if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.CpuMitigationState[]>(@this.cpuMitigationStateValue, obj.cpuMitigationStateValue))
                            {
                                if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.CpuMicrocodeHistory[]>(@this.cpuMicrocodeHistoryValue, obj.cpuMicrocodeHistoryValue))
                                {
                                    if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.EndpointSecurityEntry[]>(@this.endpointSecurityHistoryValue, obj.endpointSecurityHistoryValue))
                                    {
                                        if (global::Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::Renvato.ApiTypes.ConfigObservation[]>(@this.configObservationsValue, obj.configObservationsValue))
                                        {
                                            // Null fills the unit slot, which the callee does not
                                            // read.
                                            return EqualsNetworkAndPowerGroup(@this, obj, null);
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Serializable F# record holding one snapshot of the agent's own health. It sorts by capture
    /// time, then manager state, then warm flag, then whatever CompareHealthHeader decides.
    /// Equality and hashing go through AreHealthEqual, AreHealthCountsEqual and ComputeHealthHash,
    /// which must agree so that records counted equal hash alike.
    /// </summary>
    [global::System.Serializable]
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.RecordType)]
    public sealed class AgentHealth : global::System.IEquatable<global::Renvato.ApiTypes.AgentHealth>, global::System.Collections.IStructuralEquatable, global::System.IComparable<global::Renvato.ApiTypes.AgentHealth>, global::System.IComparable, global::System.Collections.IStructuralComparable
    {
        /// <summary>
        /// DynamicDependency tells the trimmer to keep every public and non-public field and
        /// property of AgentHealth, so members reached only by reflection, as a JSON serializer
        /// does, survive trimming. The constructor copies each argument straight into its field
        /// with no checks: nulls, negative counts and NaN timings are stored as given.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::Renvato.ApiTypes.AgentHealth))]
        public AgentHealth(string captured_at, string manager_state, bool is_warm, int effective_collection_interval_seconds, int effective_retention_seconds, double service_cpu_percent, long service_working_set_bytes, long service_managed_heap_bytes, long service_handle_count, long gc_collection_count, double metrics_snapshot_ms, double metadata_enrichment_ms, double event_query_ms, double serialization_ms, long etw_events, long etw_events_lost, long collection_gaps, global::Microsoft.FSharp.Collections.FSharpMap<string, long> etw_events_by_type, global::Microsoft.FSharp.Collections.FSharpMap<string, long> etw_events_lost_by_type, global::Renvato.ApiTypes.AgentHealthCollector[] collectors)
        {
            this.capturedAt = captured_at;
            this.managerState = manager_state;
            this.isWarm = is_warm;
            this.effectiveCollectionIntervalSeconds = effective_collection_interval_seconds;
            this.effectiveRetentionSeconds = effective_retention_seconds;
            this.serviceCpuPercent = service_cpu_percent;
            this.serviceWorkingSetBytes = service_working_set_bytes;
            this.serviceManagedHeapBytes = service_managed_heap_bytes;
            this.serviceHandleCount = service_handle_count;
            this.gcCollectionCount = gc_collection_count;
            this.metricsSnapshotMs = metrics_snapshot_ms;
            this.metadataEnrichmentMs = metadata_enrichment_ms;
            this.eventQueryMs = event_query_ms;
            this.serializationMs = serialization_ms;
            this.etwEvents = etw_events;
            this.etwEventsLost = etw_events_lost;
            this.collectionGaps = collection_gaps;
            // Both maps are kept by reference; an F# Map cannot be changed after creation, so
            // sharing it is harmless.
            this.etwEventsByType = etw_events_by_type;
            this.etwEventsLostByType = etw_events_lost_by_type;
            // The array is shared with the caller, not copied, so later writes to its elements
            // show through the collectors property.
            this.collectors2 = collectors;
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string capturedAt;

        /// <summary>
        /// Index 0 in the record's field order and the first ordering key. It is compared ordinally
        /// by UTF-16 code unit, not by culture: "10" sorts before "9" because '1' comes before '9'.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0)]
        public string captured_at
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.capturedAt;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal string managerState;

        /// <summary>
        /// Second ordering key, also ordinal; both Equals overloads test it right after
        /// captured_at.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1)]
        public string manager_state
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.managerState;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal bool isWarm;

        /// <summary>
        /// Third ordering key: false sorts before true, since CompareTo subtracts 1 for true and 0
        /// for false.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2)]
        public bool is_warm
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.isWarm;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal int effectiveCollectionIntervalSeconds;

        /// <summary>
        /// Equals(AgentHealth) compares this and effective_retention_seconds with plain ==, before
        /// the CPU figure.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 3)]
        public int effective_collection_interval_seconds
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.effectiveCollectionIntervalSeconds;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal int effectiveRetentionSeconds;

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 4)]
        public int effective_retention_seconds
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.effectiveRetentionSeconds;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal double serviceCpuPercent;

        /// <summary>
        /// A double, so it may hold NaN; Equals(AgentHealth) treats two NaN values as equal, so a
        /// record carrying NaN still equals itself.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 5)]
        public double service_cpu_percent
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.serviceCpuPercent;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal long serviceWorkingSetBytes;

        /// <summary>
        /// Fields from here on are not compared in this class's own code; Equals(AgentHealth)
        /// passes the rest of the decision to AreHealthCountsEqual.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 6)]
        public long service_working_set_bytes
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.serviceWorkingSetBytes;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal long serviceManagedHeapBytes;

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 7)]
        public long service_managed_heap_bytes
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.serviceManagedHeapBytes;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal long serviceHandleCount;

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 8)]
        public long service_handle_count
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.serviceHandleCount;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal long gcCollectionCount;

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 9)]
        public long gc_collection_count
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.gcCollectionCount;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal double metricsSnapshotMs;

        /// <summary>
        /// Like service_cpu_percent, this and the other timing figures are doubles that may hold
        /// NaN or infinity; nothing here checks their range.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 10)]
        public double metrics_snapshot_ms
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.metricsSnapshotMs;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal double metadataEnrichmentMs;

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 11)]
        public double metadata_enrichment_ms
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.metadataEnrichmentMs;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal double eventQueryMs;

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 12)]
        public double event_query_ms
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.eventQueryMs;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal double serializationMs;

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 13)]
        public double serialization_ms
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.serializationMs;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal long etwEvents;

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 14)]
        public long etw_events
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.etwEvents;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal long etwEventsLost;

        /// <summary>
        /// Nothing here ties this total to etw_events or to the per-type maps, so a total need not
        /// equal the sum of its map.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 15)]
        public long etw_events_lost
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.etwEventsLost;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal long collectionGaps;

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 16)]
        public long collection_gaps
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.collectionGaps;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Collections.FSharpMap<string, long> etwEventsByType;

        /// <summary>
        /// An F# Map keyed by string: keys are unique and kept in sorted order, so one event type
        /// can never appear twice.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 17)]
        public global::Microsoft.FSharp.Collections.FSharpMap<string, long> etw_events_by_type
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.etwEventsByType;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Microsoft.FSharp.Collections.FSharpMap<string, long> etwEventsLostByType;

        /// <summary>
        /// Same shape as etw_events_by_type; the two maps are independent and may hold different
        /// key sets.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 18)]
        public global::Microsoft.FSharp.Collections.FSharpMap<string, long> etw_events_lost_by_type
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.etwEventsLostByType;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal global::Renvato.ApiTypes.AgentHealthCollector[] collectors2;

        /// <summary>
        /// Index 19, the last field; the property returns the stored array itself, so callers can
        /// write into its elements.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 19)]
        public global::Renvato.ApiTypes.AgentHealthCollector[] collectors
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return this.collectors2;
            }
        }

        /// <summary>
        /// Formats the whole record with F# printf, using a format string fetched at run time from
        /// ResourceDecoder; the shape of the output depends entirely on that string.
        /// </summary>
        public override string ToString()
        {
            return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.AgentHealth, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Renvato.ApiTypes.AgentHealth, string>, global::Microsoft.FSharp.Core.Unit, string, string, global::Renvato.ApiTypes.AgentHealth>(global::ResourceDecoder.LookupString(-1293266506))).Invoke(this);
        }

        /// <summary>
        /// Null sorts before any record, and two nulls compare equal. The keys are captured_at,
        /// manager_state and is_warm, and the first nonzero result is returned. Only on a full tie
        /// does CompareHealthHeader decide. Example: with equal times and states, this warm and obj
        /// cold gives 1 - 0 = 1, so this sorts after.
        /// </summary>
        public int CompareTo(global::Renvato.ApiTypes.AgentHealth obj)
        {
            if (this is object)
            {
                if (obj is object)
                {
                    _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    int num;
                    // CompareOrdinal returns a signed code-unit difference, not just -1 or 1, so
                    // callers must test only the sign; a null string sorts before any non-null
                    // one.
                    if ((num = global::System.String.CompareOrdinal(this.capturedAt, obj.capturedAt)) != 0)
                    {
                        return num;
                    }
                    if ((num = global::System.String.CompareOrdinal(this.managerState, obj.managerState)) != 0)
                    {
                        return num;
                    }
                    _ = global::Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    int num2;
                    bool flag = this.isWarm;
                    bool flag2 = obj.isWarm;
                    if ((num2 = (flag ? 1 : 0) - (flag2 ? 1 : 0)) != 0)
                    {
                        return num2;
                    }
                    // Reached only when all three keys tie; the unit slot is passed as null and
                    // not read.
                    return global::Renvato.ApiTypes.CompareHealthHeader(this, obj, null);
                }
                return 1;
            }
            if (obj is object)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Casts before comparing, so an argument that is not an AgentHealth throws
        /// InvalidCastException. Null passes through the cast and yields 1 through the overload
        /// above.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.CompareTo((global::Renvato.ApiTypes.AgentHealth)obj);
        }

        /// <summary>
        /// Structural ordering with an external comparer: the same three leading keys as
        /// CompareTo(AgentHealth), after which CompareHealthHeaderWithComparer receives comp for
        /// the rest. The leading keys ignore comp, so a custom comparer affects only the tail.
        /// </summary>
        public int CompareTo(object obj, global::System.Collections.IComparer comp)
        {
            // The cast runs before any null test, so an argument of the wrong type throws even
            // where null handling would otherwise decide the result.
            global::Renvato.ApiTypes.AgentHealth agentHealth = (global::Renvato.ApiTypes.AgentHealth)obj;
            if (this is object)
            {
                if (!(obj is null))
                {
                    int num;
                    if ((num = global::System.String.CompareOrdinal(this.capturedAt, agentHealth.capturedAt)) != 0)
                    {
                        return num;
                    }
                    if ((num = global::System.String.CompareOrdinal(this.managerState, agentHealth.managerState)) != 0)
                    {
                        return num;
                    }
                    int num2;
                    bool flag = this.isWarm;
                    bool flag2 = agentHealth.isWarm;
                    if ((num2 = (flag ? 1 : 0) - (flag2 ? 1 : 0)) != 0)
                    {
                        return num2;
                    }
                    return global::Renvato.ApiTypes.CompareHealthHeaderWithComparer(comp, this, agentHealth, null);
                }
                return 1;
            }
            if (!((global::Renvato.ApiTypes.AgentHealth)obj is null))
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Hash under a supplied comparer, computed entirely by ComputeHealthHash; records that
        /// Equals(object, comp) calls equal must get the same hash from it.
        /// </summary>
        public int GetHashCode(global::System.Collections.IEqualityComparer comp)
        {
            if (this is object)
            {
                return global::Renvato.ApiTypes.ComputeHealthHash(comp, this, null);
            }
            return 0;
        }

        /// <summary>
        /// Default hashing goes through F#'s GenericEqualityComparer, so Dictionary and HashSet
        /// keys use the same ComputeHealthHash path as structural hashing.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return this.GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Comparer-based equality: null equals only null, captured_at and manager_state must match
        /// exactly, and AreHealthEqual decides the rest using comp. Unlike Equals(AgentHealth),
        /// this method's own code checks no is_warm or other scalar fields.
        /// </summary>
        public bool Equals(global::Renvato.ApiTypes.AgentHealth obj, global::System.Collections.IEqualityComparer comp)
        {
            if (this is object)
            {
                if (obj is object)
                {
                    // String.Equals here is ordinal and case-sensitive, and two null strings count
                    // as equal.
                    if (global::System.String.Equals(this.capturedAt, obj.capturedAt))
                    {
                        if (global::System.String.Equals(this.managerState, obj.managerState))
                        {
                            return global::Renvato.ApiTypes.AreHealthEqual(this, obj, comp, null);
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return (obj is null);
        }

        /// <summary>
        /// Any argument that is not an AgentHealth, null included, gives false instead of throwing.
        /// </summary>
        public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
        {
            global::Renvato.ApiTypes.AgentHealth agentHealth = obj as global::Renvato.ApiTypes.AgentHealth;
            if (agentHealth is object)
            {
                return this.Equals(agentHealth, comp);
            }
            return false;
        }

        /// <summary>
        /// Short-circuits through captured_at, manager_state, is_warm, both interval fields and
        /// service_cpu_percent, then hands off to AreHealthCountsEqual. It takes no comparer, so
        /// its NaN rule comes from the test below, not from any caller's choice.
        /// </summary>
        public bool Equals(global::Renvato.ApiTypes.AgentHealth obj)
        {
            if (this is object)
            {
                if (!(obj is null))
                {
                    if (global::System.String.Equals(this.capturedAt, obj.capturedAt))
                    {
                        if (global::System.String.Equals(this.managerState, obj.managerState))
                        {
                            if (this.isWarm == obj.isWarm)
                            {
                                if (this.effectiveCollectionIntervalSeconds == obj.effectiveCollectionIntervalSeconds)
                                {
                                    if (this.effectiveRetentionSeconds == obj.effectiveRetentionSeconds)
                                    {
                                        double num = this.serviceCpuPercent;
                                        double num2 = obj.serviceCpuPercent;
                                        // num != num holds only for NaN, so this accepts equal
                                        // values or two NaNs: 12.5 vs 12.5 passes, NaN vs NaN
                                        // passes, NaN vs 12.5 fails. Positive and negative zero
                                        // also pass, since 0.0 == -0.0.
                                        if (num == num2 || (num != num && num2 != num2))
                                        {
                                            return global::Renvato.ApiTypes.AreHealthCountsEqual(this, obj, null);
                                        }
                                        return false;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return (obj is null);
        }

        /// <summary>
        /// Overrides object.Equals through the IEquatable overload, so collections using default
        /// equality get the NaN-equal rule; GetHashCode must hash such records alike.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            global::Renvato.ApiTypes.AgentHealth agentHealth = obj as global::Renvato.ApiTypes.AgentHealth;
            if (agentHealth is object)
            {
                return this.Equals(agentHealth);
            }
            return false;
        }
    }
}
