// Comparison, equality and hash helpers of ApiTypes.SnapshotGpuPart, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareGpuPart(SnapshotGpuPart a, SnapshotGpuPart b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    }
}
