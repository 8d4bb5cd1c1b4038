// Comparison, equality and hash helpers of ServerTypes.TestRequest, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static bool EqualsRequestsWithComparer(TestRequest a, TestRequest b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool EqualsRequests(TestRequest a, TestRequest b, Unit unitVar) => RecordOps.EqualER(a, b);

        internal static int CompareRequestsAll(TestRequest a, TestRequest b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareRequestsAllWithComparer(System.Collections.IComparer comp, TestRequest a, TestRequest b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int GetRequestHashCode(System.Collections.IEqualityComparer comp, TestRequest a, Unit unitVar) => RecordOps.Hash(comp, a);
    }
}
