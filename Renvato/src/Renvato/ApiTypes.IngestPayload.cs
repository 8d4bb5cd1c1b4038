/*
 * Holds one upload's worth of collected records: a metadata value, an optional collection context
 * and twenty-six typed arrays. The constructor stores each argument in a backing field, and each
 * read-only property hands that same field back, so the arrays are shared with the caller rather
 * than copied. Hashing combines every field through an IEqualityComparer, and the parameterless
 * GetHashCode routes to F#'s generic equality comparer. Equality checks five fields directly and
 * then defers to a helper method. ToString renders the record through an F# printf format whose
 * text is fetched by a resource lookup.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        [Serializable]
        public sealed partial class IngestPayload : IEquatable<IngestPayload>, IStructuralEquatable
        {
            /// <summary>
            /// Each backing field is set once by the constructor and never reassigned in this
            /// class, but being internal, other code in the same assembly can still read or replace
            /// it directly.
            /// </summary>
            internal Metadata metadata2;
            /// <summary>
            /// An F# option, so an absent collection context is None, which is null at runtime,
            /// rather than an empty object.
            /// </summary>
            internal FSharpOption<CollectionContext> collectionContext;
            internal SystemSnapshot[] systemSnapshots2;
            internal ProcessMetric[] processMetrics2;
            internal ProcessInstance[] processInstances2;
            internal OperationRecord[] operationRecords2;
            internal OperationAttribution[] operationAttributions2;
            internal DeviceSensorReading[] deviceSensorReadings;
            internal AgentHealth[] agentHealthRecords;
            internal EventLog[] eventLogsValue;
            internal ChangeLog[] changeLogsValue;
            internal InstalledSoftware[] installedSoftwareValue;
            internal InstalledDriver[] installedDriversValue;
            internal PatchLedger[] patchLedgerValue;
            internal CpuMitigationState[] cpuMitigationStateValue;
            internal CpuMicrocodeHistory[] cpuMicrocodeHistoryValue;
            internal EndpointSecurityEntry[] endpointSecurityHistoryValue;
            internal ConfigObservation[] configObservationsValue;
            internal NetworkMetric[] networkMetricsValue;
            internal WebCapture[] webCapturesValue;
            internal NetworkFilterSnapshot[] networkFiltersValue;
            internal DeviceWarranty[] warrantyValue;
            internal StorageHealthEntry[] storageHealthValue;
            internal CrashReport[] crashReportsValue;
            internal PowerTransition[] powerTransitionsValue;
            internal PowerTransitionCollectionStatus[] powerTransitionCollectionStatusValue;
            internal PowerTransitionAnalysis[] powerTransitionAnalysisValue;
            internal DatasetCompletionReceipt[] datasetReceiptsValue;

            /// <summary>
            /// Takes every field positionally in declaration order. No argument is validated or
            /// copied, so a null array is stored as given, and each array stays shared with whoever
            /// passed it in.
            /// </summary>
            public IngestPayload(
                Metadata metadata,
                FSharpOption<CollectionContext> collection,
                SystemSnapshot[] systemSnapshots,
                ProcessMetric[] processMetrics,
                ProcessInstance[] processInstances,
                OperationRecord[] operationRecords,
                OperationAttribution[] operationAttributions,
                DeviceSensorReading[] deviceSensors,
                AgentHealth[] agentHealth,
                EventLog[] eventLogs,
                ChangeLog[] changeLogs,
                InstalledSoftware[] installedSoftware,
                InstalledDriver[] installedDrivers,
                PatchLedger[] patchLedger,
                CpuMitigationState[] cpuMitigationState,
                CpuMicrocodeHistory[] cpuMicrocodeHistory,
                EndpointSecurityEntry[] endpointSecurityHistory,
                ConfigObservation[] configObservations,
                NetworkMetric[] networkMetrics,
                WebCapture[] webCaptures,
                NetworkFilterSnapshot[] networkFilters,
                DeviceWarranty[] warranty,
                StorageHealthEntry[] storageHealth,
                CrashReport[] crashReports,
                PowerTransition[] powerTransitions,
                PowerTransitionCollectionStatus[] powerTransitionCollectionStatus,
                PowerTransitionAnalysis[] powerTransitionAnalysis,
                DatasetCompletionReceipt[] datasetReceipts)
            {
                metadata2 = metadata;
                collectionContext = collection;
                systemSnapshots2 = systemSnapshots;
                processMetrics2 = processMetrics;
                processInstances2 = processInstances;
                operationRecords2 = operationRecords;
                operationAttributions2 = operationAttributions;
                deviceSensorReadings = deviceSensors;
                agentHealthRecords = agentHealth;
                eventLogsValue = eventLogs;
                changeLogsValue = changeLogs;
                installedSoftwareValue = installedSoftware;
                installedDriversValue = installedDrivers;
                patchLedgerValue = patchLedger;
                cpuMitigationStateValue = cpuMitigationState;
                cpuMicrocodeHistoryValue = cpuMicrocodeHistory;
                endpointSecurityHistoryValue = endpointSecurityHistory;
                configObservationsValue = configObservations;
                networkMetricsValue = networkMetrics;
                webCapturesValue = webCaptures;
                networkFiltersValue = networkFilters;
                warrantyValue = warranty;
                storageHealthValue = storageHealth;
                crashReportsValue = crashReports;
                powerTransitionsValue = powerTransitions;
                powerTransitionCollectionStatusValue = powerTransitionCollectionStatus;
                powerTransitionAnalysisValue = powerTransitionAnalysis;
                datasetReceiptsValue = datasetReceipts;
            }

            /// <summary>
            /// Each property returns its backing field itself. A caller that mutates the elements
            /// of a returned array therefore changes this payload, and with it the results of
            /// GetHashCode and Equals.
            /// </summary>
            public Metadata metadata => metadata2;

            public FSharpOption<CollectionContext> collection => collectionContext;

            public SystemSnapshot[] systemSnapshots => systemSnapshots2;

            public ProcessMetric[] processMetrics => processMetrics2;

            public ProcessInstance[] processInstances => processInstances2;

            public OperationRecord[] operationRecords => operationRecords2;

            public OperationAttribution[] operationAttributions => operationAttributions2;

            public DeviceSensorReading[] deviceSensors => deviceSensorReadings;

            public AgentHealth[] agentHealth => agentHealthRecords;

            public EventLog[] eventLogs => eventLogsValue;

            public ChangeLog[] changeLogs => changeLogsValue;

            public InstalledSoftware[] installedSoftware => installedSoftwareValue;

            public InstalledDriver[] installedDrivers => installedDriversValue;

            public PatchLedger[] patchLedger => patchLedgerValue;

            public CpuMitigationState[] cpuMitigationState => cpuMitigationStateValue;

            public CpuMicrocodeHistory[] cpuMicrocodeHistory => cpuMicrocodeHistoryValue;

            public EndpointSecurityEntry[] endpointSecurityHistory => endpointSecurityHistoryValue;

            public ConfigObservation[] configObservations => configObservationsValue;

            public NetworkMetric[] networkMetrics => networkMetricsValue;

            public WebCapture[] webCaptures => webCapturesValue;

            public NetworkFilterSnapshot[] networkFilters => networkFiltersValue;

            public DeviceWarranty[] warranty => warrantyValue;

            public StorageHealthEntry[] storageHealth => storageHealthValue;

            public CrashReport[] crashReports => crashReportsValue;

            public PowerTransition[] powerTransitions => powerTransitionsValue;

            public PowerTransitionCollectionStatus[] powerTransitionCollectionStatus => powerTransitionCollectionStatusValue;

            public PowerTransitionAnalysis[] powerTransitionAnalysis => powerTransitionAnalysisValue;

            public DatasetCompletionReceipt[] datasetReceipts => datasetReceiptsValue;

            public override string ToString()
            {
                // The format text is fetched at runtime by a numeric key. The PrintfFormat type
                // arguments declare a format that takes one IngestPayload and produces a string.
                var format = new PrintfFormat<FSharpFunc<IngestPayload, string>, Unit, string, string, IngestPayload>(
                    ResourceDecoder.LookupString(-1293266506));
                // PrintFormatToString turns the format into a function, and Invoke applies it to
                // this instance, so the whole record is rendered through F# printf formatting.
                return ExtraTopLevelOperators
                    .PrintFormatToString<FSharpFunc<IngestPayload, string>>(format)
                    .Invoke(this);
            }

            /// <summary>
            /// Mixes value into the running hash by adding value, hash shifted left six, and hash
            /// shifted right two (an arithmetic shift that keeps the sign) to a fixed negative
            /// constant. Starting from 0 and combining 5 gives -1640531527 + (5 + (0 + 0)) =
            /// -1640531522. Sums past the int range wrap in the default unchecked context instead
            /// of throwing.
            /// </summary>
            private static int CombineHash(int hash, int value)
            {
                return -1640531527 + (value + ((hash << 6) + (hash >> 2)));
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                // Folds in the fields from the last declared to the first, ending with metadata.
                // Each step shifts the running value, so reordering these lines changes every hash
                // produced.
                int hash = 0;
                // Arrays and the option go through F# generic hashing with the supplied comparer.
                // Keep the set of fields hashed here in step with what Equals compares, because
                // payloads that compare equal must produce the same hash.
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, datasetReceiptsValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, powerTransitionAnalysisValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, powerTransitionCollectionStatusValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, powerTransitionsValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, crashReportsValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, storageHealthValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, warrantyValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, networkFiltersValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, webCapturesValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, networkMetricsValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, configObservationsValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, endpointSecurityHistoryValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, cpuMicrocodeHistoryValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, cpuMitigationStateValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, patchLedgerValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, installedDriversValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, installedSoftwareValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, changeLogsValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, eventLogsValue));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, agentHealthRecords));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, deviceSensorReadings));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, operationAttributions2));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, operationRecords2));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, processInstances2));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, processMetrics2));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, systemSnapshots2));
                hash = CombineHash(hash, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, collectionContext));
                // Metadata is hashed through its own comparer-aware GetHashCode rather than
                // through the generic helper used for the other fields.
                hash = CombineHash(hash, metadata2.GetHashCode(comp));
                return hash;
            }

            /// <summary>
            /// Passes F#'s generic equality comparer, so this hash agrees with the Equals overloads
            /// when they are called with that same comparer.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Returns false for a null argument. It does not first check whether both references
            /// point to the same object, so comparing an instance with itself still walks the
            /// fields.
            /// </summary>
            public bool Equals(IngestPayload obj, IEqualityComparer comp)
            {
                if (obj == null)
                {
                    return false;
                }

                // Compares metadata, the option and the first two arrays inline, and && stops at
                // the first mismatch, so later comparisons run only while earlier ones match.
                // EqualsProcessAndSoftwareGroup runs last with both instances, the comparer and a
                // null final argument. It carries the comparison on past the fields checked here,
                // and the result is true only if it also returns true.
                return metadata2.Equals(obj.metadata2, comp)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, collectionContext, obj.collectionContext)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, systemSnapshots2, obj.systemSnapshots2)
                    && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, processMetrics2, obj.processMetrics2)
                    && EqualsProcessAndSoftwareGroup(this, obj, comp, null);
            }

            /// <summary>
            /// Accepts any object. Anything that is not an IngestPayload, including null, yields
            /// false before any field is compared.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (obj is IngestPayload other)
                {
                    // The pattern match has already cast obj, so this calls the typed overload and
                    // reuses its field-by-field comparison with the same comparer.
                    return Equals(other, comp);
                }
                return false;
            }
        }
    }
}
