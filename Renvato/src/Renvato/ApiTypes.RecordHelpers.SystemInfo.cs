// Comparison, equality and hash helpers of ApiTypes.SystemInfo, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static bool EqualsDeviceSection(SystemInfo a, SystemInfo b, System.Collections.IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

        internal static bool EqualsBoardSection(SystemInfo a, SystemInfo b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
