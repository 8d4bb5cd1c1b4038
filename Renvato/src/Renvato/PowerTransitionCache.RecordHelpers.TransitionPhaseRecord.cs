// Comparison, equality and hash helpers of PowerTransitionCache.TransitionPhaseRecord, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class PowerTransitionCache
    {
        internal static int ComparePhaseRecords(TransitionPhaseRecord a, TransitionPhaseRecord b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int ComparePhaseRecordsWithComparer(System.Collections.IComparer comp, TransitionPhaseRecord a, TransitionPhaseRecord b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int HashPhaseRecord(System.Collections.IEqualityComparer comp, TransitionPhaseRecord a, Unit unitVar) => RecordOps.Hash(comp, a);
    }
}
