// Comparison, equality and hash helpers of ApiTypes.PowerTransitionContributor, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareContributorsFrom(PowerTransitionContributor a, PowerTransitionContributor b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareContributorsWithFrom(System.Collections.IComparer comp, PowerTransitionContributor a, PowerTransitionContributor b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(comp, a, b);

        internal static int HashContributor(System.Collections.IEqualityComparer comp, PowerTransitionContributor a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool ContributorsEqual(PowerTransitionContributor a, PowerTransitionContributor b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool ContributorsEqualExact(PowerTransitionContributor a, PowerTransitionContributor b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
