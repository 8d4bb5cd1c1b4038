// Comparison, equality and hash helpers of ApiTypes.SnapshotMemoryProfile, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareSnapshotMemoryProfilesPrimary(SnapshotMemoryProfile a, SnapshotMemoryProfile b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareMemoryProfiles(System.Collections.IComparer comp, SnapshotMemoryProfile a, SnapshotMemoryProfile b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int GetMemoryProfileHashCode(System.Collections.IEqualityComparer comp, SnapshotMemoryProfile a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool MemoryProfilesEqual(SnapshotMemoryProfile a, SnapshotMemoryProfile b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool MemoryProfilesEqualNanAsEqual(SnapshotMemoryProfile a, SnapshotMemoryProfile b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
