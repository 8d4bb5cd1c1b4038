// Comparison, equality and hash helpers of ApiTypes.ConfigObservation: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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
    }
}
