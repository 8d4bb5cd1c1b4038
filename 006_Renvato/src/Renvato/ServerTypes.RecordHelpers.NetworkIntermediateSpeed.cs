// Comparison, equality and hash helpers of ServerTypes.NetworkIntermediateSpeed: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareIntermediateSpeeds(NetworkIntermediateSpeed a, NetworkIntermediateSpeed b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amor, b.amor);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amos, b.amos);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amot, b.amot);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amou, b.amou);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amov, b.amov);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amow, b.amow);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amox, b.amox);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.amoy, b.amoy);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareIntermediateSpeedsWithComparer(System.Collections.IComparer comp, NetworkIntermediateSpeed a, NetworkIntermediateSpeed b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amor, b.amor);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amos, b.amos);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amot, b.amot);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amou, b.amou);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amov, b.amov);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amow, b.amow);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amox, b.amox);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.amoy, b.amoy);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int GetIntermediateSpeedHash(System.Collections.IEqualityComparer comp, NetworkIntermediateSpeed a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amoy) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amox) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amow) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amov) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amou) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amot) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amos) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.amor) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool IntermediateSpeedEquals(NetworkIntermediateSpeed a, NetworkIntermediateSpeed b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amor, b.amor)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amos, b.amos)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amot, b.amot)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amou, b.amou)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amov, b.amov)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amow, b.amow)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amox, b.amox)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.amoy, b.amoy);
        }
    }
}
