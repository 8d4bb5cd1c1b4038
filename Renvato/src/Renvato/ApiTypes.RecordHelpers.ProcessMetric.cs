// Comparison, equality and hash helpers of ApiTypes.ProcessMetric, each delegating to RecordOps (RecordOpsAndLogComparers.cs) over all fields.
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ApiTypes
    {
        internal static int CompareWithComparerSegmentOne(System.Collections.IComparer comp, ProcessMetric a, ProcessMetric b, Unit unitVar) => RecordOps.Compare(comp, a, b);
    }
}
