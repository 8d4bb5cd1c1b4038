// Comparison, equality and hash helpers of PowerTransitionCache.TransitionContributorRecord: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class PowerTransitionCache
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareContributorsAfterRank(TransitionContributorRecord a, TransitionContributorRecord b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingKey, b.BackingKey);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingGroup, b.BackingGroup);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingLabel, b.BackingLabel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingDescription, b.BackingDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingDetail, b.BackingDetail);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingNote, b.BackingNote);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingOwner, b.BackingOwner);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingLowerBound, b.BackingLowerBound);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingUpperBound, b.BackingUpperBound);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingSource, b.BackingSource);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingReference, b.BackingReference);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.BackingVersion, b.BackingVersion);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareContributorsWithComparerAfterRank(System.Collections.IComparer comp, TransitionContributorRecord a, TransitionContributorRecord b, int num, Unit unitVar)
        {
            if (num != 0) return num;
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingKey, b.BackingKey);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingGroup, b.BackingGroup);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingLabel, b.BackingLabel);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingDescription, b.BackingDescription);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingDetail, b.BackingDetail);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingNote, b.BackingNote);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingOwner, b.BackingOwner);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingLowerBound, b.BackingLowerBound);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingUpperBound, b.BackingUpperBound);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingSource, b.BackingSource);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingReference, b.BackingReference);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.BackingVersion, b.BackingVersion);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int HashContributor(System.Collections.IEqualityComparer comp, TransitionContributorRecord a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingVersion) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingReference) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingSource) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingUpperBound) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingLowerBound) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingOwner) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingNote) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingDetail) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingDescription) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingLabel) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingGroup) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.BackingKey) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool ContributorsEqualWithComparer(TransitionContributorRecord a, TransitionContributorRecord b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingKey, b.BackingKey)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingGroup, b.BackingGroup)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingLabel, b.BackingLabel)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingDescription, b.BackingDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingDetail, b.BackingDetail)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingNote, b.BackingNote)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingOwner, b.BackingOwner)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingLowerBound, b.BackingLowerBound)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingUpperBound, b.BackingUpperBound)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingSource, b.BackingSource)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingReference, b.BackingReference)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.BackingVersion, b.BackingVersion);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool ContributorsEqual(TransitionContributorRecord a, TransitionContributorRecord b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingKey, b.BackingKey)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingGroup, b.BackingGroup)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingLabel, b.BackingLabel)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingDescription, b.BackingDescription)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingDetail, b.BackingDetail)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingNote, b.BackingNote)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingOwner, b.BackingOwner)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingLowerBound, b.BackingLowerBound)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingUpperBound, b.BackingUpperBound)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingSource, b.BackingSource)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingReference, b.BackingReference)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.BackingVersion, b.BackingVersion);
        }
    }
}
