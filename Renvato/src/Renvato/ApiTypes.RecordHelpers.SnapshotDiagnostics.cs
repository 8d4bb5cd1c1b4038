// Comparison, equality and hash helpers of ApiTypes.SnapshotDiagnostics, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareDiagnosticsSecondGroup(SnapshotDiagnostics a, SnapshotDiagnostics b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static bool EqualsDiagnosticsPartOne(SnapshotDiagnostics a, SnapshotDiagnostics b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool EqualsDiagnosticsHead(SnapshotDiagnostics a, SnapshotDiagnostics b, Unit unitVar) => RecordOps.EqualER(a, b);

        internal static int CompareSecondGroupWithComparer(System.Collections.IComparer comp, SnapshotDiagnostics a, SnapshotDiagnostics b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(comp, a, b);

        internal static int GetDiagnosticsHashCode(System.Collections.IEqualityComparer comp, SnapshotDiagnostics a, Unit unitVar) => RecordOps.Hash(comp, a);
    }
}
