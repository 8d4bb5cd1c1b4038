// Comparison, equality and hash helpers of ApiTypes.SnapshotStoragePart, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareStoragePartOriginCustom(System.Collections.IComparer comp, SnapshotStoragePart a, SnapshotStoragePart b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int GetStoragePartHashCode(System.Collections.IEqualityComparer comp, SnapshotStoragePart a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EqualsStoragePartOrigin(SnapshotStoragePart a, SnapshotStoragePart b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool StoragePartEquals(SnapshotStoragePart a, SnapshotStoragePart b, Unit unitVar) => RecordOps.EqualER(a, b);

        internal static int CompareStoragePartOrigin(SnapshotStoragePart a, SnapshotStoragePart b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    }
}
