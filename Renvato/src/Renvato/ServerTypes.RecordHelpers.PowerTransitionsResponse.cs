// Comparison, equality and hash helpers of ServerTypes.PowerTransitionsResponse, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static int ComparePowerTransitionsResponses(PowerTransitionsResponse a, PowerTransitionsResponse b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int ComparePowerTransitionsResponsesWithComparer(System.Collections.IComparer comp, PowerTransitionsResponse a, PowerTransitionsResponse b, Unit unitVar) => RecordOps.Compare(comp, a, b);
    }
}
