// Comparison, equality and hash helpers of PowerTransitionCache.PowerTransitionRecord, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class PowerTransitionCache
    {
        internal static int ComparePowerTransitionsFromRank(PowerTransitionRecord a, PowerTransitionRecord b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    }
}
