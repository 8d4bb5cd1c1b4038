// Comparison, equality and hash helpers of ApiTypes.StorageHealthEntry, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareStorageHealth(StorageHealthEntry a, StorageHealthEntry b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareStorageHealthWithComparer(System.Collections.IComparer comp, StorageHealthEntry a, StorageHealthEntry b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int GetStorageHealthHashCode(System.Collections.IEqualityComparer comp, StorageHealthEntry a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool IsStorageHealthEqualWithComparer(StorageHealthEntry a, StorageHealthEntry b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool IsStorageHealthEqual(StorageHealthEntry a, StorageHealthEntry b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
