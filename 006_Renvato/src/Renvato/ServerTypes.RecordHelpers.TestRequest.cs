// Comparison, equality and hash helpers of ServerTypes.TestRequest: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsRequestsWithComparer(TestRequest a, TestRequest b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.enabledFlag, b.enabledFlag)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.shouldCompareValue, b.shouldCompareValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.pathValue, b.pathValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.gpuIdValue, b.gpuIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.threadsValue, b.threadsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.customNameValue, b.customNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.sourceIdValue, b.sourceIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagsValue, b.tagsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagSerialValue, b.tagSerialValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagUsernameValue, b.tagUsernameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.tagHostnameValue, b.tagHostnameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.appTestSuitesValue, b.appTestSuitesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.iterationCount2, b.iterationCount2)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.hardwareTestsValue, b.hardwareTestsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.groupLabel, b.groupLabel);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsRequests(TestRequest a, TestRequest b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.enabledFlag, b.enabledFlag)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.shouldCompareValue, b.shouldCompareValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.pathValue, b.pathValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.gpuIdValue, b.gpuIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.threadsValue, b.threadsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.customNameValue, b.customNameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.sourceIdValue, b.sourceIdValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagsValue, b.tagsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagSerialValue, b.tagSerialValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagUsernameValue, b.tagUsernameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.tagHostnameValue, b.tagHostnameValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.appTestSuitesValue, b.appTestSuitesValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.iterationCount2, b.iterationCount2)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.hardwareTestsValue, b.hardwareTestsValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.groupLabel, b.groupLabel);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareRequestsAll(TestRequest a, TestRequest b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.enabledFlag, b.enabledFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.shouldCompareValue, b.shouldCompareValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.pathValue, b.pathValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.gpuIdValue, b.gpuIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.threadsValue, b.threadsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.customNameValue, b.customNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.sourceIdValue, b.sourceIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagsValue, b.tagsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagSerialValue, b.tagSerialValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagUsernameValue, b.tagUsernameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.tagHostnameValue, b.tagHostnameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.appTestSuitesValue, b.appTestSuitesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.iterationCount2, b.iterationCount2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.hardwareTestsValue, b.hardwareTestsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.groupLabel, b.groupLabel);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareRequestsAllWithComparer(System.Collections.IComparer comp, TestRequest a, TestRequest b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.enabledFlag, b.enabledFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.shouldCompareValue, b.shouldCompareValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.pathValue, b.pathValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.gpuIdValue, b.gpuIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.threadsValue, b.threadsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.customNameValue, b.customNameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.sourceIdValue, b.sourceIdValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagsValue, b.tagsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagSerialValue, b.tagSerialValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagUsernameValue, b.tagUsernameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.tagHostnameValue, b.tagHostnameValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.appTestSuitesValue, b.appTestSuitesValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.iterationCount2, b.iterationCount2);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.hardwareTestsValue, b.hardwareTestsValue);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.groupLabel, b.groupLabel);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int GetRequestHashCode(System.Collections.IEqualityComparer comp, TestRequest a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.groupLabel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.hardwareTestsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.iterationCount2) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.appTestSuitesValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagHostnameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagUsernameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagSerialValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.tagsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.sourceIdValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.customNameValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.threadsValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.gpuIdValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.pathValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.shouldCompareValue) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.enabledFlag) + ((h << 6) + (h >> 2)));
            return h;
        }
    }
}
