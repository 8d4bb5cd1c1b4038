// Comparison, equality and hash helpers of ApiTypes.NetworkFilterSnapshot, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareNetworkFilters(NetworkFilterSnapshot a, NetworkFilterSnapshot b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareNetworkFiltersWith(System.Collections.IComparer comp, NetworkFilterSnapshot a, NetworkFilterSnapshot b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int GetNetworkFilterHashCode(System.Collections.IEqualityComparer comp, NetworkFilterSnapshot a, Unit unitVar) => RecordOps.Hash(comp, a);
    }
}
