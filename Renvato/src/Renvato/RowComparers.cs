using System.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  /// <summary>
  /// The comparison helpers of the grid and history rows (GridNetworkRow, GridResultRow,
  /// GridStressRow, GridVdiRow, ResultHistoryRow, GridAiRow, GridBatteryRow): the whole row, field
  /// by field, through RecordOps. A helper handed the result of the leading fields returns it when
  /// it already decides the order.
  /// </summary>
  internal static class RowComparers
  {
    private static int Then(int previous, IComparer comp, object a, object b) => previous != 0 ? previous : RecordOps.Compare(comp, a, b);

    internal static int CompareNetworkRowCounts<T>(T a, T b, int previous, Unit unitVar) => Then(previous, LanguagePrimitives.GenericComparer, a, b);
    internal static int CompareResultHistoryMetrics<T>(T a, T b, int previous, Unit unitVar) => Then(previous, LanguagePrimitives.GenericComparer, a, b);
    internal static int CompareBatteryRowScores<T>(T a, T b, int previous, Unit unitVar) => Then(previous, LanguagePrimitives.GenericComparer, a, b);
    internal static int CompareNetworkRowCountsWith<T>(IComparer comp, T a, T b, int previous, Unit unitVar) => Then(previous, comp, a, b);
    internal static int CompareResultHistoryMetricsWith<T>(IComparer comp, T a, T b, int previous, Unit unitVar) => Then(previous, comp, a, b);
    internal static int CompareBatteryRowScoresWith<T>(IComparer comp, T a, T b, int previous, Unit unitVar) => Then(previous, comp, a, b);

    internal static int CompareStressRowScores<T>(T a, T b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    internal static int CompareVdiRow<T>(T a, T b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    internal static int CompareAiRow<T>(T a, T b, Unit unitVar) => RecordOps.Compare(LanguagePrimitives.GenericComparer, a, b);
    internal static int CompareStressRowScoresWith<T>(IComparer comp, T a, T b, Unit unitVar) => RecordOps.Compare(comp, a, b);
    internal static int CompareAiRowWith<T>(IComparer comp, T a, T b, Unit unitVar) => RecordOps.Compare(comp, a, b);
    internal static int CompareVdiRowObject<T>(IComparer comp, T a, object obj, T b, Unit unitVar) => RecordOps.Compare(comp, a, b);

    internal static int HashNetworkRow<T>(IEqualityComparer comp, T a, Unit unitVar) => RecordOps.Hash(comp, a);
    internal static int HashResultRow<T>(IEqualityComparer comp, T a, Unit unitVar) => RecordOps.Hash(comp, a);
    internal static int HashStressRow<T>(IEqualityComparer comp, T a, Unit unitVar) => RecordOps.Hash(comp, a);
    internal static int HashVdiRow<T>(IEqualityComparer comp, T a, Unit unitVar) => RecordOps.Hash(comp, a);
    internal static int HashResultHistoryRow<T>(IEqualityComparer comp, T a, Unit unitVar) => RecordOps.Hash(comp, a);
    internal static int HashAiRow<T>(IEqualityComparer comp, T a, Unit unitVar) => RecordOps.Hash(comp, a);
    internal static int HashBatteryRow<T>(IEqualityComparer comp, T a, Unit unitVar) => RecordOps.Hash(comp, a);

    internal static bool EqualsNetworkRowMetrics<T>(T a, T b, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);
    internal static bool EqualsResultRowMetrics<T>(T a, T b, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);
    internal static bool EqualsStressRowFields<T>(T a, T b, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);
    internal static bool EqualsVdiRowFields<T>(T a, T b, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);
    internal static bool EqualsResultHistoryRow<T>(T a, T b, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);
    internal static bool EqualsAiRowTags<T>(T a, T b, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);
    internal static bool EqualsBatteryRowTags<T>(T a, T b, IEqualityComparer comp, Unit unitVar) => RecordOps.Equal(comp, a, b);

    internal static bool EqualsNetworkRow<T>(T a, T b, Unit unitVar) => RecordOps.EqualER(a, b);
    internal static bool EqualsResultRowLabels<T>(T a, T b, Unit unitVar) => RecordOps.EqualER(a, b);
    internal static bool EqualsStressRowMetrics<T>(T a, T b, Unit unitVar) => RecordOps.EqualER(a, b);
    internal static bool EqualsVdiRowMetrics<T>(T a, T b, Unit unitVar) => RecordOps.EqualER(a, b);
    internal static bool EqualsResultHistoryMetrics<T>(T a, T b, Unit unitVar) => RecordOps.EqualER(a, b);
    internal static bool EqualsAiRowFields<T>(T a, T b, Unit unitVar) => RecordOps.EqualER(a, b);
    internal static bool EqualsBatteryRowMetrics<T>(T a, T b, Unit unitVar) => RecordOps.EqualER(a, b);
  }
}
