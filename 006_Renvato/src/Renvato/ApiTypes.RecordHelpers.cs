// Comparison, equality and hash helpers of the ApiTypes records: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // AgentHealthCollector: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComputeCollectorHash(AgentHealthCollector a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.skippedTickCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.scheduleDelayMs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.activeWorkMs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.consecutiveFailureCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.successCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.attemptCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.collectorState) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.collectorName) + ((h << 6) + (h >> 2)));
            return h;
        }

        // ChangeLog: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareChangeLogsFromOrder(ChangeLog a, ChangeLog b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.changeId, b.changeId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.changeDate, b.changeDate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.changeHash, b.changeHash);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.changeSource, b.changeSource);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.changeEvent, b.changeEvent);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.changeDescription, b.changeDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.changeName, b.changeName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.changeFingerprint, b.changeFingerprint);
            if (r != 0) return r;
            return 0;
        }

        // ChangeLog: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareChangeLogsFromWithComparer(System.Collections.IComparer comp, ChangeLog a, ChangeLog b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.changeId, b.changeId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.changeDate, b.changeDate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.changeHash, b.changeHash);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.changeSource, b.changeSource);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.changeEvent, b.changeEvent);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.changeDescription, b.changeDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.changeName, b.changeName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.changeFingerprint, b.changeFingerprint);
            if (r != 0) return r;
            return 0;
        }

        // ChangeLog: every field in declaration order (the callers have already settled the leading ones).
        internal static int ChangeLogHashCode(System.Collections.IEqualityComparer comp, ChangeLog a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.changeFingerprint) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.changeName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.changeDescription) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.changeEvent) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.changeSource) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.changeHash) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.changeDate) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.changeId) + ((h << 6) + (h >> 2)));
            return h;
        }

        // ChangeLog: every field in declaration order (the callers have already settled the leading ones).
        internal static bool ChangeLogsEqualWithComparer(ChangeLog a, ChangeLog b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.changeId, b.changeId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.changeDate, b.changeDate)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.changeHash, b.changeHash)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.changeSource, b.changeSource)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.changeEvent, b.changeEvent)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.changeDescription, b.changeDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.changeName, b.changeName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.changeFingerprint, b.changeFingerprint);
        }

        // ChangeLog: every field in declaration order (the callers have already settled the leading ones).
        internal static bool ChangeLogsEqual(ChangeLog a, ChangeLog b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.changeId, b.changeId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.changeDate, b.changeDate)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.changeHash, b.changeHash)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.changeSource, b.changeSource)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.changeEvent, b.changeEvent)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.changeDescription, b.changeDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.changeName, b.changeName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.changeFingerprint, b.changeFingerprint);
        }

        // CollectionContext: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareCollectionContexts(CollectionContext a, CollectionContext b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.OptionalFilterText, b.OptionalFilterText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.OptionalSortKey, b.OptionalSortKey);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.OptionalGroupKey, b.OptionalGroupKey);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.OptionalPageSize, b.OptionalPageSize);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TagList, b.TagList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.LabelList, b.LabelList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.NoteText, b.NoteText);
            if (r != 0) return r;
            return 0;
        }

        // CollectionContext: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareCollectionContextsWithComparer(System.Collections.IComparer comp, CollectionContext a, CollectionContext b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.OptionalFilterText, b.OptionalFilterText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.OptionalSortKey, b.OptionalSortKey);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.OptionalGroupKey, b.OptionalGroupKey);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.OptionalPageSize, b.OptionalPageSize);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TagList, b.TagList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.LabelList, b.LabelList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.NoteText, b.NoteText);
            if (r != 0) return r;
            return 0;
        }

        // CollectionContext: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashCollectionContext(System.Collections.IEqualityComparer comp, CollectionContext a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.NoteText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.LabelList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TagList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.OptionalPageSize) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.OptionalGroupKey) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.OptionalSortKey) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.OptionalFilterText) + ((h << 6) + (h >> 2)));
            return h;
        }

        // ConfigObservation: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareObservationFromPrior(ConfigObservation a, ConfigObservation b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.observationId, b.observationId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.snapshotRef, b.snapshotRef);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.probeRef, b.probeRef);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.probeKind, b.probeKind);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.targetName, b.targetName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.statusText, b.statusText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.itemList, b.itemList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.detailText, b.detailText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.contextText, b.contextText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.principalName, b.principalName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.collectedAtText, b.collectedAtText);
            if (r != 0) return r;
            return 0;
        }

        // ConfigObservation: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareObservationFromPriorOrdinal(ConfigObservation a, ConfigObservation b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.observationId, b.observationId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.snapshotRef, b.snapshotRef);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.probeRef, b.probeRef);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.probeKind, b.probeKind);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.targetName, b.targetName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.statusText, b.statusText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.itemList, b.itemList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.detailText, b.detailText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.contextText, b.contextText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.principalName, b.principalName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.collectedAtText, b.collectedAtText);
            if (r != 0) return r;
            return 0;
        }

        // ConfigObservation: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetObservationHashCode(ConfigObservation a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.collectedAtText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.principalName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.contextText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.detailText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.itemList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.statusText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.targetName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.probeKind) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.probeRef) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.snapshotRef) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.observationId) + ((h << 6) + (h >> 2)));
            return h;
        }

        // ConfigObservation: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsObservationTailPlain(ConfigObservation a, ConfigObservation b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.observationId, b.observationId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.snapshotRef, b.snapshotRef)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.probeRef, b.probeRef)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.probeKind, b.probeKind)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.targetName, b.targetName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.statusText, b.statusText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.itemList, b.itemList)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.detailText, b.detailText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.contextText, b.contextText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.principalName, b.principalName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.collectedAtText, b.collectedAtText);
        }

        // ConfigObservation: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsObservationPlain(ConfigObservation a, ConfigObservation b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.observationId, b.observationId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.snapshotRef, b.snapshotRef)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.probeRef, b.probeRef)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.probeKind, b.probeKind)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.targetName, b.targetName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.statusText, b.statusText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.itemList, b.itemList)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.detailText, b.detailText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.contextText, b.contextText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.principalName, b.principalName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.collectedAtText, b.collectedAtText);
        }

        // CrashFrame: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareCrashFrame(CrashFrame a, CrashFrame b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.frameIndex, b.frameIndex);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.moduleRef, b.moduleRef);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.offsetText, b.offsetText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.symbolName, b.symbolName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.debugIdText, b.debugIdText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.trustLevel, b.trustLevel);
            if (r != 0) return r;
            return 0;
        }

        // CrashFrame: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareCrashFrameFields(CrashFrame a, CrashFrame b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.frameIndex, b.frameIndex);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.moduleRef, b.moduleRef);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.offsetText, b.offsetText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.symbolName, b.symbolName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.debugIdText, b.debugIdText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.trustLevel, b.trustLevel);
            if (r != 0) return r;
            return 0;
        }

        // CrashFrame: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashCrashFrame(CrashFrame a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.trustLevel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.debugIdText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.symbolName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.offsetText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.moduleRef) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(LanguagePrimitives.GenericEqualityComparer, a.frameIndex) + ((h << 6) + (h >> 2)));
            return h;
        }

        // CrashReport: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareReports(CrashReport a, CrashReport b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SortKeyPrimary, b.SortKeyPrimary);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SortKeySecondary, b.SortKeySecondary);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.eventTime, b.eventTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceEvent, b.sourceEvent);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.eventChannel, b.eventChannel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.recordNumber, b.recordNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.processTitle, b.processTitle);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.processFilePath, b.processFilePath);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.processRevision, b.processRevision);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.exceptionCodeText, b.exceptionCodeText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.faultOffsetText, b.faultOffsetText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.bugcheck, b.bugcheck);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.bugcheckArguments, b.bugcheckArguments);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.werId, b.werId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blamedModule, b.blamedModule);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blamedModulePath2, b.blamedModulePath2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blamedModuleRevision, b.blamedModuleRevision);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blamedModuleDebug, b.blamedModuleDebug);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blamedModuleStamp, b.blamedModuleStamp);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blameType, b.blameType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.blameGroup, b.blameGroup);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.rootType, b.rootType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.rootDescription, b.rootDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.frameList, b.frameList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.hasDumpFile, b.hasDumpFile);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.dumpFilePath, b.dumpFilePath);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.dumpFileSize, b.dumpFileSize);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DecodeStatusValue, b.DecodeStatusValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ManagedValue, b.ManagedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.OsBuildValue, b.OsBuildValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.UptimeSecondsValue, b.UptimeSecondsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DumpTypeValue, b.DumpTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.XmlValue, b.XmlValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.MatchedDriverHashValue, b.MatchedDriverHashValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.HostedServiceValue, b.HostedServiceValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.HostedServiceDisplayNameValue, b.HostedServiceDisplayNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PackageFullNameValue, b.PackageFullNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PackageRelativeAppIdValue, b.PackageRelativeAppIdValue);
            if (r != 0) return r;
            return 0;
        }

        // CrashReport: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareTimestampKeys(System.Collections.IComparer comp, CrashReport a, CrashReport b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SortKeyPrimary, b.SortKeyPrimary);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SortKeySecondary, b.SortKeySecondary);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.eventTime, b.eventTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceEvent, b.sourceEvent);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.eventChannel, b.eventChannel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.recordNumber, b.recordNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.processTitle, b.processTitle);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.processFilePath, b.processFilePath);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.processRevision, b.processRevision);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.exceptionCodeText, b.exceptionCodeText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.faultOffsetText, b.faultOffsetText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.bugcheck, b.bugcheck);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.bugcheckArguments, b.bugcheckArguments);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.werId, b.werId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blamedModule, b.blamedModule);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blamedModulePath2, b.blamedModulePath2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blamedModuleRevision, b.blamedModuleRevision);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blamedModuleDebug, b.blamedModuleDebug);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blamedModuleStamp, b.blamedModuleStamp);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blameType, b.blameType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.blameGroup, b.blameGroup);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.rootType, b.rootType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.rootDescription, b.rootDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.frameList, b.frameList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.hasDumpFile, b.hasDumpFile);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.dumpFilePath, b.dumpFilePath);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.dumpFileSize, b.dumpFileSize);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DecodeStatusValue, b.DecodeStatusValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ManagedValue, b.ManagedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.OsBuildValue, b.OsBuildValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.UptimeSecondsValue, b.UptimeSecondsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DumpTypeValue, b.DumpTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.XmlValue, b.XmlValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MatchedDriverHashValue, b.MatchedDriverHashValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.HostedServiceValue, b.HostedServiceValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.HostedServiceDisplayNameValue, b.HostedServiceDisplayNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PackageFullNameValue, b.PackageFullNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PackageRelativeAppIdValue, b.PackageRelativeAppIdValue);
            if (r != 0) return r;
            return 0;
        }

        // CrashReport: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComputeReportHash(System.Collections.IEqualityComparer comp, CrashReport a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PackageRelativeAppIdValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PackageFullNameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.HostedServiceDisplayNameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.HostedServiceValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MatchedDriverHashValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.XmlValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DumpTypeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.UptimeSecondsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.OsBuildValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ManagedValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DecodeStatusValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.dumpFileSize) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.dumpFilePath) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.hasDumpFile) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.frameList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.rootDescription) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.rootType) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blameGroup) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blameType) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blamedModuleStamp) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blamedModuleDebug) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blamedModuleRevision) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blamedModulePath2) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.blamedModule) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.werId) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.bugcheckArguments) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.bugcheck) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.faultOffsetText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.exceptionCodeText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.processRevision) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.processFilePath) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.processTitle) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.recordNumber) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.eventChannel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceEvent) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.eventTime) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.SortKeySecondary) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.SortKeyPrimary) + ((h << 6) + (h >> 2)));
            return h;
        }

        // CrashReport: every field in declaration order (the callers have already settled the leading ones).
        internal static bool AreSourceFieldsEqual(CrashReport a, CrashReport b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SortKeyPrimary, b.SortKeyPrimary)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SortKeySecondary, b.SortKeySecondary)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.eventTime, b.eventTime)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceEvent, b.sourceEvent)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.eventChannel, b.eventChannel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.recordNumber, b.recordNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.processTitle, b.processTitle)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.processFilePath, b.processFilePath)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.processRevision, b.processRevision)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.exceptionCodeText, b.exceptionCodeText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.faultOffsetText, b.faultOffsetText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.bugcheck, b.bugcheck)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.bugcheckArguments, b.bugcheckArguments)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.werId, b.werId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blamedModule, b.blamedModule)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blamedModulePath2, b.blamedModulePath2)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blamedModuleRevision, b.blamedModuleRevision)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blamedModuleDebug, b.blamedModuleDebug)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blamedModuleStamp, b.blamedModuleStamp)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blameType, b.blameType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.blameGroup, b.blameGroup)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.rootType, b.rootType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.rootDescription, b.rootDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.frameList, b.frameList)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.hasDumpFile, b.hasDumpFile)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.dumpFilePath, b.dumpFilePath)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.dumpFileSize, b.dumpFileSize)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DecodeStatusValue, b.DecodeStatusValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ManagedValue, b.ManagedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.OsBuildValue, b.OsBuildValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.UptimeSecondsValue, b.UptimeSecondsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DumpTypeValue, b.DumpTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.XmlValue, b.XmlValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.MatchedDriverHashValue, b.MatchedDriverHashValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.HostedServiceValue, b.HostedServiceValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.HostedServiceDisplayNameValue, b.HostedServiceDisplayNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PackageFullNameValue, b.PackageFullNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PackageRelativeAppIdValue, b.PackageRelativeAppIdValue);
        }

        // CrashReport: every field in declaration order (the callers have already settled the leading ones).
        internal static bool AreReportsEqual(CrashReport a, CrashReport b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SortKeyPrimary, b.SortKeyPrimary)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SortKeySecondary, b.SortKeySecondary)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventTime, b.eventTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceEvent, b.sourceEvent)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventChannel, b.eventChannel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.recordNumber, b.recordNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processTitle, b.processTitle)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processFilePath, b.processFilePath)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processRevision, b.processRevision)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.exceptionCodeText, b.exceptionCodeText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.faultOffsetText, b.faultOffsetText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.bugcheck, b.bugcheck)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.bugcheckArguments, b.bugcheckArguments)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.werId, b.werId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blamedModule, b.blamedModule)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blamedModulePath2, b.blamedModulePath2)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blamedModuleRevision, b.blamedModuleRevision)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blamedModuleDebug, b.blamedModuleDebug)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blamedModuleStamp, b.blamedModuleStamp)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blameType, b.blameType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.blameGroup, b.blameGroup)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.rootType, b.rootType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.rootDescription, b.rootDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.frameList, b.frameList)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.hasDumpFile, b.hasDumpFile)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.dumpFilePath, b.dumpFilePath)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.dumpFileSize, b.dumpFileSize)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DecodeStatusValue, b.DecodeStatusValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ManagedValue, b.ManagedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.OsBuildValue, b.OsBuildValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.UptimeSecondsValue, b.UptimeSecondsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DumpTypeValue, b.DumpTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.XmlValue, b.XmlValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MatchedDriverHashValue, b.MatchedDriverHashValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.HostedServiceValue, b.HostedServiceValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.HostedServiceDisplayNameValue, b.HostedServiceDisplayNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PackageFullNameValue, b.PackageFullNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PackageRelativeAppIdValue, b.PackageRelativeAppIdValue);
        }

        // DeviceWarranty: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareWarrantiesChained(DeviceWarranty a, DeviceWarranty b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.warrantyId, b.warrantyId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceName, b.sourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceVersionText, b.sourceVersionText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.deviceIdentifierText, b.deviceIdentifierText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.productFamilyName, b.productFamilyName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.lastRefreshedText, b.lastRefreshedText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.collectionTime, b.collectionTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.entitlementList, b.entitlementList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.unavailableText, b.unavailableText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.updateTime, b.updateTime);
            if (r != 0) return r;
            return 0;
        }

        // DeviceWarranty: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareWarrantiesWithChained(System.Collections.IComparer comp, DeviceWarranty a, DeviceWarranty b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.warrantyId, b.warrantyId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceName, b.sourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceVersionText, b.sourceVersionText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.deviceIdentifierText, b.deviceIdentifierText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.productFamilyName, b.productFamilyName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.lastRefreshedText, b.lastRefreshedText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.collectionTime, b.collectionTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.entitlementList, b.entitlementList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.unavailableText, b.unavailableText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.updateTime, b.updateTime);
            if (r != 0) return r;
            return 0;
        }

        // DeviceWarranty: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashWarranty(System.Collections.IEqualityComparer comp, DeviceWarranty a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.updateTime) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.unavailableText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.entitlementList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.collectionTime) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.lastRefreshedText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.productFamilyName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.deviceIdentifierText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceVersionText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.warrantyId) + ((h << 6) + (h >> 2)));
            return h;
        }

        // DeviceWarranty: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsWarrantyWithComparer(DeviceWarranty a, DeviceWarranty b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.warrantyId, b.warrantyId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceName, b.sourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceVersionText, b.sourceVersionText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.deviceIdentifierText, b.deviceIdentifierText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.productFamilyName, b.productFamilyName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.lastRefreshedText, b.lastRefreshedText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.collectionTime, b.collectionTime)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.entitlementList, b.entitlementList)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.unavailableText, b.unavailableText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.updateTime, b.updateTime);
        }

        // DeviceWarranty: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsWarranty(DeviceWarranty a, DeviceWarranty b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.warrantyId, b.warrantyId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceName, b.sourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceVersionText, b.sourceVersionText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.deviceIdentifierText, b.deviceIdentifierText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.productFamilyName, b.productFamilyName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.lastRefreshedText, b.lastRefreshedText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.collectionTime, b.collectionTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.entitlementList, b.entitlementList)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.unavailableText, b.unavailableText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.updateTime, b.updateTime);
        }

        // EventLog: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareEventLogHeader(EventLog a, EventLog b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.logId, b.logId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.processName, b.processName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.processPath2, b.processPath2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.eventTime, b.eventTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.eventTypeCode, b.eventTypeCode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.eventCode, b.eventCode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.levelValue, b.levelValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.timeToEventValue, b.timeToEventValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.xmlPayload, b.xmlPayload);
            if (r != 0) return r;
            return 0;
        }

        // EventLog: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareEventLogHeaderWithComparer(System.Collections.IComparer comp, EventLog a, EventLog b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.logId, b.logId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.processName, b.processName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.processPath2, b.processPath2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.eventTime, b.eventTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.eventTypeCode, b.eventTypeCode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.eventCode, b.eventCode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.levelValue, b.levelValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.timeToEventValue, b.timeToEventValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.xmlPayload, b.xmlPayload);
            if (r != 0) return r;
            return 0;
        }

        // EventLog: every field in declaration order (the callers have already settled the leading ones).
        internal static int EventLogHashCode(System.Collections.IEqualityComparer comp, EventLog a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.xmlPayload) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.timeToEventValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.levelValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.eventCode) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.eventTypeCode) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.eventTime) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.processPath2) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.processName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.logId) + ((h << 6) + (h >> 2)));
            return h;
        }

        // EventLog: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EventLogsEqual(EventLog a, EventLog b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.logId, b.logId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processName, b.processName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processPath2, b.processPath2)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventTime, b.eventTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventTypeCode, b.eventTypeCode)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventCode, b.eventCode)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.levelValue, b.levelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.timeToEventValue, b.timeToEventValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.xmlPayload, b.xmlPayload);
        }

        // EventLog: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EventLogFloatsEqual(EventLog a, EventLog b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.logId, b.logId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processName, b.processName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processPath2, b.processPath2)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventTime, b.eventTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventTypeCode, b.eventTypeCode)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eventCode, b.eventCode)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.levelValue, b.levelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.timeToEventValue, b.timeToEventValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.xmlPayload, b.xmlPayload);
        }

        // GeoLocation: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareGeoLocationsPrimary(GeoLocation a, GeoLocation b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.continentName, b.continentName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.countryName, b.countryName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.regionName, b.regionName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.regionCodeValue, b.regionCodeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.cityName, b.cityName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.postalCodeValue, b.postalCodeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.latitudeValue, b.latitudeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.longitudeValue, b.longitudeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.metroCodeValue, b.metroCodeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.asOrganizationName, b.asOrganizationName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.timezoneName, b.timezoneName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.isBogon, b.isBogon);
            if (r != 0) return r;
            return 0;
        }

        // GeoLocation: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareGeoLocationsPrimaryWithComparer(System.Collections.IComparer comp, GeoLocation a, GeoLocation b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.continentName, b.continentName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.countryName, b.countryName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.regionName, b.regionName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.regionCodeValue, b.regionCodeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.cityName, b.cityName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.postalCodeValue, b.postalCodeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.latitudeValue, b.latitudeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.longitudeValue, b.longitudeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.metroCodeValue, b.metroCodeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.asOrganizationName, b.asOrganizationName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.timezoneName, b.timezoneName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.isBogon, b.isBogon);
            if (r != 0) return r;
            return 0;
        }

        // GeoLocation: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashGeoLocation(System.Collections.IEqualityComparer comp, GeoLocation a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.isBogon) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.timezoneName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.asOrganizationName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.metroCodeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.longitudeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.latitudeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.postalCodeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.cityName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.regionCodeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.regionName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.countryName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.continentName) + ((h << 6) + (h >> 2)));
            return h;
        }

        // GeoLocation: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualGeoLocations(GeoLocation a, GeoLocation b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.continentName, b.continentName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.countryName, b.countryName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.regionName, b.regionName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.regionCodeValue, b.regionCodeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cityName, b.cityName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.postalCodeValue, b.postalCodeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.latitudeValue, b.latitudeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.longitudeValue, b.longitudeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.metroCodeValue, b.metroCodeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.asOrganizationName, b.asOrganizationName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.timezoneName, b.timezoneName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.isBogon, b.isBogon);
        }

        // GeoLocation: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualGeoLocationsNanAware(GeoLocation a, GeoLocation b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.continentName, b.continentName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.countryName, b.countryName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.regionName, b.regionName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.regionCodeValue, b.regionCodeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cityName, b.cityName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.postalCodeValue, b.postalCodeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.latitudeValue, b.latitudeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.longitudeValue, b.longitudeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.metroCodeValue, b.metroCodeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.asOrganizationName, b.asOrganizationName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.timezoneName, b.timezoneName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.isBogon, b.isBogon);
        }

        // InstalledDriver: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsDriverHeaderWithComparer(InstalledDriver a, InstalledDriver b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverId, b.driverId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverHash, b.driverHash)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverName, b.driverName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverDisplayName, b.driverDisplayName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverVersion, b.driverVersion)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverVendor, b.driverVendor)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverType, b.driverType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverClass, b.driverClass)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverStartType, b.driverStartType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverStatus, b.driverStatus)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverGroup, b.driverGroup)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverFilePath, b.driverFilePath)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverFileSize, b.driverFileSize)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverMemorySizeKb, b.driverMemorySizeKb)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverModifiedTime, b.driverModifiedTime)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverFileDescription, b.driverFileDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverProductName, b.driverProductName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverIsFileMissing, b.driverIsFileMissing)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverDate, b.driverDate)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverInfFile, b.driverInfFile)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverSigner, b.driverSigner)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverIsSigned, b.driverIsSigned)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverSignatureType, b.driverSignatureType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverHardwareId, b.driverHardwareId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverDeviceInstanceId, b.driverDeviceInstanceId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.updatedAt, b.updatedAt);
        }

        // InstalledDriver: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsDriverLeadingFields(InstalledDriver a, InstalledDriver b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverId, b.driverId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverHash, b.driverHash)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverName, b.driverName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverDisplayName, b.driverDisplayName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverVersion, b.driverVersion)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverVendor, b.driverVendor)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverType, b.driverType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverClass, b.driverClass)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverStartType, b.driverStartType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverStatus, b.driverStatus)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverGroup, b.driverGroup)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverFilePath, b.driverFilePath)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverFileSize, b.driverFileSize)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverMemorySizeKb, b.driverMemorySizeKb)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverModifiedTime, b.driverModifiedTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverFileDescription, b.driverFileDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverProductName, b.driverProductName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverIsFileMissing, b.driverIsFileMissing)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverDate, b.driverDate)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverInfFile, b.driverInfFile)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverSigner, b.driverSigner)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverIsSigned, b.driverIsSigned)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverSignatureType, b.driverSignatureType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverHardwareId, b.driverHardwareId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverDeviceInstanceId, b.driverDeviceInstanceId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.updatedAt, b.updatedAt);
        }

        // NetworkFilterSnapshot: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareNetworkFilters(NetworkFilterSnapshot a, NetworkFilterSnapshot b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.snapshotIdValue, b.snapshotIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.dateValue, b.dateValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.platformValue, b.platformValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.elevatedFlag, b.elevatedFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.entryList, b.entryList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.warningList, b.warningList);
            if (r != 0) return r;
            return 0;
        }

        // NetworkFilterSnapshot: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareNetworkFiltersWith(System.Collections.IComparer comp, NetworkFilterSnapshot a, NetworkFilterSnapshot b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.snapshotIdValue, b.snapshotIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.dateValue, b.dateValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.platformValue, b.platformValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.elevatedFlag, b.elevatedFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.entryList, b.entryList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.warningList, b.warningList);
            if (r != 0) return r;
            return 0;
        }

        // NetworkFilterSnapshot: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetNetworkFilterHashCode(System.Collections.IEqualityComparer comp, NetworkFilterSnapshot a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.warningList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.entryList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.elevatedFlag) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.platformValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.dateValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.snapshotIdValue) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Parts: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePartsGroupFive(Parts a, Parts b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ids, b.ids);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.types, b.types);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.names, b.names);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.slugs, b.slugs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.clockSpeeds, b.clockSpeeds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.coreCounts, b.coreCounts);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.memorySizes, b.memorySizes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.descriptions, b.descriptions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.vendorIds, b.vendorIds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.deviceIds, b.deviceIds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.pciBusIds, b.pciBusIds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.driverVersions, b.driverVersions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.metalFamilies, b.metalFamilies);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.metalVersions, b.metalVersions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.integratedFlags, b.integratedFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.unifiedMemoryFlags, b.unifiedMemoryFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.firmwareRevisions, b.firmwareRevisions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.mediumTypes, b.mediumTypes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.pcieGenerations, b.pcieGenerations);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.pcieLaneCounts, b.pcieLaneCounts);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.trimFlags, b.trimFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.encryptedFlags, b.encryptedFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.criticalWarnings, b.criticalWarnings);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.volumeIdGroups, b.volumeIdGroups);
            if (r != 0) return r;
            return 0;
        }

        // Parts: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareParts(System.Collections.IComparer comp, Parts a, Parts b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ids, b.ids);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.types, b.types);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.names, b.names);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.slugs, b.slugs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.clockSpeeds, b.clockSpeeds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.coreCounts, b.coreCounts);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.memorySizes, b.memorySizes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.descriptions, b.descriptions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.vendorIds, b.vendorIds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.deviceIds, b.deviceIds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.pciBusIds, b.pciBusIds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.driverVersions, b.driverVersions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.metalFamilies, b.metalFamilies);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.metalVersions, b.metalVersions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.integratedFlags, b.integratedFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.unifiedMemoryFlags, b.unifiedMemoryFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.firmwareRevisions, b.firmwareRevisions);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.mediumTypes, b.mediumTypes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.pcieGenerations, b.pcieGenerations);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.pcieLaneCounts, b.pcieLaneCounts);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.trimFlags, b.trimFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.encryptedFlags, b.encryptedFlags);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.criticalWarnings, b.criticalWarnings);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.volumeIdGroups, b.volumeIdGroups);
            if (r != 0) return r;
            return 0;
        }

        // Parts: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashParts(System.Collections.IEqualityComparer comp, Parts a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.volumeIdGroups) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.criticalWarnings) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.encryptedFlags) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.trimFlags) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.pcieLaneCounts) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.pcieGenerations) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.mediumTypes) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.firmwareRevisions) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.unifiedMemoryFlags) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.integratedFlags) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.metalVersions) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.metalFamilies) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.driverVersions) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.pciBusIds) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.deviceIds) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.vendorIds) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.descriptions) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.memorySizes) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.coreCounts) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.clockSpeeds) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.slugs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.names) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.types) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ids) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Parts: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualPartsHead(Parts a, Parts b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ids, b.ids)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.types, b.types)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.names, b.names)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.slugs, b.slugs)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.clockSpeeds, b.clockSpeeds)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.coreCounts, b.coreCounts)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.memorySizes, b.memorySizes)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.descriptions, b.descriptions)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.vendorIds, b.vendorIds)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.deviceIds, b.deviceIds)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.pciBusIds, b.pciBusIds)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driverVersions, b.driverVersions)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.metalFamilies, b.metalFamilies)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.metalVersions, b.metalVersions)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.integratedFlags, b.integratedFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.unifiedMemoryFlags, b.unifiedMemoryFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.firmwareRevisions, b.firmwareRevisions)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.mediumTypes, b.mediumTypes)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.pcieGenerations, b.pcieGenerations)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.pcieLaneCounts, b.pcieLaneCounts)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.trimFlags, b.trimFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.encryptedFlags, b.encryptedFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.criticalWarnings, b.criticalWarnings)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.volumeIdGroups, b.volumeIdGroups);
        }

        // Parts: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualPartsExactHead(Parts a, Parts b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ids, b.ids)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.types, b.types)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.names, b.names)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.slugs, b.slugs)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.clockSpeeds, b.clockSpeeds)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.coreCounts, b.coreCounts)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.memorySizes, b.memorySizes)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.descriptions, b.descriptions)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.vendorIds, b.vendorIds)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.deviceIds, b.deviceIds)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.pciBusIds, b.pciBusIds)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driverVersions, b.driverVersions)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.metalFamilies, b.metalFamilies)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.metalVersions, b.metalVersions)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.integratedFlags, b.integratedFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.unifiedMemoryFlags, b.unifiedMemoryFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.firmwareRevisions, b.firmwareRevisions)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.mediumTypes, b.mediumTypes)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.pcieGenerations, b.pcieGenerations)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.pcieLaneCounts, b.pcieLaneCounts)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.trimFlags, b.trimFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.encryptedFlags, b.encryptedFlags)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.criticalWarnings, b.criticalWarnings)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.volumeIdGroups, b.volumeIdGroups);
        }

        // PatchLedger: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareLedgerFromPrior(PatchLedger a, PatchLedger b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.recordId2, b.recordId2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.updateCode, b.updateCode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.kbNumber, b.kbNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.categoryName, b.categoryName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.severityLevel, b.severityLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.stateName, b.stateName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.installedDate, b.installedDate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.titleText, b.titleText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceName, b.sourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.updatedTime, b.updatedTime);
            if (r != 0) return r;
            return 0;
        }

        // PatchLedger: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareLedgerFromPriorWithComparer(System.Collections.IComparer comp, PatchLedger a, PatchLedger b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.recordId2, b.recordId2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.updateCode, b.updateCode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.kbNumber, b.kbNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.categoryName, b.categoryName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.severityLevel, b.severityLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.stateName, b.stateName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.installedDate, b.installedDate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.titleText, b.titleText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceName, b.sourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.updatedTime, b.updatedTime);
            if (r != 0) return r;
            return 0;
        }

        // PatchLedger: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetLedgerHashCode(System.Collections.IEqualityComparer comp, PatchLedger a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.updatedTime) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.titleText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.installedDate) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.stateName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.severityLevel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.categoryName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.kbNumber) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.updateCode) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.recordId2) + ((h << 6) + (h >> 2)));
            return h;
        }

        // PatchLedger: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsLedgerWithComparer(PatchLedger a, PatchLedger b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.recordId2, b.recordId2)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.updateCode, b.updateCode)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.kbNumber, b.kbNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.categoryName, b.categoryName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.severityLevel, b.severityLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.stateName, b.stateName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.installedDate, b.installedDate)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.titleText, b.titleText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceName, b.sourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.updatedTime, b.updatedTime);
        }

        // PatchLedger: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsLedgerPlain(PatchLedger a, PatchLedger b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.recordId2, b.recordId2)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.updateCode, b.updateCode)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.kbNumber, b.kbNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.categoryName, b.categoryName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.severityLevel, b.severityLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.stateName, b.stateName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.installedDate, b.installedDate)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.titleText, b.titleText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceName, b.sourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.updatedTime, b.updatedTime);
        }

        // PowerTransition: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareTransitionBase(System.Collections.IComparer comp, PowerTransition a, object o2, PowerTransition b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.transitionId, b.transitionId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.revisionNumber, b.revisionNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.recordDate, b.recordDate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.optionalCycleId, b.optionalCycleId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.actionName, b.actionName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceState, b.sourceState);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.targetState, b.targetState);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.transitionMode, b.transitionMode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.transitionReason, b.transitionReason);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceDurationValue, b.sourceDurationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.timeToUsableValue, b.timeToUsableValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.settleDurationValue, b.settleDurationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.inactiveDurationValue, b.inactiveDurationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.headlineMetricName, b.headlineMetricName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.wakeSourceName, b.wakeSourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.powerSourceName, b.powerSourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.updateContextName, b.updateContextName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.cleanTransitionFlag, b.cleanTransitionFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.osBuildName, b.osBuildName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.qualityLevel, b.qualityLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.completenessLevel, b.completenessLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourcePlatformName, b.sourcePlatformName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceProviderName, b.sourceProviderName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceChannelName, b.sourceChannelName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceEventIdentifier, b.sourceEventIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceRecordIdentifier, b.sourceRecordIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceActivityIdentifier, b.sourceActivityIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.parserVersionNumber, b.parserVersionNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.transitionPhases, b.transitionPhases);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.transitionContributors, b.transitionContributors);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.transitionWarnings, b.transitionWarnings);
            if (r != 0) return r;
            return 0;
        }

        // PowerTransition: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetTransitionHashCode(System.Collections.IEqualityComparer comp, PowerTransition a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.transitionWarnings) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.transitionContributors) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.transitionPhases) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.parserVersionNumber) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceActivityIdentifier) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceRecordIdentifier) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceEventIdentifier) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceChannelName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceProviderName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourcePlatformName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.completenessLevel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.qualityLevel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.osBuildName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.cleanTransitionFlag) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.updateContextName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.powerSourceName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.wakeSourceName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.headlineMetricName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.inactiveDurationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.settleDurationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.timeToUsableValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceDurationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.transitionReason) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.transitionMode) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.targetState) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceState) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.actionName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.optionalCycleId) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.recordDate) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.revisionNumber) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.transitionId) + ((h << 6) + (h >> 2)));
            return h;
        }

        // PowerTransition: every field in declaration order (the callers have already settled the leading ones).
        internal static bool TransitionTimingEqual(PowerTransition a, PowerTransition b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.transitionId, b.transitionId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.revisionNumber, b.revisionNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.recordDate, b.recordDate)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.optionalCycleId, b.optionalCycleId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.actionName, b.actionName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceState, b.sourceState)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.targetState, b.targetState)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.transitionMode, b.transitionMode)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.transitionReason, b.transitionReason)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceDurationValue, b.sourceDurationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.timeToUsableValue, b.timeToUsableValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.settleDurationValue, b.settleDurationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.inactiveDurationValue, b.inactiveDurationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.headlineMetricName, b.headlineMetricName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.wakeSourceName, b.wakeSourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.powerSourceName, b.powerSourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.updateContextName, b.updateContextName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cleanTransitionFlag, b.cleanTransitionFlag)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.osBuildName, b.osBuildName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.qualityLevel, b.qualityLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.completenessLevel, b.completenessLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourcePlatformName, b.sourcePlatformName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceProviderName, b.sourceProviderName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceChannelName, b.sourceChannelName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceEventIdentifier, b.sourceEventIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceRecordIdentifier, b.sourceRecordIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceActivityIdentifier, b.sourceActivityIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.parserVersionNumber, b.parserVersionNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.transitionPhases, b.transitionPhases)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.transitionContributors, b.transitionContributors)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.transitionWarnings, b.transitionWarnings);
        }

        // PowerTransition: every field in declaration order (the callers have already settled the leading ones).
        internal static bool TransitionLabelEqual(PowerTransition a, PowerTransition b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.transitionId, b.transitionId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.revisionNumber, b.revisionNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.recordDate, b.recordDate)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.optionalCycleId, b.optionalCycleId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.actionName, b.actionName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceState, b.sourceState)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.targetState, b.targetState)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.transitionMode, b.transitionMode)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.transitionReason, b.transitionReason)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceDurationValue, b.sourceDurationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.timeToUsableValue, b.timeToUsableValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.settleDurationValue, b.settleDurationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.inactiveDurationValue, b.inactiveDurationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.headlineMetricName, b.headlineMetricName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.wakeSourceName, b.wakeSourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.powerSourceName, b.powerSourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.updateContextName, b.updateContextName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cleanTransitionFlag, b.cleanTransitionFlag)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.osBuildName, b.osBuildName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.qualityLevel, b.qualityLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.completenessLevel, b.completenessLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourcePlatformName, b.sourcePlatformName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceProviderName, b.sourceProviderName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceChannelName, b.sourceChannelName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceEventIdentifier, b.sourceEventIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceRecordIdentifier, b.sourceRecordIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceActivityIdentifier, b.sourceActivityIdentifier)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.parserVersionNumber, b.parserVersionNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.transitionPhases, b.transitionPhases)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.transitionContributors, b.transitionContributors)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.transitionWarnings, b.transitionWarnings);
        }

        // PowerTransitionCollectionStatus: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePowerCollectionStatus(PowerTransitionCollectionStatus a, PowerTransitionCollectionStatus b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.snapshotIdValue, b.snapshotIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.dateValue, b.dateValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partialFlag, b.partialFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.staleFlag, b.staleFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.warningList, b.warningList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceList, b.sourceList);
            if (r != 0) return r;
            return 0;
        }

        // PowerTransitionCollectionStatus: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePowerCollectionStatusWith(System.Collections.IComparer comp, PowerTransitionCollectionStatus a, PowerTransitionCollectionStatus b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.snapshotIdValue, b.snapshotIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.dateValue, b.dateValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.partialFlag, b.partialFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.staleFlag, b.staleFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.warningList, b.warningList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceList, b.sourceList);
            if (r != 0) return r;
            return 0;
        }

        // PowerTransitionContributor: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareContributorsFrom(PowerTransitionContributor a, PowerTransitionContributor b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.contributorKey, b.contributorKey);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.categoryValue, b.categoryValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.canonicalIdValue, b.canonicalIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.displayNameValue, b.displayNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.versionValue, b.versionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.publisherValue, b.publisherValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.durationMsValue, b.durationMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.degradationMsValue, b.degradationMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.phaseKeyValue, b.phaseKeyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.evidenceIdValue, b.evidenceIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.qualityValue, b.qualityValue);
            if (r != 0) return r;
            return 0;
        }

        // PowerTransitionContributor: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareContributorsWithFrom(System.Collections.IComparer comp, PowerTransitionContributor a, PowerTransitionContributor b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.contributorKey, b.contributorKey);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.categoryValue, b.categoryValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.canonicalIdValue, b.canonicalIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.displayNameValue, b.displayNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.versionValue, b.versionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.publisherValue, b.publisherValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.durationMsValue, b.durationMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.degradationMsValue, b.degradationMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.phaseKeyValue, b.phaseKeyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.evidenceIdValue, b.evidenceIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.qualityValue, b.qualityValue);
            if (r != 0) return r;
            return 0;
        }

        // PowerTransitionContributor: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashContributor(System.Collections.IEqualityComparer comp, PowerTransitionContributor a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.qualityValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.evidenceIdValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.phaseKeyValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.degradationMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.durationMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.publisherValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.versionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.displayNameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.canonicalIdValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.categoryValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.contributorKey) + ((h << 6) + (h >> 2)));
            return h;
        }

        // PowerTransitionContributor: every field in declaration order (the callers have already settled the leading ones).
        internal static bool ContributorsEqual(PowerTransitionContributor a, PowerTransitionContributor b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.contributorKey, b.contributorKey)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.categoryValue, b.categoryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.canonicalIdValue, b.canonicalIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.displayNameValue, b.displayNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.versionValue, b.versionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.publisherValue, b.publisherValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.durationMsValue, b.durationMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.degradationMsValue, b.degradationMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.phaseKeyValue, b.phaseKeyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.evidenceIdValue, b.evidenceIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.qualityValue, b.qualityValue);
        }

        // PowerTransitionPhase: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePhases(PowerTransitionPhase a, PowerTransitionPhase b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.phaseKey2, b.phaseKey2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.phaseLabelKey, b.phaseLabelKey);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.phaseDurationMs, b.phaseDurationMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.phaseStartedOffsetMs, b.phaseStartedOffsetMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.phaseEndedOffsetMs, b.phaseEndedOffsetMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.phaseQuality, b.phaseQuality);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.phaseEvidenceId, b.phaseEvidenceId);
            if (r != 0) return r;
            return 0;
        }

        // PowerTransitionContributor: every field in declaration order (the callers have already settled the leading ones).
        internal static bool ContributorsEqualExact(PowerTransitionContributor a, PowerTransitionContributor b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.contributorKey, b.contributorKey)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.categoryValue, b.categoryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.canonicalIdValue, b.canonicalIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.displayNameValue, b.displayNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.versionValue, b.versionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.publisherValue, b.publisherValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.durationMsValue, b.durationMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.degradationMsValue, b.degradationMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.phaseKeyValue, b.phaseKeyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.evidenceIdValue, b.evidenceIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.qualityValue, b.qualityValue);
        }

        // PowerTransitionPhase: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePhasesWith(System.Collections.IComparer comp, PowerTransitionPhase a, PowerTransitionPhase b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.phaseKey2, b.phaseKey2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.phaseLabelKey, b.phaseLabelKey);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.phaseDurationMs, b.phaseDurationMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.phaseStartedOffsetMs, b.phaseStartedOffsetMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.phaseEndedOffsetMs, b.phaseEndedOffsetMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.phaseQuality, b.phaseQuality);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.phaseEvidenceId, b.phaseEvidenceId);
            if (r != 0) return r;
            return 0;
        }

        // PowerTransitionPhase: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashPhase(System.Collections.IEqualityComparer comp, PowerTransitionPhase a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.phaseEvidenceId) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.phaseQuality) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.phaseEndedOffsetMs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.phaseStartedOffsetMs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.phaseDurationMs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.phaseLabelKey) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.phaseKey2) + ((h << 6) + (h >> 2)));
            return h;
        }

        // SnapshotBattery: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareBatteries(SnapshotBattery a, SnapshotBattery b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ChargeLevel, b.ChargeLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DesignCapacity, b.DesignCapacity);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FullChargeCapacity, b.FullChargeCapacity);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CycleCount, b.CycleCount);
            if (r != 0) return r;
            return 0;
        }

        // SnapshotBattery: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareBatteryFields(SnapshotBattery a, SnapshotBattery b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ChargeLevel, b.ChargeLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DesignCapacity, b.DesignCapacity);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FullChargeCapacity, b.FullChargeCapacity);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CycleCount, b.CycleCount);
            if (r != 0) return r;
            return 0;
        }

        // SnapshotCardInventory: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareCardInventoryFlags(SnapshotCardInventory a, SnapshotCardInventory b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.IsOnDomainValue, b.IsOnDomainValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.MemoryTypeInferredValue, b.MemoryTypeInferredValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.IsUnifiedMemoryValue, b.IsUnifiedMemoryValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.OsInstallDateConfidenceLowValue, b.OsInstallDateConfidenceLowValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DiagnosticsValue, b.DiagnosticsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.GpuPartsValue, b.GpuPartsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.StoragePartsValue, b.StoragePartsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.VirtualizationValue, b.VirtualizationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.VdiSessionValue, b.VdiSessionValue);
            if (r != 0) return r;
            return 0;
        }

        // SnapshotCardInventory: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareCardInventoryToObject(System.Collections.IComparer comp, SnapshotCardInventory a, object o2, SnapshotCardInventory b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IsOnDomainValue, b.IsOnDomainValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MemoryTypeInferredValue, b.MemoryTypeInferredValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IsUnifiedMemoryValue, b.IsUnifiedMemoryValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.OsInstallDateConfidenceLowValue, b.OsInstallDateConfidenceLowValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DiagnosticsValue, b.DiagnosticsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.GpuPartsValue, b.GpuPartsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.StoragePartsValue, b.StoragePartsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.VirtualizationValue, b.VirtualizationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.VdiSessionValue, b.VdiSessionValue);
            if (r != 0) return r;
            return 0;
        }

        // SnapshotCardInventory: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashCardInventory(System.Collections.IEqualityComparer comp, SnapshotCardInventory a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.VdiSessionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.VirtualizationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.StoragePartsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.GpuPartsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DiagnosticsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.OsInstallDateConfidenceLowValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.IsUnifiedMemoryValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MemoryTypeInferredValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.IsOnDomainValue) + ((h << 6) + (h >> 2)));
            return h;
        }

        // SnapshotCardInventory: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsCardInventoryWithComparer(SnapshotCardInventory a, SnapshotCardInventory b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.IsOnDomainValue, b.IsOnDomainValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.MemoryTypeInferredValue, b.MemoryTypeInferredValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.IsUnifiedMemoryValue, b.IsUnifiedMemoryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.OsInstallDateConfidenceLowValue, b.OsInstallDateConfidenceLowValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DiagnosticsValue, b.DiagnosticsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.GpuPartsValue, b.GpuPartsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.StoragePartsValue, b.StoragePartsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.VirtualizationValue, b.VirtualizationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.VdiSessionValue, b.VdiSessionValue);
        }

        // SnapshotCardInventory: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsCardInventory(SnapshotCardInventory a, SnapshotCardInventory b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.IsOnDomainValue, b.IsOnDomainValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MemoryTypeInferredValue, b.MemoryTypeInferredValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.IsUnifiedMemoryValue, b.IsUnifiedMemoryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.OsInstallDateConfidenceLowValue, b.OsInstallDateConfidenceLowValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DiagnosticsValue, b.DiagnosticsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.GpuPartsValue, b.GpuPartsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.StoragePartsValue, b.StoragePartsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.VirtualizationValue, b.VirtualizationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.VdiSessionValue, b.VdiSessionValue);
        }

        // SnapshotDiagnostics: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareDiagnosticsSecondGroup(SnapshotDiagnostics a, SnapshotDiagnostics b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PerformancePlanValue, b.PerformancePlanValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.NpuDriverValue, b.NpuDriverValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FileSystemValue, b.FileSystemValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BiosValue, b.BiosValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BiosDateValue, b.BiosDateValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TypeValue, b.TypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ModelValue, b.ModelValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ModelInternalValue, b.ModelInternalValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ManufacturerValue, b.ManufacturerValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FamilyValue, b.FamilyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ProductValue, b.ProductValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SkuValue, b.SkuValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BatteryValue, b.BatteryValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ChassisTypeValue, b.ChassisTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BootRomVersionValue, b.BootRomVersionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TpmValue, b.TpmValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SecureEnclavePresentValue, b.SecureEnclavePresentValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.T2PresentValue, b.T2PresentValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SmcVersionValue, b.SmcVersionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.IBridgeGenerationValue, b.IBridgeGenerationValue);
            if (r != 0) return r;
            return 0;
        }

        // SnapshotDiagnostics: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsDiagnosticsPartOne(SnapshotDiagnostics a, SnapshotDiagnostics b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PerformancePlanValue, b.PerformancePlanValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.NpuDriverValue, b.NpuDriverValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FileSystemValue, b.FileSystemValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BiosValue, b.BiosValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BiosDateValue, b.BiosDateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TypeValue, b.TypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ModelValue, b.ModelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ModelInternalValue, b.ModelInternalValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ManufacturerValue, b.ManufacturerValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FamilyValue, b.FamilyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ProductValue, b.ProductValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SkuValue, b.SkuValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BatteryValue, b.BatteryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ChassisTypeValue, b.ChassisTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BootRomVersionValue, b.BootRomVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TpmValue, b.TpmValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SecureEnclavePresentValue, b.SecureEnclavePresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.T2PresentValue, b.T2PresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SmcVersionValue, b.SmcVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.IBridgeGenerationValue, b.IBridgeGenerationValue);
        }

        // SnapshotDiagnostics: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsDiagnosticsHead(SnapshotDiagnostics a, SnapshotDiagnostics b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PerformancePlanValue, b.PerformancePlanValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.NpuDriverValue, b.NpuDriverValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FileSystemValue, b.FileSystemValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BiosValue, b.BiosValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BiosDateValue, b.BiosDateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TypeValue, b.TypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ModelValue, b.ModelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ModelInternalValue, b.ModelInternalValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ManufacturerValue, b.ManufacturerValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FamilyValue, b.FamilyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ProductValue, b.ProductValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SkuValue, b.SkuValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BatteryValue, b.BatteryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ChassisTypeValue, b.ChassisTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BootRomVersionValue, b.BootRomVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TpmValue, b.TpmValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SecureEnclavePresentValue, b.SecureEnclavePresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.T2PresentValue, b.T2PresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SmcVersionValue, b.SmcVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.IBridgeGenerationValue, b.IBridgeGenerationValue);
        }

        // SnapshotDiagnostics: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareSecondGroupWithComparer(System.Collections.IComparer comp, SnapshotDiagnostics a, SnapshotDiagnostics b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PerformancePlanValue, b.PerformancePlanValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.NpuDriverValue, b.NpuDriverValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FileSystemValue, b.FileSystemValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BiosValue, b.BiosValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BiosDateValue, b.BiosDateValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TypeValue, b.TypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ModelValue, b.ModelValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ModelInternalValue, b.ModelInternalValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ManufacturerValue, b.ManufacturerValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FamilyValue, b.FamilyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ProductValue, b.ProductValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SkuValue, b.SkuValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BatteryValue, b.BatteryValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ChassisTypeValue, b.ChassisTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BootRomVersionValue, b.BootRomVersionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TpmValue, b.TpmValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SecureEnclavePresentValue, b.SecureEnclavePresentValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.T2PresentValue, b.T2PresentValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SmcVersionValue, b.SmcVersionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IBridgeGenerationValue, b.IBridgeGenerationValue);
            if (r != 0) return r;
            return 0;
        }

        // SnapshotMemoryProfile: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareSnapshotMemoryProfilesPrimary(SnapshotMemoryProfile a, SnapshotMemoryProfile b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.profileLabel, b.profileLabel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.profileNumber, b.profileNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.clockFrequency2, b.clockFrequency2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.casCycles, b.casCycles);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.trcdTiming, b.trcdTiming);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.trpTiming, b.trpTiming);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.trasTiming, b.trasTiming);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.trcTiming, b.trcTiming);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.voltageLevel, b.voltageLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.revisionLevel, b.revisionLevel);
            if (r != 0) return r;
            return 0;
        }

        // SnapshotDiagnostics: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetDiagnosticsHashCode(System.Collections.IEqualityComparer comp, SnapshotDiagnostics a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.IBridgeGenerationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.SmcVersionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.T2PresentValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.SecureEnclavePresentValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TpmValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BootRomVersionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ChassisTypeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BatteryValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.SkuValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ProductValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FamilyValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ManufacturerValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ModelInternalValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ModelValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TypeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BiosDateValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BiosValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FileSystemValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.NpuDriverValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PerformancePlanValue) + ((h << 6) + (h >> 2)));
            return h;
        }

        // SnapshotMemoryProfile: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareMemoryProfiles(System.Collections.IComparer comp, SnapshotMemoryProfile a, SnapshotMemoryProfile b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.profileLabel, b.profileLabel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.profileNumber, b.profileNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.clockFrequency2, b.clockFrequency2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.casCycles, b.casCycles);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.trcdTiming, b.trcdTiming);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.trpTiming, b.trpTiming);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.trasTiming, b.trasTiming);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.trcTiming, b.trcTiming);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.voltageLevel, b.voltageLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.revisionLevel, b.revisionLevel);
            if (r != 0) return r;
            return 0;
        }

        // SnapshotMemoryProfile: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetMemoryProfileHashCode(System.Collections.IEqualityComparer comp, SnapshotMemoryProfile a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.revisionLevel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.voltageLevel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.trcTiming) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.trasTiming) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.trpTiming) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.trcdTiming) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.casCycles) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.clockFrequency2) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.profileNumber) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.profileLabel) + ((h << 6) + (h >> 2)));
            return h;
        }

        // SnapshotMemoryProfile: every field in declaration order (the callers have already settled the leading ones).
        internal static bool MemoryProfilesEqual(SnapshotMemoryProfile a, SnapshotMemoryProfile b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.profileLabel, b.profileLabel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.profileNumber, b.profileNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.clockFrequency2, b.clockFrequency2)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.casCycles, b.casCycles)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.trcdTiming, b.trcdTiming)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.trpTiming, b.trpTiming)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.trasTiming, b.trasTiming)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.trcTiming, b.trcTiming)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.voltageLevel, b.voltageLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.revisionLevel, b.revisionLevel);
        }

        // SnapshotMemoryProfile: every field in declaration order (the callers have already settled the leading ones).
        internal static bool MemoryProfilesEqualNanAsEqual(SnapshotMemoryProfile a, SnapshotMemoryProfile b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.profileLabel, b.profileLabel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.profileNumber, b.profileNumber)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.clockFrequency2, b.clockFrequency2)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.casCycles, b.casCycles)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.trcdTiming, b.trcdTiming)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.trpTiming, b.trpTiming)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.trasTiming, b.trasTiming)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.trcTiming, b.trcTiming)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.voltageLevel, b.voltageLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.revisionLevel, b.revisionLevel);
        }

        // SnapshotMemoryTimings: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareSnapshotMemoryTimings(SnapshotMemoryTimings a, SnapshotMemoryTimings b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.casLatencyValue, b.casLatencyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tRcdValue, b.tRcdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tRpValue, b.tRpValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tRasValue, b.tRasValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tRcValue, b.tRcValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.commandRateValue, b.commandRateValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.clockFrequencyValue, b.clockFrequencyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.channelCountValue, b.channelCountValue);
            if (r != 0) return r;
            return 0;
        }

        // SnapshotMemoryTimings: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareSnapshotMemoryTimingsWithComparer(System.Collections.IComparer comp, SnapshotMemoryTimings a, SnapshotMemoryTimings b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.casLatencyValue, b.casLatencyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tRcdValue, b.tRcdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tRpValue, b.tRpValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tRasValue, b.tRasValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tRcValue, b.tRcValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.commandRateValue, b.commandRateValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.clockFrequencyValue, b.clockFrequencyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.channelCountValue, b.channelCountValue);
            if (r != 0) return r;
            return 0;
        }

        // SnapshotMemoryTimings: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashSnapshotMemoryTimings(System.Collections.IEqualityComparer comp, SnapshotMemoryTimings a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.channelCountValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.clockFrequencyValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.commandRateValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tRcValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tRasValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tRpValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tRcdValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.casLatencyValue) + ((h << 6) + (h >> 2)));
            return h;
        }

        // SnapshotMemoryTimings: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualSnapshotMemoryTimings(SnapshotMemoryTimings a, SnapshotMemoryTimings b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.casLatencyValue, b.casLatencyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tRcdValue, b.tRcdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tRpValue, b.tRpValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tRasValue, b.tRasValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tRcValue, b.tRcValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.commandRateValue, b.commandRateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.clockFrequencyValue, b.clockFrequencyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.channelCountValue, b.channelCountValue);
        }

        // SnapshotSmartInfo: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsSmartInfoHead(SnapshotSmartInfo a, SnapshotSmartInfo b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FirstReading, b.FirstReading)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SecondReading, b.SecondReading)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ThirdReading, b.ThirdReading)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FourthReading, b.FourthReading)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FifthReading, b.FifthReading)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SixthReading, b.SixthReading)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.lifePercentValue, b.lifePercentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.diskStatusValue, b.diskStatusValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.firmwareRevValue, b.firmwareRevValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.maxTransferModeValue, b.maxTransferModeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.formFactorValue, b.formFactorValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.rotationRateValue, b.rotationRateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.driveLetterValue, b.driveLetterValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.modelValue, b.modelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.interfaceTypeValue, b.interfaceTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.criticalWarningValue, b.criticalWarningValue);
        }

        // SnapshotSpdModule: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareSpdModulesAfter(SnapshotSpdModule a, SnapshotSpdModule b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ModuleIndexValue, b.ModuleIndexValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DesignationValue, b.DesignationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FormatValue, b.FormatValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ManufacturerValue, b.ManufacturerValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PartNumberValue, b.PartNumberValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.MaxFrequencyValue, b.MaxFrequencyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ConfiguredSpeedValue, b.ConfiguredSpeedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ProfilesValue, b.ProfilesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DataWidthBitsValue, b.DataWidthBitsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TotalWidthBitsValue, b.TotalWidthBitsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.EccValue, b.EccValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PopulatedValue, b.PopulatedValue);
            if (r != 0) return r;
            return 0;
        }

        // SnapshotSpdModule: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareSpdModulesWithComparerAfter(System.Collections.IComparer comp, SnapshotSpdModule a, SnapshotSpdModule b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ModuleIndexValue, b.ModuleIndexValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DesignationValue, b.DesignationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FormatValue, b.FormatValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ManufacturerValue, b.ManufacturerValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PartNumberValue, b.PartNumberValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MaxFrequencyValue, b.MaxFrequencyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ConfiguredSpeedValue, b.ConfiguredSpeedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ProfilesValue, b.ProfilesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DataWidthBitsValue, b.DataWidthBitsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TotalWidthBitsValue, b.TotalWidthBitsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.EccValue, b.EccValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PopulatedValue, b.PopulatedValue);
            if (r != 0) return r;
            return 0;
        }

        // SnapshotSpdModule: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetSpdModuleHashCode(System.Collections.IEqualityComparer comp, SnapshotSpdModule a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PopulatedValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.EccValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TotalWidthBitsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DataWidthBitsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ProfilesValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ConfiguredSpeedValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MaxFrequencyValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PartNumberValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ManufacturerValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FormatValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DesignationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ModuleIndexValue) + ((h << 6) + (h >> 2)));
            return h;
        }

        // SnapshotSpdModule: every field in declaration order (the callers have already settled the leading ones).
        internal static bool SpdModulesEqual(SnapshotSpdModule a, SnapshotSpdModule b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ModuleIndexValue, b.ModuleIndexValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DesignationValue, b.DesignationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FormatValue, b.FormatValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ManufacturerValue, b.ManufacturerValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PartNumberValue, b.PartNumberValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.MaxFrequencyValue, b.MaxFrequencyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ConfiguredSpeedValue, b.ConfiguredSpeedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ProfilesValue, b.ProfilesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DataWidthBitsValue, b.DataWidthBitsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TotalWidthBitsValue, b.TotalWidthBitsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.EccValue, b.EccValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PopulatedValue, b.PopulatedValue);
        }

        // SnapshotSpdModule: every field in declaration order (the callers have already settled the leading ones).
        internal static bool SpdModulesEqualNanAsEqual(SnapshotSpdModule a, SnapshotSpdModule b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ModuleIndexValue, b.ModuleIndexValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DesignationValue, b.DesignationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FormatValue, b.FormatValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ManufacturerValue, b.ManufacturerValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PartNumberValue, b.PartNumberValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MaxFrequencyValue, b.MaxFrequencyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ConfiguredSpeedValue, b.ConfiguredSpeedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ProfilesValue, b.ProfilesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DataWidthBitsValue, b.DataWidthBitsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TotalWidthBitsValue, b.TotalWidthBitsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.EccValue, b.EccValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PopulatedValue, b.PopulatedValue);
        }

        // SnapshotSmartInfo: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsSmartInfoDefault(SnapshotSmartInfo a, SnapshotSmartInfo b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FirstReading, b.FirstReading)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SecondReading, b.SecondReading)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ThirdReading, b.ThirdReading)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FourthReading, b.FourthReading)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FifthReading, b.FifthReading)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SixthReading, b.SixthReading)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.lifePercentValue, b.lifePercentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.diskStatusValue, b.diskStatusValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.firmwareRevValue, b.firmwareRevValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.maxTransferModeValue, b.maxTransferModeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.formFactorValue, b.formFactorValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.rotationRateValue, b.rotationRateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.driveLetterValue, b.driveLetterValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.modelValue, b.modelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.interfaceTypeValue, b.interfaceTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.criticalWarningValue, b.criticalWarningValue);
        }

        // SnapshotStoragePart: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStoragePartOriginCustom(System.Collections.IComparer comp, SnapshotStoragePart a, SnapshotStoragePart b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DriveRefValue, b.DriveRefValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.NameValue, b.NameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CapacityValue, b.CapacityValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FreeCapacityValue, b.FreeCapacityValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.EncryptedValue, b.EncryptedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FileSystemValue, b.FileSystemValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TechnologyValue, b.TechnologyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.SmartValue, b.SmartValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.InterfaceTypeValue, b.InterfaceTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PcieGenValue, b.PcieGenValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PcieLanesValue, b.PcieLanesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PcieMaxGenValue, b.PcieMaxGenValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PcieMaxLanesValue, b.PcieMaxLanesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FirmwareRevisionValue, b.FirmwareRevisionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MediumTypeValue, b.MediumTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TrimEnabledValue, b.TrimEnabledValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CriticalWarningValue, b.CriticalWarningValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.VolumeIdsValue, b.VolumeIdsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PurgeableBytesValue, b.PurgeableBytesValue);
            if (r != 0) return r;
            return 0;
        }

        // SnapshotStoragePart: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetStoragePartHashCode(System.Collections.IEqualityComparer comp, SnapshotStoragePart a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PurgeableBytesValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.VolumeIdsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.CriticalWarningValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TrimEnabledValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MediumTypeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FirmwareRevisionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PcieMaxLanesValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PcieMaxGenValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PcieLanesValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PcieGenValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.InterfaceTypeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.SmartValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TechnologyValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FileSystemValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.EncryptedValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FreeCapacityValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.CapacityValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.NameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DriveRefValue) + ((h << 6) + (h >> 2)));
            return h;
        }

        // SnapshotStoragePart: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsStoragePartOrigin(SnapshotStoragePart a, SnapshotStoragePart b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DriveRefValue, b.DriveRefValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.NameValue, b.NameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.CapacityValue, b.CapacityValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FreeCapacityValue, b.FreeCapacityValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.EncryptedValue, b.EncryptedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FileSystemValue, b.FileSystemValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TechnologyValue, b.TechnologyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.SmartValue, b.SmartValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.InterfaceTypeValue, b.InterfaceTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PcieGenValue, b.PcieGenValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PcieLanesValue, b.PcieLanesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PcieMaxGenValue, b.PcieMaxGenValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PcieMaxLanesValue, b.PcieMaxLanesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FirmwareRevisionValue, b.FirmwareRevisionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.MediumTypeValue, b.MediumTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TrimEnabledValue, b.TrimEnabledValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.CriticalWarningValue, b.CriticalWarningValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.VolumeIdsValue, b.VolumeIdsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PurgeableBytesValue, b.PurgeableBytesValue);
        }

        // SnapshotStoragePart: every field in declaration order (the callers have already settled the leading ones).
        internal static bool StoragePartEquals(SnapshotStoragePart a, SnapshotStoragePart b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DriveRefValue, b.DriveRefValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.NameValue, b.NameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CapacityValue, b.CapacityValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FreeCapacityValue, b.FreeCapacityValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.EncryptedValue, b.EncryptedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FileSystemValue, b.FileSystemValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TechnologyValue, b.TechnologyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.SmartValue, b.SmartValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.InterfaceTypeValue, b.InterfaceTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PcieGenValue, b.PcieGenValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PcieLanesValue, b.PcieLanesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PcieMaxGenValue, b.PcieMaxGenValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PcieMaxLanesValue, b.PcieMaxLanesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FirmwareRevisionValue, b.FirmwareRevisionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MediumTypeValue, b.MediumTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TrimEnabledValue, b.TrimEnabledValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CriticalWarningValue, b.CriticalWarningValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.VolumeIdsValue, b.VolumeIdsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PurgeableBytesValue, b.PurgeableBytesValue);
        }

        // SnapshotStoragePart: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStoragePartOrigin(SnapshotStoragePart a, SnapshotStoragePart b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DriveRefValue, b.DriveRefValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.NameValue, b.NameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CapacityValue, b.CapacityValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FreeCapacityValue, b.FreeCapacityValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.EncryptedValue, b.EncryptedValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FileSystemValue, b.FileSystemValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TechnologyValue, b.TechnologyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SmartValue, b.SmartValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.InterfaceTypeValue, b.InterfaceTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PcieGenValue, b.PcieGenValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PcieLanesValue, b.PcieLanesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PcieMaxGenValue, b.PcieMaxGenValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PcieMaxLanesValue, b.PcieMaxLanesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FirmwareRevisionValue, b.FirmwareRevisionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.MediumTypeValue, b.MediumTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TrimEnabledValue, b.TrimEnabledValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CriticalWarningValue, b.CriticalWarningValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.VolumeIdsValue, b.VolumeIdsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PurgeableBytesValue, b.PurgeableBytesValue);
            if (r != 0) return r;
            return 0;
        }

        // StorageHealthEntry: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStorageHealth(StorageHealthEntry a, StorageHealthEntry b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Id, b.Id);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DriveRef, b.DriveRef);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DriveName, b.DriveName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Model, b.Model);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CapacityMb, b.CapacityMb);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Technology, b.Technology);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.InterfaceType, b.InterfaceType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FirmwareRev, b.FirmwareRev);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.MediaType, b.MediaType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.FormFactor, b.FormFactor);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.MaxTransferMode, b.MaxTransferMode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.RotationRate, b.RotationRate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TrimEnabled, b.TrimEnabled);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DiskStatus, b.DiskStatus);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CriticalWarning, b.CriticalWarning);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.LifePercent, b.LifePercent);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PowerOnHours, b.PowerOnHours);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.PowerOnCount, b.PowerOnCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.HostWritesMb, b.HostWritesMb);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.HostReadsMb, b.HostReadsMb);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.GbytesErased, b.GbytesErased);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.NandWrites, b.NandWrites);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.UpdatedAt, b.UpdatedAt);
            if (r != 0) return r;
            return 0;
        }

        // StorageHealthEntry: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStorageHealthWithComparer(System.Collections.IComparer comp, StorageHealthEntry a, StorageHealthEntry b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Id, b.Id);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DriveRef, b.DriveRef);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DriveName, b.DriveName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Model, b.Model);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CapacityMb, b.CapacityMb);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Technology, b.Technology);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.InterfaceType, b.InterfaceType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FirmwareRev, b.FirmwareRev);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MediaType, b.MediaType);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FormFactor, b.FormFactor);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MaxTransferMode, b.MaxTransferMode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.RotationRate, b.RotationRate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TrimEnabled, b.TrimEnabled);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DiskStatus, b.DiskStatus);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CriticalWarning, b.CriticalWarning);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.LifePercent, b.LifePercent);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PowerOnHours, b.PowerOnHours);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.PowerOnCount, b.PowerOnCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.HostWritesMb, b.HostWritesMb);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.HostReadsMb, b.HostReadsMb);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.GbytesErased, b.GbytesErased);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.NandWrites, b.NandWrites);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.UpdatedAt, b.UpdatedAt);
            if (r != 0) return r;
            return 0;
        }

        // StorageHealthEntry: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetStorageHealthHashCode(System.Collections.IEqualityComparer comp, StorageHealthEntry a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.UpdatedAt) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.NandWrites) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.GbytesErased) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.HostReadsMb) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.HostWritesMb) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PowerOnCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.PowerOnHours) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.LifePercent) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.CriticalWarning) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DiskStatus) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TrimEnabled) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.RotationRate) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MaxTransferMode) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FormFactor) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MediaType) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.FirmwareRev) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.InterfaceType) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Technology) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.CapacityMb) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Model) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DriveName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DriveRef) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Id) + ((h << 6) + (h >> 2)));
            return h;
        }

        // StorageHealthEntry: every field in declaration order (the callers have already settled the leading ones).
        internal static bool IsStorageHealthEqualWithComparer(StorageHealthEntry a, StorageHealthEntry b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Id, b.Id)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DriveRef, b.DriveRef)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DriveName, b.DriveName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Model, b.Model)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.CapacityMb, b.CapacityMb)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Technology, b.Technology)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.InterfaceType, b.InterfaceType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FirmwareRev, b.FirmwareRev)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.MediaType, b.MediaType)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.FormFactor, b.FormFactor)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.MaxTransferMode, b.MaxTransferMode)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.RotationRate, b.RotationRate)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TrimEnabled, b.TrimEnabled)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DiskStatus, b.DiskStatus)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.CriticalWarning, b.CriticalWarning)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.LifePercent, b.LifePercent)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PowerOnHours, b.PowerOnHours)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.PowerOnCount, b.PowerOnCount)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.HostWritesMb, b.HostWritesMb)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.HostReadsMb, b.HostReadsMb)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.GbytesErased, b.GbytesErased)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.NandWrites, b.NandWrites)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.UpdatedAt, b.UpdatedAt);
        }

        // SystemInfo: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsDeviceSection(SystemInfo a, SystemInfo b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Platform, b.Platform)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Architecture, b.Architecture)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ProcessorName, b.ProcessorName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.GraphicsName, b.GraphicsName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.MemoryText, b.MemoryText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.StorageText, b.StorageText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DisplayText, b.DisplayText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.biosValue, b.biosValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.biosDateValue, b.biosDateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.fileSystemValue, b.fileSystemValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.typeValue, b.typeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.performancePlanValue, b.performancePlanValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.memoryTypeValue, b.memoryTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.networkAdapterValue, b.networkAdapterValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.networkAdaptersValue, b.networkAdaptersValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.isOnDomainValue, b.isOnDomainValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.isInstalledValue, b.isInstalledValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.familyValue, b.familyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.productValue, b.productValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.skuValue, b.skuValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.npuDriverValue, b.npuDriverValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.isVirtualMachineValue, b.isVirtualMachineValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.vmVendorValue, b.vmVendorValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.vmConfidenceValue, b.vmConfidenceValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.vdiVendorValue, b.vdiVendorValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.vdiConfidenceValue, b.vdiConfidenceValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cpuBaseClockMhzValue, b.cpuBaseClockMhzValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cpuMaxRatedClockMhzValue, b.cpuMaxRatedClockMhzValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cpuCacheL1KbValue, b.cpuCacheL1KbValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cpuCacheL2KbValue, b.cpuCacheL2KbValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cpuCacheL3KbValue, b.cpuCacheL3KbValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cpuIsaFeaturesValue, b.cpuIsaFeaturesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cpuPCoreCountValue, b.cpuPCoreCountValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cpuECoreCountValue, b.cpuECoreCountValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cpuMicrocodeRevisionValue, b.cpuMicrocodeRevisionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cpuMitigationSummaryValue, b.cpuMitigationSummaryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.isUnifiedMemoryValue, b.isUnifiedMemoryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.pagefileConfiguredMbValue, b.pagefileConfiguredMbValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.pagefileUsedPeakMbValue, b.pagefileUsedPeakMbValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.swapTotalMbValue, b.swapTotalMbValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.bootModeValue, b.bootModeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tpmPresentValue, b.tpmPresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tpmSpecVersionValue, b.tpmSpecVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tpmManufacturerValue, b.tpmManufacturerValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.secureBootStateValue, b.secureBootStateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.chassisTypeValue, b.chassisTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.secureEnclavePresentValue, b.secureEnclavePresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.t2PresentValue, b.t2PresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.smcVersionValue, b.smcVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ibridgeGenerationValue, b.ibridgeGenerationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.bootRomVersionValue, b.bootRomVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.localeValue, b.localeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.timezoneValue, b.timezoneValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.servicingChannelValue, b.servicingChannelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.uptimeSecondsValue, b.uptimeSecondsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.bootReasonValue, b.bootReasonValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.rsrStateValue, b.rsrStateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.securityAvNameValue, b.securityAvNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.securityAvStateValue, b.securityAvStateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.firewallDomainValue, b.firewallDomainValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.firewallPrivateValue, b.firewallPrivateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.firewallPublicValue, b.firewallPublicValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.uacLevelValue, b.uacLevelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.smartscreenModeValue, b.smartscreenModeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.asrSummaryValue, b.asrSummaryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.gatekeeperValue, b.gatekeeperValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sipValue, b.sipValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.xprotectVersionValue, b.xprotectVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.updateSourceValue, b.updateSourceValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.eccSupportedValue, b.eccSupportedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.osInstallDateValue, b.osInstallDateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.daysSinceOsInstallValue, b.daysSinceOsInstallValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.fastStartupEnabledValue, b.fastStartupEnabledValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.vbsStatusValue, b.vbsStatusValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.hvciRunningValue, b.hvciRunningValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.credentialGuardRunningValue, b.credentialGuardRunningValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.mbecAvailableValue, b.mbecAvailableValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.pendingRebootValue, b.pendingRebootValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.securityAvSignaturesCurrentValue, b.securityAvSignaturesCurrentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.defenderRealtimeValue, b.defenderRealtimeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.defenderTamperValue, b.defenderTamperValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.defenderLastScanValue, b.defenderLastScanValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.defenderActiveThreatsValue, b.defenderActiveThreatsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cfaEnabledValue, b.cfaEnabledValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.alfEnabledValue, b.alfEnabledValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.alfStealthValue, b.alfStealthValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.patchesPendingCountValue, b.patchesPendingCountValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.patchesFailedCountValue, b.patchesFailedCountValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.lastUpdateSuccessAtValue, b.lastUpdateSuccessAtValue);
        }

        // SystemSnapshotDetail: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashSystemSnapshotDetail(System.Collections.IEqualityComparer comp, SystemSnapshotDetail a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.CardInventoryData) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ExtraPlatformData) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DriverList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MonitorList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.AdapterList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MemoryTimingSet) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.MemoryModules) + ((h << 6) + (h >> 2)));
            return h;
        }

        // SystemInfo: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsBoardSection(SystemInfo a, SystemInfo b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Platform, b.Platform)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Architecture, b.Architecture)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ProcessorName, b.ProcessorName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.GraphicsName, b.GraphicsName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MemoryText, b.MemoryText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.StorageText, b.StorageText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DisplayText, b.DisplayText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.biosValue, b.biosValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.biosDateValue, b.biosDateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.fileSystemValue, b.fileSystemValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.typeValue, b.typeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.performancePlanValue, b.performancePlanValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.memoryTypeValue, b.memoryTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.networkAdapterValue, b.networkAdapterValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.networkAdaptersValue, b.networkAdaptersValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.isOnDomainValue, b.isOnDomainValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.isInstalledValue, b.isInstalledValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.familyValue, b.familyValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.productValue, b.productValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.skuValue, b.skuValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.npuDriverValue, b.npuDriverValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.isVirtualMachineValue, b.isVirtualMachineValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.vmVendorValue, b.vmVendorValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.vmConfidenceValue, b.vmConfidenceValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.vdiVendorValue, b.vdiVendorValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.vdiConfidenceValue, b.vdiConfidenceValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cpuBaseClockMhzValue, b.cpuBaseClockMhzValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cpuMaxRatedClockMhzValue, b.cpuMaxRatedClockMhzValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cpuCacheL1KbValue, b.cpuCacheL1KbValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cpuCacheL2KbValue, b.cpuCacheL2KbValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cpuCacheL3KbValue, b.cpuCacheL3KbValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cpuIsaFeaturesValue, b.cpuIsaFeaturesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cpuPCoreCountValue, b.cpuPCoreCountValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cpuECoreCountValue, b.cpuECoreCountValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cpuMicrocodeRevisionValue, b.cpuMicrocodeRevisionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cpuMitigationSummaryValue, b.cpuMitigationSummaryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.isUnifiedMemoryValue, b.isUnifiedMemoryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.pagefileConfiguredMbValue, b.pagefileConfiguredMbValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.pagefileUsedPeakMbValue, b.pagefileUsedPeakMbValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.swapTotalMbValue, b.swapTotalMbValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.bootModeValue, b.bootModeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tpmPresentValue, b.tpmPresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tpmSpecVersionValue, b.tpmSpecVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tpmManufacturerValue, b.tpmManufacturerValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.secureBootStateValue, b.secureBootStateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.chassisTypeValue, b.chassisTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.secureEnclavePresentValue, b.secureEnclavePresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.t2PresentValue, b.t2PresentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.smcVersionValue, b.smcVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ibridgeGenerationValue, b.ibridgeGenerationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.bootRomVersionValue, b.bootRomVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.localeValue, b.localeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.timezoneValue, b.timezoneValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.servicingChannelValue, b.servicingChannelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.uptimeSecondsValue, b.uptimeSecondsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.bootReasonValue, b.bootReasonValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.rsrStateValue, b.rsrStateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.securityAvNameValue, b.securityAvNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.securityAvStateValue, b.securityAvStateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.firewallDomainValue, b.firewallDomainValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.firewallPrivateValue, b.firewallPrivateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.firewallPublicValue, b.firewallPublicValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.uacLevelValue, b.uacLevelValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.smartscreenModeValue, b.smartscreenModeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.asrSummaryValue, b.asrSummaryValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.gatekeeperValue, b.gatekeeperValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sipValue, b.sipValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.xprotectVersionValue, b.xprotectVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.updateSourceValue, b.updateSourceValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.eccSupportedValue, b.eccSupportedValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.osInstallDateValue, b.osInstallDateValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.daysSinceOsInstallValue, b.daysSinceOsInstallValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.fastStartupEnabledValue, b.fastStartupEnabledValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.vbsStatusValue, b.vbsStatusValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.hvciRunningValue, b.hvciRunningValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.credentialGuardRunningValue, b.credentialGuardRunningValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.mbecAvailableValue, b.mbecAvailableValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.pendingRebootValue, b.pendingRebootValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.securityAvSignaturesCurrentValue, b.securityAvSignaturesCurrentValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.defenderRealtimeValue, b.defenderRealtimeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.defenderTamperValue, b.defenderTamperValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.defenderLastScanValue, b.defenderLastScanValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.defenderActiveThreatsValue, b.defenderActiveThreatsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cfaEnabledValue, b.cfaEnabledValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.alfEnabledValue, b.alfEnabledValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.alfStealthValue, b.alfStealthValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.patchesPendingCountValue, b.patchesPendingCountValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.patchesFailedCountValue, b.patchesFailedCountValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.lastUpdateSuccessAtValue, b.lastUpdateSuccessAtValue);
        }

        // ProcessMetric: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareWithComparerSegmentOne(System.Collections.IComparer comp, ProcessMetric a, ProcessMetric b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Id, b.Id);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Timestamp, b.Timestamp);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ProcessIds, b.ProcessIds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ProcessName, b.ProcessName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ProcessPath, b.ProcessPath);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ProcessPublisher, b.ProcessPublisher);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ProcessVersion, b.ProcessVersion);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ProcessIcon, b.ProcessIcon);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ProcessArchitecture, b.ProcessArchitecture);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ParentProcessId, b.ParentProcessId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ParentProcessName, b.ParentProcessName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.GpuAdapter, b.GpuAdapter);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.GpuAdapterKind, b.GpuAdapterKind);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.HostedService, b.HostedService);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ProcessorCount, b.ProcessorCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.WindowSeconds, b.WindowSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CoverageSeconds, b.CoverageSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CpuMeasuredSeconds, b.CpuMeasuredSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CpuCoreSeconds, b.CpuCoreSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MemoryByteSeconds, b.MemoryByteSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.MemoryPeakBytes, b.MemoryPeakBytes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.GpuPercentSeconds, b.GpuPercentSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.GpuMemoryByteSeconds, b.GpuMemoryByteSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.HandleSeconds, b.HandleSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ThreadSeconds, b.ThreadSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DiskReadBytes, b.DiskReadBytes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DiskWriteBytes, b.DiskWriteBytes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.NetworkSentBytes, b.NetworkSentBytes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.NetworkReceivedBytes, b.NetworkReceivedBytes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.HangCount, b.HangCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CrashCount, b.CrashCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.LimitCount, b.LimitCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.StartTime, b.StartTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IsForeground, b.IsForeground);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ForegroundDurationSeconds, b.ForegroundDurationSeconds);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CpuSampleQuality, b.CpuSampleQuality);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.UncollectedMetrics, b.UncollectedMetrics);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FrametimeSumMs, b.FrametimeSumMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CpuFrametimeSumMs, b.CpuFrametimeSumMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.GpuFrametimeSumMs, b.GpuFrametimeSumMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CpuWaitSumMs, b.CpuWaitSumMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.GpuWaitSumMs, b.GpuWaitSumMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.GpuBusySumMs, b.GpuBusySumMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.GpuLatencySumMs, b.GpuLatencySumMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DisplayLatencySumMs, b.DisplayLatencySumMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.AnimationErrorSumMs, b.AnimationErrorSumMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.InputLatencySumMs, b.InputLatencySumMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FrameCount, b.FrameCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.UserInputDelayMs, b.UserInputDelayMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DeviceUserInputDelayMs, b.DeviceUserInputDelayMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.IdleGapCount, b.IdleGapCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.FrametimeMaxMs, b.FrametimeMaxMs);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Hitch50Count, b.Hitch50Count);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Hitch100Count, b.Hitch100Count);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.InputFrameCount, b.InputFrameCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.InputLatencyMaxMs, b.InputLatencyMaxMs);
            if (r != 0) return r;
            return 0;
        }

        // WarrantyEntitlement: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareEntitlementsWithChained(System.Collections.IComparer comp, WarrantyEntitlement a, WarrantyEntitlement b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.EntitlementId, b.EntitlementId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Kind, b.Kind);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Name, b.Name);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Provider, b.Provider);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Sku, b.Sku);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ServiceLevel, b.ServiceLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.StartDate, b.StartDate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.EndDate, b.EndDate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DurationDays, b.DurationDays);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Price, b.Price);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Currency, b.Currency);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.RawAttrs, b.RawAttrs);
            if (r != 0) return r;
            return 0;
        }

        // WarrantyEntitlement: every field in declaration order (the callers have already settled the leading ones).
        internal static int HashEntitlement(System.Collections.IEqualityComparer comp, WarrantyEntitlement a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.RawAttrs) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Currency) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Price) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DurationDays) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.EndDate) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.StartDate) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ServiceLevel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Sku) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Provider) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Name) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Kind) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.EntitlementId) + ((h << 6) + (h >> 2)));
            return h;
        }

        // WarrantyEntitlement: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsEntitlementWithComparer(WarrantyEntitlement a, WarrantyEntitlement b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.EntitlementId, b.EntitlementId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Kind, b.Kind)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Name, b.Name)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Provider, b.Provider)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Sku, b.Sku)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ServiceLevel, b.ServiceLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.StartDate, b.StartDate)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.EndDate, b.EndDate)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DurationDays, b.DurationDays)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Price, b.Price)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Currency, b.Currency)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.RawAttrs, b.RawAttrs);
        }

        // WarrantyEntitlement: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsEntitlement(WarrantyEntitlement a, WarrantyEntitlement b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.EntitlementId, b.EntitlementId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Kind, b.Kind)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Name, b.Name)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Provider, b.Provider)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Sku, b.Sku)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ServiceLevel, b.ServiceLevel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.StartDate, b.StartDate)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.EndDate, b.EndDate)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DurationDays, b.DurationDays)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Price, b.Price)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Currency, b.Currency)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.RawAttrs, b.RawAttrs);
        }

        // StorageHealthEntry: every field in declaration order (the callers have already settled the leading ones).
        internal static bool IsStorageHealthEqual(StorageHealthEntry a, StorageHealthEntry b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Id, b.Id)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DriveRef, b.DriveRef)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DriveName, b.DriveName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Model, b.Model)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CapacityMb, b.CapacityMb)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Technology, b.Technology)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.InterfaceType, b.InterfaceType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FirmwareRev, b.FirmwareRev)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MediaType, b.MediaType)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.FormFactor, b.FormFactor)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.MaxTransferMode, b.MaxTransferMode)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.RotationRate, b.RotationRate)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TrimEnabled, b.TrimEnabled)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DiskStatus, b.DiskStatus)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CriticalWarning, b.CriticalWarning)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.LifePercent, b.LifePercent)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PowerOnHours, b.PowerOnHours)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.PowerOnCount, b.PowerOnCount)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.HostWritesMb, b.HostWritesMb)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.HostReadsMb, b.HostReadsMb)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.GbytesErased, b.GbytesErased)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.NandWrites, b.NandWrites)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.UpdatedAt, b.UpdatedAt);
        }

        // SnapshotGpuPart: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareGpuPart(SnapshotGpuPart a, SnapshotGpuPart b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partName, b.partName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partMemorySize, b.partMemorySize);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partCount, b.partCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partDeviceId, b.partDeviceId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partVendorId, b.partVendorId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partDriver, b.partDriver);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partPciBusId, b.partPciBusId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partPcieGen, b.partPcieGen);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partPcieLanes, b.partPcieLanes);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partIsIntegrated, b.partIsIntegrated);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partIsUnifiedMemory, b.partIsUnifiedMemory);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partMetalFamily, b.partMetalFamily);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.partMetalVersion, b.partMetalVersion);
            if (r != 0) return r;
            return 0;
        }

        // PowerTransitionAnalysis: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePowerTransitionAnalysis(PowerTransitionAnalysis a, PowerTransitionAnalysis b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.analysisId, b.analysisId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.analysisDate, b.analysisDate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.analysisVersionNumber, b.analysisVersionNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.cohortName, b.cohortName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.latestEligibleIdentifier, b.latestEligibleIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.eligibleSampleCountValue, b.eligibleSampleCountValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.typicalBandValue, b.typicalBandValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.hasStepRegression, b.hasStepRegression);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.gradualRegressionValue, b.gradualRegressionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.modeSummaries, b.modeSummaries);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.pointVerdicts, b.pointVerdicts);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.evidenceDocument, b.evidenceDocument);
            if (r != 0) return r;
            return 0;
        }

        // AgentHealth: every field in declaration order (the callers have already settled the leading ones).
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

        // AgentHealth: every field in declaration order (the callers have already settled the leading ones).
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

        // AgentHealth: every field in declaration order (the callers have already settled the leading ones).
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

        // AgentHealth: every field in declaration order (the callers have already settled the leading ones).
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

        // AgentHealth: every field in declaration order (the callers have already settled the leading ones).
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

        // OperationAttribution: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareOperationAttributions(OperationAttribution a, OperationAttribution b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.SubjectName, b.SubjectName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ProviderName, b.ProviderName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.VersionNumber, b.VersionNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.AnchorName, b.AnchorName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.anchorTypeValue, b.anchorTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.attributedKindValue, b.attributedKindValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.attributedNameValue, b.attributedNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.attributedPublisherValue, b.attributedPublisherValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.evidenceClassValue, b.evidenceClassValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.cpuMsValue, b.cpuMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ioBytesValue, b.ioBytesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.netEventCountValue, b.netEventCountValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.spawnCountValue, b.spawnCountValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.artifactTouchCountValue, b.artifactTouchCountValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.attributedWaitMsValue, b.attributedWaitMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.attributedWaitWithinDurationMsValue, b.attributedWaitWithinDurationMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.attributedProcessIdValue, b.attributedProcessIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.attributedCreationTimeFileTimeValue, b.attributedCreationTimeFileTimeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.phaseKeyValue, b.phaseKeyValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.quality2, b.quality2);
            if (r != 0) return r;
            return 0;
        }

        // OperationRecord: every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareRecordFieldsSToV(System.Collections.IComparer comp, OperationRecord a, OperationRecord b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.idValue, b.idValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.recordRevisionValue, b.recordRevisionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.occurredAtValue, b.occurredAtValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.anchorTypeValue, b.anchorTypeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectKindValue, b.subjectKindValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectNameValue, b.subjectNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectPublisherValue, b.subjectPublisherValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectVersionValue, b.subjectVersionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectPathValue, b.subjectPathValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.artifactExtValue, b.artifactExtValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.artifactPathValue, b.artifactPathValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.durationMsValue, b.durationMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.modulesLoadedMsValue, b.modulesLoadedMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.firstForegroundMsValue, b.firstForegroundMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.cpuQuiesceMsValue, b.cpuQuiesceMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.firstPresentMsValue, b.firstPresentMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.terminalMilestoneValue, b.terminalMilestoneValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.processExitMsValue, b.processExitMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectCpuMsValue, b.subjectCpuMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.captureWindowMsValue, b.captureWindowMsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectProcessIdValue, b.subjectProcessIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectCreationTimeFileTimeValue, b.subjectCreationTimeFileTimeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.subjectBytesValue, b.subjectBytesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.milestonesJsonValue, b.milestonesJsonValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourcePlatformValue, b.sourcePlatformValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceProviderValue, b.sourceProviderValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.parserVersionValue, b.parserVersionValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.qualityValue, b.qualityValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.completenessValue, b.completenessValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.retentionReasonValue, b.retentionReasonValue);
            if (r != 0) return r;
            return 0;
        }

        // OperationRecord: every field in declaration order (the callers have already settled the leading ones).
        internal static int GetOperationRecordHashCode(System.Collections.IEqualityComparer comp, OperationRecord a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.retentionReasonValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.completenessValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.qualityValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.parserVersionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceProviderValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourcePlatformValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.milestonesJsonValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectBytesValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectCreationTimeFileTimeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectProcessIdValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.captureWindowMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectCpuMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.processExitMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.terminalMilestoneValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.firstPresentMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.cpuQuiesceMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.firstForegroundMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.modulesLoadedMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.durationMsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.artifactPathValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.artifactExtValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectPathValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectVersionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectPublisherValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectNameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.subjectKindValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.anchorTypeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.occurredAtValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.recordRevisionValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.idValue) + ((h << 6) + (h >> 2)));
            return h;
        }

        // OperationRecord: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualRecordFieldsSToA(OperationRecord a, OperationRecord b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.idValue, b.idValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.recordRevisionValue, b.recordRevisionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.occurredAtValue, b.occurredAtValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.anchorTypeValue, b.anchorTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectKindValue, b.subjectKindValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectNameValue, b.subjectNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectPublisherValue, b.subjectPublisherValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectVersionValue, b.subjectVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectPathValue, b.subjectPathValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.artifactExtValue, b.artifactExtValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.artifactPathValue, b.artifactPathValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.durationMsValue, b.durationMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.modulesLoadedMsValue, b.modulesLoadedMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.firstForegroundMsValue, b.firstForegroundMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.cpuQuiesceMsValue, b.cpuQuiesceMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.firstPresentMsValue, b.firstPresentMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.terminalMilestoneValue, b.terminalMilestoneValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.processExitMsValue, b.processExitMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectCpuMsValue, b.subjectCpuMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.captureWindowMsValue, b.captureWindowMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectProcessIdValue, b.subjectProcessIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectCreationTimeFileTimeValue, b.subjectCreationTimeFileTimeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.subjectBytesValue, b.subjectBytesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.milestonesJsonValue, b.milestonesJsonValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourcePlatformValue, b.sourcePlatformValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceProviderValue, b.sourceProviderValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.parserVersionValue, b.parserVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.qualityValue, b.qualityValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.completenessValue, b.completenessValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.retentionReasonValue, b.retentionReasonValue);
        }

        // OperationRecord: every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualRecordFieldsEqToY(OperationRecord a, OperationRecord b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.idValue, b.idValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.recordRevisionValue, b.recordRevisionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.occurredAtValue, b.occurredAtValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.anchorTypeValue, b.anchorTypeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectKindValue, b.subjectKindValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectNameValue, b.subjectNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectPublisherValue, b.subjectPublisherValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectVersionValue, b.subjectVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectPathValue, b.subjectPathValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.artifactExtValue, b.artifactExtValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.artifactPathValue, b.artifactPathValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.durationMsValue, b.durationMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.modulesLoadedMsValue, b.modulesLoadedMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.firstForegroundMsValue, b.firstForegroundMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.cpuQuiesceMsValue, b.cpuQuiesceMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.firstPresentMsValue, b.firstPresentMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.terminalMilestoneValue, b.terminalMilestoneValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.processExitMsValue, b.processExitMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectCpuMsValue, b.subjectCpuMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.captureWindowMsValue, b.captureWindowMsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectProcessIdValue, b.subjectProcessIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectCreationTimeFileTimeValue, b.subjectCreationTimeFileTimeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.subjectBytesValue, b.subjectBytesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.milestonesJsonValue, b.milestonesJsonValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourcePlatformValue, b.sourcePlatformValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceProviderValue, b.sourceProviderValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.parserVersionValue, b.parserVersionValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.qualityValue, b.qualityValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.completenessValue, b.completenessValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.retentionReasonValue, b.retentionReasonValue);
        }

        // PowerTransition: every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePowerTransitions(PowerTransition a, PowerTransition b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.transitionId, b.transitionId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.revisionNumber, b.revisionNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.recordDate, b.recordDate);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.optionalCycleId, b.optionalCycleId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.actionName, b.actionName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceState, b.sourceState);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.targetState, b.targetState);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.transitionMode, b.transitionMode);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.transitionReason, b.transitionReason);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceDurationValue, b.sourceDurationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.timeToUsableValue, b.timeToUsableValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.settleDurationValue, b.settleDurationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.inactiveDurationValue, b.inactiveDurationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.headlineMetricName, b.headlineMetricName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.wakeSourceName, b.wakeSourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.powerSourceName, b.powerSourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.updateContextName, b.updateContextName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.cleanTransitionFlag, b.cleanTransitionFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.osBuildName, b.osBuildName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.qualityLevel, b.qualityLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.completenessLevel, b.completenessLevel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourcePlatformName, b.sourcePlatformName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceProviderName, b.sourceProviderName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceChannelName, b.sourceChannelName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceEventIdentifier, b.sourceEventIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceRecordIdentifier, b.sourceRecordIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceActivityIdentifier, b.sourceActivityIdentifier);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.parserVersionNumber, b.parserVersionNumber);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.transitionPhases, b.transitionPhases);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.transitionContributors, b.transitionContributors);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.transitionWarnings, b.transitionWarnings);
            if (r != 0) return r;
            return 0;
        }
    }
}
