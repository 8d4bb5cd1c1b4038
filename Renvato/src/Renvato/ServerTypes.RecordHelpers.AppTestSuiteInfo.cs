// Comparison, equality and hash helpers of ServerTypes.AppTestSuiteInfo, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static int CompareSuiteInfosFromPrior(AppTestSuiteInfo a, AppTestSuiteInfo b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareSuiteInfosFromPriorWithComparer(System.Collections.IComparer comp, AppTestSuiteInfo a, AppTestSuiteInfo b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(comp, a, b);

        internal static int GetSuiteInfoHashCode(System.Collections.IEqualityComparer comp, AppTestSuiteInfo a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EqualsSuiteInfos(AppTestSuiteInfo a, AppTestSuiteInfo b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool AppTestSuiteEquals(AppTestSuiteInfo a, AppTestSuiteInfo b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
