// Comparison, equality and hash helpers of ApiTypes.InstalledDriver, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static bool EqualsDriverHeaderWithComparer(InstalledDriver a, InstalledDriver b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool EqualsDriverLeadingFields(InstalledDriver a, InstalledDriver b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
