// Comparison, equality and hash helpers of ApiTypes.EventLog, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareEventLogHeader(EventLog a, EventLog b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int CompareEventLogHeaderWithComparer(System.Collections.IComparer comp, EventLog a, EventLog b, int num, Unit unitVar) => num != 0 ? num : RecordOps.Compare(comp, a, b);

        internal static int EventLogHashCode(System.Collections.IEqualityComparer comp, EventLog a, Unit unitVar) => RecordOps.Hash(comp, a);

        internal static bool EventLogsEqual(EventLog a, EventLog b, Unit unitVar) => RecordOps.EqualER(a, b);

        internal static bool EventLogFloatsEqual(EventLog a, EventLog b, Unit unitVar) => RecordOps.EqualER(a, b);
    }
}
