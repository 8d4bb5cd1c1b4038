// Comparison, equality and hash helpers of ApiTypes.PatchLedger: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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
    }
}
