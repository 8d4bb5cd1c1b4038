// Comparison, equality and hash helpers of ApiTypes.SnapshotBattery, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareBatteries(SnapshotBattery a, SnapshotBattery b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareBatteryFields(SnapshotBattery a, SnapshotBattery b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    }
}
