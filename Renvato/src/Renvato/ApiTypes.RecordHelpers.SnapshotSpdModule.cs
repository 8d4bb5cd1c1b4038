// Comparison, equality and hash helpers of ApiTypes.SnapshotSpdModule, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareSpdModulesAfter(SnapshotSpdModule a, SnapshotSpdModule b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareSpdModulesWithComparerAfter(System.Collections.IComparer comp, SnapshotSpdModule a, SnapshotSpdModule b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(comp, a, b);

        internal static int GetSpdModuleHashCode(System.Collections.IEqualityComparer comp, SnapshotSpdModule a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool SpdModulesEqual(SnapshotSpdModule a, SnapshotSpdModule b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool SpdModulesEqualNanAsEqual(SnapshotSpdModule a, SnapshotSpdModule b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
