// Comparison, equality and hash helpers of ApiTypes.PowerTransitionPhase, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int ComparePhases(PowerTransitionPhase a, PowerTransitionPhase b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int ComparePhasesWith(System.Collections.IComparer comp, PowerTransitionPhase a, PowerTransitionPhase b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int HashPhase(System.Collections.IEqualityComparer comp, PowerTransitionPhase a, Unit unitVar) => RecordOps.Hash(comp, a);
    }
}
