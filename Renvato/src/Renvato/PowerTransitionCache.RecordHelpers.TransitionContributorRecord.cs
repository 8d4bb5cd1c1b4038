// Comparison, equality and hash helpers of PowerTransitionCache.TransitionContributorRecord, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class PowerTransitionCache
    {
        internal static int CompareContributorsAfterRank(TransitionContributorRecord a, TransitionContributorRecord b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareContributorsWithComparerAfterRank(System.Collections.IComparer comp, TransitionContributorRecord a, TransitionContributorRecord b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(comp, a, b);

        internal static int HashContributor(System.Collections.IEqualityComparer comp, TransitionContributorRecord a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool ContributorsEqualWithComparer(TransitionContributorRecord a, TransitionContributorRecord b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool ContributorsEqual(TransitionContributorRecord a, TransitionContributorRecord b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
