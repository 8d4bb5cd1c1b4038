// Comparison, equality and hash helpers of ApiTypes.PatchLedger, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareLedgerFromPrior(PatchLedger a, PatchLedger b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareLedgerFromPriorWithComparer(System.Collections.IComparer comp, PatchLedger a, PatchLedger b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(comp, a, b);

        internal static int GetLedgerHashCode(System.Collections.IEqualityComparer comp, PatchLedger a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EqualsLedgerWithComparer(PatchLedger a, PatchLedger b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool EqualsLedgerPlain(PatchLedger a, PatchLedger b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
