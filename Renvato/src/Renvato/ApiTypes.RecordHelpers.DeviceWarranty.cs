// Comparison, equality and hash helpers of ApiTypes.DeviceWarranty, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareWarrantiesChained(DeviceWarranty a, DeviceWarranty b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareWarrantiesWithChained(System.Collections.IComparer comp, DeviceWarranty a, DeviceWarranty b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(comp, a, b);

        internal static int HashWarranty(System.Collections.IEqualityComparer comp, DeviceWarranty a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EqualsWarrantyWithComparer(DeviceWarranty a, DeviceWarranty b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool EqualsWarranty(DeviceWarranty a, DeviceWarranty b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
