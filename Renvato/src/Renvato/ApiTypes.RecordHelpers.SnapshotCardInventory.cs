// Comparison, equality and hash helpers of ApiTypes.SnapshotCardInventory, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareCardInventoryFlags(SnapshotCardInventory a, SnapshotCardInventory b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareCardInventoryToObject(System.Collections.IComparer comp, SnapshotCardInventory a, object o2, SnapshotCardInventory b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int HashCardInventory(System.Collections.IEqualityComparer comp, SnapshotCardInventory a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EqualsCardInventoryWithComparer(SnapshotCardInventory a, SnapshotCardInventory b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool EqualsCardInventory(SnapshotCardInventory a, SnapshotCardInventory b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
