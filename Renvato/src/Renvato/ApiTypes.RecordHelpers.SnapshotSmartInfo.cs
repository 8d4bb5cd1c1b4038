// Comparison, equality and hash helpers of ApiTypes.SnapshotSmartInfo, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static bool EqualsSmartInfoHead(SnapshotSmartInfo a, SnapshotSmartInfo b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool EqualsSmartInfoDefault(SnapshotSmartInfo a, SnapshotSmartInfo b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
