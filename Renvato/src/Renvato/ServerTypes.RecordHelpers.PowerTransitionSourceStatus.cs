// Comparison, equality and hash helpers of ServerTypes.PowerTransitionSourceStatus, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerTypes
    {
        internal static int ComparePowerTransitionSourceStatus(PowerTransitionSourceStatus a, PowerTransitionSourceStatus b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);

        internal static int ComparePowerTransitionSourceStatusWithComparer(System.Collections.IComparer comp, PowerTransitionSourceStatus a, PowerTransitionSourceStatus b, Unit unitVar) => RecordOps.Compare(comp, a, b);
    }
}
