// Comparison, equality and hash helpers of ApiTypes.AgentHealth: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareHealthHeader(AgentHealth a, AgentHealth b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.capturedAt, b.capturedAt);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.managerState, b.managerState);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.isWarm, b.isWarm);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.effectiveCollectionIntervalSeconds, b.effectiveCollectionIntervalSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.effectiveRetentionSeconds, b.effectiveRetentionSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.serviceCpuPercent, b.serviceCpuPercent);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.serviceWorkingSetBytes, b.serviceWorkingSetBytes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.serviceManagedHeapBytes, b.serviceManagedHeapBytes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.serviceHandleCount, b.serviceHandleCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.gcCollectionCount, b.gcCollectionCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.metricsSnapshotMs, b.metricsSnapshotMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.metadataEnrichmentMs, b.metadataEnrichmentMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.eventQueryMs, b.eventQueryMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.serializationMs, b.serializationMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.etwEvents, b.etwEvents);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.etwEventsLost, b.etwEventsLost);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.collectionGaps, b.collectionGaps);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.etwEventsByType, b.etwEventsByType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.etwEventsLostByType, b.etwEventsLostByType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.collectors2, b.collectors2);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareHealthHeaderWithComparer(System.Collections.IComparer comp, AgentHealth a, AgentHealth b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.capturedAt, b.capturedAt);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.managerState, b.managerState);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.isWarm, b.isWarm);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.effectiveCollectionIntervalSeconds, b.effectiveCollectionIntervalSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.effectiveRetentionSeconds, b.effectiveRetentionSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.serviceCpuPercent, b.serviceCpuPercent);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.serviceWorkingSetBytes, b.serviceWorkingSetBytes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.serviceManagedHeapBytes, b.serviceManagedHeapBytes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.serviceHandleCount, b.serviceHandleCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.gcCollectionCount, b.gcCollectionCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.metricsSnapshotMs, b.metricsSnapshotMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.metadataEnrichmentMs, b.metadataEnrichmentMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.eventQueryMs, b.eventQueryMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.serializationMs, b.serializationMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.etwEvents, b.etwEvents);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.etwEventsLost, b.etwEventsLost);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.collectionGaps, b.collectionGaps);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.etwEventsByType, b.etwEventsByType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.etwEventsLostByType, b.etwEventsLostByType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.collectors2, b.collectors2);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int ComputeHealthHash(System.Collections.IEqualityComparer comp, AgentHealth a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.collectors2) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.etwEventsLostByType) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.etwEventsByType) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.collectionGaps) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.etwEventsLost) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.etwEvents) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.serializationMs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.eventQueryMs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.metadataEnrichmentMs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.metricsSnapshotMs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.gcCollectionCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.serviceHandleCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.serviceManagedHeapBytes) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.serviceWorkingSetBytes) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.serviceCpuPercent) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.effectiveRetentionSeconds) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.effectiveCollectionIntervalSeconds) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.isWarm) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.managerState) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.capturedAt) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool AreHealthEqual(AgentHealth a, AgentHealth b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.capturedAt, b.capturedAt)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.managerState, b.managerState)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.isWarm, b.isWarm)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.effectiveCollectionIntervalSeconds, b.effectiveCollectionIntervalSeconds)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.effectiveRetentionSeconds, b.effectiveRetentionSeconds)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.serviceCpuPercent, b.serviceCpuPercent)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.serviceWorkingSetBytes, b.serviceWorkingSetBytes)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.serviceManagedHeapBytes, b.serviceManagedHeapBytes)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.serviceHandleCount, b.serviceHandleCount)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.gcCollectionCount, b.gcCollectionCount)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.metricsSnapshotMs, b.metricsSnapshotMs)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.metadataEnrichmentMs, b.metadataEnrichmentMs)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.eventQueryMs, b.eventQueryMs)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.serializationMs, b.serializationMs)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.etwEvents, b.etwEvents)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.etwEventsLost, b.etwEventsLost)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.collectionGaps, b.collectionGaps)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.etwEventsByType, b.etwEventsByType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.etwEventsLostByType, b.etwEventsLostByType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.collectors2, b.collectors2);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool AreHealthCountsEqual(AgentHealth a, AgentHealth b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.capturedAt, b.capturedAt)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.managerState, b.managerState)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.isWarm, b.isWarm)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.effectiveCollectionIntervalSeconds, b.effectiveCollectionIntervalSeconds)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.effectiveRetentionSeconds, b.effectiveRetentionSeconds)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.serviceCpuPercent, b.serviceCpuPercent)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.serviceWorkingSetBytes, b.serviceWorkingSetBytes)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.serviceManagedHeapBytes, b.serviceManagedHeapBytes)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.serviceHandleCount, b.serviceHandleCount)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.gcCollectionCount, b.gcCollectionCount)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.metricsSnapshotMs, b.metricsSnapshotMs)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.metadataEnrichmentMs, b.metadataEnrichmentMs)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventQueryMs, b.eventQueryMs)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.serializationMs, b.serializationMs)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.etwEvents, b.etwEvents)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.etwEventsLost, b.etwEventsLost)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.collectionGaps, b.collectionGaps)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.etwEventsByType, b.etwEventsByType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.etwEventsLostByType, b.etwEventsLostByType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.collectors2, b.collectors2);
        }
    }
}
