// Comparison, equality and hash helpers of ApiTypes.PowerTransitionAnalysis, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int ComparePowerTransitionAnalysis(PowerTransitionAnalysis a, PowerTransitionAnalysis b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    }
}
