// Comparison, equality and hash helpers of ServerTypes.BatteryStatusResponse, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static int CompareBatteryStatusPrimary(BatteryStatusResponse a, BatteryStatusResponse b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareBatteryStatusSecondaryWith(System.Collections.IComparer comp, BatteryStatusResponse a, BatteryStatusResponse b, Unit unitVar) => RecordOps.Compare(comp, a, b);
    }
}
