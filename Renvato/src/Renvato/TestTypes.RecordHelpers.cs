using System.Collections;
using Microsoft.FSharp.Core;

// Comparison, equality and hash helpers of the TestTypes records that their CompareTo, Equals
// and GetHashCode members call; each compares the whole record field by field (RecordOps).
// A helper taking n returns a positive n unchanged, as the callers expect.
namespace Renvato
{
  public static partial class TestTypes
  {
    internal static int CompareBatteryScenarioMetrics<T1, T2>(T1 r1, T2 r2, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareBatteryScenarioMetricsUsing<T1, T2>(IComparer comp, T1 r1, T2 r2, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Compare(comp, r1, r2);
    internal static int CompareGroups<T1, T2>(T1 r1, T2 r2, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareGroupsWith<T1, T2>(IComparer comp, T1 r1, T2 r2, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Compare(comp, r1, r2);
    internal static int CompareIteratedSeries<T1, T2>(T1 r1, T2 r2, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareIteratedSubResults<T1, T2>(T1 r1, T2 r2, int n, Microsoft.FSharp.Core.Unit unitVar) => n > 0 ? n : RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareIteratedSubResultsUsing<T1, T2>(IComparer comp, T1 r1, T2 r2, int n, Microsoft.FSharp.Core.Unit unitVar) => n > 0 ? n : RecordOps.Compare(comp, r1, r2);
    internal static int CompareIteratedWith<T1, T2>(IComparer comp, T1 r1, T2 r2, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Compare(comp, r1, r2);
    internal static int CompareScores<T1, T2>(T1 r1, T2 r2, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareScoresWith<T1, T2>(IComparer comp, T1 r1, T2 r2, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Compare(comp, r1, r2);
    internal static int HashGroups<T1>(IEqualityComparer comp, T1 r1, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Hash(comp, r1);
    internal static int HashIterated<T1>(IEqualityComparer comp, T1 r1, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Hash(comp, r1);
    internal static int HashScores<T1>(IEqualityComparer comp, T1 r1, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Hash(comp, r1);
    internal static bool IteratedEqual<T1, T2>(T1 r1, T2 r2, IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Equal(comp, r1, r2);
    internal static bool AreStressResultsEqual<T1, T2>(T1 r1, T2 r2, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.EqualER(r1, r2);
    internal static bool AreStressValuesExactlyEqual<T1, T2>(T1 r1, T2 r2, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.EqualER(r1, r2);
    internal static int CompareStressTitle<T1, T2>(T1 r1, T2 r2, int n, Microsoft.FSharp.Core.Unit unitVar) => n > 0 ? n : RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int CompareSubResults<T1, T2>(T1 r1, T2 r2, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, r1, r2);
    internal static int ComputeStressResultHash<T1>(IEqualityComparer comp, T1 r1, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Hash(comp, r1);
    internal static int CompareStressResultFields<T1, T2>(IComparer comp, T1 r1, T2 r2, int n, Microsoft.FSharp.Core.Unit unitVar) => n > 0 ? n : RecordOps.Compare(comp, r1, r2);
    internal static int CompareSubResultsUsing<T1, T2>(IComparer comp, T1 r1, T2 r2, Microsoft.FSharp.Core.Unit unitVar) => RecordOps.Compare(comp, r1, r2);
  }
}
