// Comparison, equality and hash helpers of ApiTypes.SnapshotMemoryProfile: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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
    }
}
