// Comparison, equality and hash helpers of ServerTypes.PatchesResponse, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static int ComparePatchesResponseOrNull(PatchesResponse a, PatchesResponse b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int ComparePatchesResponseAsObject(System.Collections.IComparer comp, PatchesResponse a, object o2, PatchesResponse b, Unit unitVar) => RecordOps.Compare(comp, a, b);

        internal static int GetPatchesResponseHash(System.Collections.IEqualityComparer comp, PatchesResponse a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool PatchesResponseEqualsWithComparer(PatchesResponse a, PatchesResponse b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool PatchesResponseEquals(PatchesResponse a, PatchesResponse b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
