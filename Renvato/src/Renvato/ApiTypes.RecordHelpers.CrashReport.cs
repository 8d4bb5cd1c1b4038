// Comparison, equality and hash helpers of ApiTypes.CrashReport, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareReports(CrashReport a, CrashReport b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareTimestampKeys(System.Collections.IComparer comp, CrashReport a, CrashReport b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int ComputeReportHash(System.Collections.IEqualityComparer comp, CrashReport a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool AreSourceFieldsEqual(CrashReport a, CrashReport b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool AreReportsEqual(CrashReport a, CrashReport b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
