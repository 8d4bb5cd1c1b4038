// Comparison, equality and hash helpers of ServerTypes.NetworkStatusResponse, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static int CompareStatusResponseMetrics(NetworkStatusResponse a, NetworkStatusResponse b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareStatusResponseMetricsWithComparer(System.Collections.IComparer comp, NetworkStatusResponse a, NetworkStatusResponse b, Unit unitVar) => RecordOps.Compare(comp, a, b);
    }
}
