// Comparison, equality and hash helpers of ApiTypes.SnapshotMemoryTimings, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareSnapshotMemoryTimings(SnapshotMemoryTimings a, SnapshotMemoryTimings b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareSnapshotMemoryTimingsWithComparer(System.Collections.IComparer comp, SnapshotMemoryTimings a, SnapshotMemoryTimings b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int HashSnapshotMemoryTimings(System.Collections.IEqualityComparer comp, SnapshotMemoryTimings a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EqualSnapshotMemoryTimings(SnapshotMemoryTimings a, SnapshotMemoryTimings b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);
    }
}
