// Comparison, equality and hash helpers of ApiTypes.AgentHealth, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareHealthHeader(AgentHealth a, AgentHealth b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareHealthHeaderWithComparer(System.Collections.IComparer comp, AgentHealth a, AgentHealth b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int ComputeHealthHash(System.Collections.IEqualityComparer comp, AgentHealth a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool AreHealthEqual(AgentHealth a, AgentHealth b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool AreHealthCountsEqual(AgentHealth a, AgentHealth b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
