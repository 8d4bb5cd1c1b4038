// Comparison, equality and hash helpers of ApiTypes.SystemSnapshotDetail, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int HashSystemSnapshotDetail(System.Collections.IEqualityComparer comp, SystemSnapshotDetail a, Unit unitVar) => RecordOps.Hash(comp, a);
    }
}
