// Comparison, equality and hash helpers of ApiTypes.PowerTransition, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareTransitionBase(System.Collections.IComparer comp, PowerTransition a, object o2, PowerTransition b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int GetTransitionHashCode(System.Collections.IEqualityComparer comp, PowerTransition a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool TransitionTimingEqual(PowerTransition a, PowerTransition b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool TransitionLabelEqual(PowerTransition a, PowerTransition b, Unit unitVar) => RecordOps.EqualER(a, b);

        internal static int ComparePowerTransitions(PowerTransition a, PowerTransition b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    }
}
