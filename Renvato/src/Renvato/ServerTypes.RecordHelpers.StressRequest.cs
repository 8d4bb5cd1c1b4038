// Comparison, equality and hash helpers of ServerTypes.StressRequest, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static int CompareStressRequests2(StressRequest a, StressRequest b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareStressRequestsWithComparer(System.Collections.IComparer comp, StressRequest a, StressRequest b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int GetStressRequestHash(System.Collections.IEqualityComparer comp, StressRequest a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool StressRequestEqualsWithComparer(StressRequest a, StressRequest b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool StressRequestEquals(StressRequest a, StressRequest b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
