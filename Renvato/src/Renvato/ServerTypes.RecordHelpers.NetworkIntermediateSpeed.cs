// Comparison, equality and hash helpers of ServerTypes.NetworkIntermediateSpeed, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static int CompareIntermediateSpeeds(NetworkIntermediateSpeed a, NetworkIntermediateSpeed b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareIntermediateSpeedsWithComparer(System.Collections.IComparer comp, NetworkIntermediateSpeed a, NetworkIntermediateSpeed b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int GetIntermediateSpeedHash(System.Collections.IEqualityComparer comp, NetworkIntermediateSpeed a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool IntermediateSpeedEquals(NetworkIntermediateSpeed a, NetworkIntermediateSpeed b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);
    }
}
