// Comparison, equality and hash helpers of ApiTypes.OperationRecord, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareRecordFieldsSToV(System.Collections.IComparer comp, OperationRecord a, OperationRecord b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(comp, a, b);

        internal static int GetOperationRecordHashCode(System.Collections.IEqualityComparer comp, OperationRecord a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EqualRecordFieldsSToA(OperationRecord a, OperationRecord b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool EqualRecordFieldsEqToY(OperationRecord a, OperationRecord b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
