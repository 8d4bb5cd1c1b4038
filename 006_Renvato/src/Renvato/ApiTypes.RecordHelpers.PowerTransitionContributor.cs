// Comparison, equality and hash helpers of ApiTypes.PowerTransitionContributor: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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

        // Every field in declaration order (the callers have already settled the leading ones).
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
    }
}
