// Comparison, equality and hash helpers of ServerTypes.PatchesResponse: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePatchesResponseOrNull(PatchesResponse a, PatchesResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ledgerEntries, b.ledgerEntries);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.pendingTotal, b.pendingTotal);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.failedTotal, b.failedTotal);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.lastUpdateTime, b.lastUpdateTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceName, b.sourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.collectionTime, b.collectionTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.rsrStateText, b.rsrStateText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.platformName, b.platformName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.isStale, b.isStale);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int ComparePatchesResponseAsObject(System.Collections.IComparer comp, PatchesResponse a, object o2, PatchesResponse b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ledgerEntries, b.ledgerEntries);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.pendingTotal, b.pendingTotal);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.failedTotal, b.failedTotal);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.lastUpdateTime, b.lastUpdateTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceName, b.sourceName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.collectionTime, b.collectionTime);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.rsrStateText, b.rsrStateText);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.platformName, b.platformName);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.isStale, b.isStale);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int GetPatchesResponseHash(System.Collections.IEqualityComparer comp, PatchesResponse a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.isStale) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.platformName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.rsrStateText) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.collectionTime) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceName) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.lastUpdateTime) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.failedTotal) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.pendingTotal) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ledgerEntries) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool PatchesResponseEqualsWithComparer(PatchesResponse a, PatchesResponse b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ledgerEntries, b.ledgerEntries)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.pendingTotal, b.pendingTotal)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.failedTotal, b.failedTotal)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.lastUpdateTime, b.lastUpdateTime)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceName, b.sourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.collectionTime, b.collectionTime)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.rsrStateText, b.rsrStateText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.platformName, b.platformName)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.isStale, b.isStale);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool PatchesResponseEquals(PatchesResponse a, PatchesResponse b, Unit unitVar)
        {
            if (b == null) return false;
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ledgerEntries, b.ledgerEntries)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.pendingTotal, b.pendingTotal)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.failedTotal, b.failedTotal)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.lastUpdateTime, b.lastUpdateTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceName, b.sourceName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.collectionTime, b.collectionTime)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.rsrStateText, b.rsrStateText)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.platformName, b.platformName)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.isStale, b.isStale);
        }
    }
}
