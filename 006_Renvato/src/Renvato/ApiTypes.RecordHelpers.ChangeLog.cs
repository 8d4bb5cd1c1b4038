// Comparison, equality and hash helpers of ApiTypes.ChangeLog: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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
    }
}
