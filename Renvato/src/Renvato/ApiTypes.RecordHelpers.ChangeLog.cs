// Comparison, equality and hash helpers of ApiTypes.ChangeLog, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareChangeLogsFromOrder(ChangeLog a, ChangeLog b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareChangeLogsFromWithComparer(System.Collections.IComparer comp, ChangeLog a, ChangeLog b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(comp, a, b);

        internal static int ChangeLogHashCode(System.Collections.IEqualityComparer comp, ChangeLog a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool ChangeLogsEqualWithComparer(ChangeLog a, ChangeLog b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool ChangeLogsEqual(ChangeLog a, ChangeLog b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
