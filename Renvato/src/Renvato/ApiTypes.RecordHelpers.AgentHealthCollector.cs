// Comparison, equality and hash helpers of ApiTypes.AgentHealthCollector, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int ComputeCollectorHash(AgentHealthCollector a, Unit unitVar) => RecordOps.Hash(LanguagePrimitives.GenericEqualityComparer, a);
    }
}
