// Comparison, equality and hash helpers of ServerTypes.AiModelResolveResponse, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static int CompareModelResolveResponse(AiModelResolveResponse a, AiModelResolveResponse b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareModelResolveResponseWith(System.Collections.IComparer comp, AiModelResolveResponse a, AiModelResolveResponse b, Unit unitVar) => RecordOps.Compare(comp, a, b);
    }
}
