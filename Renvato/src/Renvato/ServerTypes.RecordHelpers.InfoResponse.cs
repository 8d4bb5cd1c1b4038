// Comparison, equality and hash helpers of ServerTypes.InfoResponse, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static int CompareInfoResponseTestLists(InfoResponse a, InfoResponse b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareInfoResponseTestListsWith(System.Collections.IComparer comp, InfoResponse a, InfoResponse b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static bool EqualInfoResponsesWithoutComparer(InfoResponse a, InfoResponse b, Unit unitVar) => RecordOps.EqualER(a, b);

        internal static int HashInfoResponse(System.Collections.IEqualityComparer comp, InfoResponse a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EqualInfoResponses(InfoResponse a, InfoResponse b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);
    }
}
