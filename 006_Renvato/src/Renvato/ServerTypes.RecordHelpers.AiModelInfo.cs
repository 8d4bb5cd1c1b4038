// Comparison, equality and hash helpers of ServerTypes.AiModelInfo: the calls survived, the helpers did not.
// Each goes over the record's fields in declaration order with F#'s generic comparison/equality/hash.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsModelInfoNanAware(AiModelInfo a, AiModelInfo b, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ModelId, b.ModelId)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.Title, b.Title)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ParamCount, b.ParamCount)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.DefaultFlag, b.DefaultFlag)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.EnabledByDefault, b.EnabledByDefault)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.CardUrl, b.CardUrl)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.ArtifactList, b.ArtifactList)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(a.TargetList, b.TargetList);
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareModelInfo(AiModelInfo a, AiModelInfo b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ModelId, b.ModelId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.Title, b.Title);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ParamCount, b.ParamCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.DefaultFlag, b.DefaultFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.EnabledByDefault, b.EnabledByDefault);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.CardUrl, b.CardUrl);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.ArtifactList, b.ArtifactList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(LanguagePrimitives.GenericComparer, a.TargetList, b.TargetList);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int CompareModelInfoBoxed(System.Collections.IComparer comp, AiModelInfo a, object o2, AiModelInfo b, Unit unitVar)
        {
            int r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ModelId, b.ModelId);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.Title, b.Title);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ParamCount, b.ParamCount);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.DefaultFlag, b.DefaultFlag);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.EnabledByDefault, b.EnabledByDefault);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.CardUrl, b.CardUrl);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.ArtifactList, b.ArtifactList);
            if (r != 0) return r;
            r = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, a.TargetList, b.TargetList);
            if (r != 0) return r;
            return 0;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static int HashModelInfo(System.Collections.IEqualityComparer comp, AiModelInfo a, Unit unitVar)
        {
            int h = 0;
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.TargetList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ArtifactList) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.CardUrl) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.EnabledByDefault) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.DefaultFlag) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ParamCount) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.Title) + ((h << 6) + (h >> 2)));
            h = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, a.ModelId) + ((h << 6) + (h >> 2)));
            return h;
        }

        // Every field in declaration order (the callers have already settled the leading ones).
        internal static bool EqualsModelInfoWithComparer(AiModelInfo a, AiModelInfo b, System.Collections.IEqualityComparer comp, Unit unitVar)
        {
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ModelId, b.ModelId)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.Title, b.Title)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ParamCount, b.ParamCount)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.DefaultFlag, b.DefaultFlag)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.EnabledByDefault, b.EnabledByDefault)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.CardUrl, b.CardUrl)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.ArtifactList, b.ArtifactList)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, a.TargetList, b.TargetList);
        }
    }
}
