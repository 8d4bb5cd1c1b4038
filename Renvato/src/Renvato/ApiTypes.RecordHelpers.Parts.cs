// Comparison, equality and hash helpers of ApiTypes.Parts, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int ComparePartsGroupFive(Parts a, Parts b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareParts(System.Collections.IComparer comp, Parts a, Parts b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int HashParts(System.Collections.IEqualityComparer comp, Parts a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EqualPartsHead(Parts a, Parts b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool EqualPartsExactHead(Parts a, Parts b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
