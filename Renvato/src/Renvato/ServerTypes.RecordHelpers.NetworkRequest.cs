// Comparison, equality and hash helpers of ServerTypes.NetworkRequest, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static int CompareRequestHeaders(System.Collections.IComparer comp, NetworkRequest a, NetworkRequest b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int GetRequestHash(System.Collections.IEqualityComparer comp, NetworkRequest a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool RequestEqualsWithComparer(NetworkRequest a, NetworkRequest b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool RequestEquals(NetworkRequest a, NetworkRequest b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
