// Comparison, equality and hash helpers of ApiTypes.WarrantyEntitlement, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareEntitlementsWithChained(System.Collections.IComparer comp, WarrantyEntitlement a, WarrantyEntitlement b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(comp, a, b);

        internal static int HashEntitlement(System.Collections.IEqualityComparer comp, WarrantyEntitlement a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EqualsEntitlementWithComparer(WarrantyEntitlement a, WarrantyEntitlement b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool EqualsEntitlement(WarrantyEntitlement a, WarrantyEntitlement b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
