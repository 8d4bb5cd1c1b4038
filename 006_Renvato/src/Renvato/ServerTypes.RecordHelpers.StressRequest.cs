// Comparison, equality and hash helpers of ServerTypes.StressRequest: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStressRequests2(StressRequest a, StressRequest b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.testsValue, b.testsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.durationValue, b.durationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.executionModeValue, b.executionModeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.shouldSubmitValue, b.shouldSubmitValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.customNameValue, b.customNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagsValue, b.tagsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagSerialValue, b.tagSerialValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagHostnameValue, b.tagHostnameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagUsernameValue, b.tagUsernameValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareStressRequestsWithComparer(System.Collections.IComparer comp, StressRequest a, StressRequest b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.testsValue, b.testsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.durationValue, b.durationValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.executionModeValue, b.executionModeValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.shouldSubmitValue, b.shouldSubmitValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.customNameValue, b.customNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagsValue, b.tagsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagSerialValue, b.tagSerialValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagHostnameValue, b.tagHostnameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagUsernameValue, b.tagUsernameValue);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int GetStressRequestHash(System.Collections.IEqualityComparer comp, StressRequest a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagUsernameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagHostnameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagSerialValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.customNameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.shouldSubmitValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.executionModeValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.durationValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.testsValue) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool StressRequestEqualsWithComparer(StressRequest a, StressRequest b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.testsValue, b.testsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.durationValue, b.durationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.executionModeValue, b.executionModeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.shouldSubmitValue, b.shouldSubmitValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.customNameValue, b.customNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagsValue, b.tagsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagSerialValue, b.tagSerialValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagHostnameValue, b.tagHostnameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagUsernameValue, b.tagUsernameValue);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool StressRequestEquals(StressRequest a, StressRequest b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.testsValue, b.testsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.durationValue, b.durationValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.executionModeValue, b.executionModeValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.shouldSubmitValue, b.shouldSubmitValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.customNameValue, b.customNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagsValue, b.tagsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagSerialValue, b.tagSerialValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagHostnameValue, b.tagHostnameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagUsernameValue, b.tagUsernameValue);
        }
    }
}
