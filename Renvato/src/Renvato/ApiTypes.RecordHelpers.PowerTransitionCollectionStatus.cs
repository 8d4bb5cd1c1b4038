// Comparison, equality and hash helpers of ApiTypes.PowerTransitionCollectionStatus, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int ComparePowerCollectionStatus(PowerTransitionCollectionStatus a, PowerTransitionCollectionStatus b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int ComparePowerCollectionStatusWith(System.Collections.IComparer comp, PowerTransitionCollectionStatus a, PowerTransitionCollectionStatus b, Unit unitVar) => RecordOps.Compare(comp, a, b);
    }
}
