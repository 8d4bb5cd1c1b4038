using System.Collections;
using Microsoft.FSharp.Core;
using Renvato;

// Row helpers of NetworkHistoryRow whose bodies did not survive; written from its CompareTo
// methods (the fields after the id, in declaration order). RowComparers is shared by the row
// records of several modules, so it is partial.
internal static partial class RowComparers
{
    internal static int CompareNetworkHistoryRow(NetworkHistoryRow left, NetworkHistoryRow right, Unit unit)
    {
        return CompareNetworkHistoryRowWith(LanguagePrimitives.GenericComparer, left, right, unit);
    }

    internal static int CompareNetworkHistoryRowWith(IComparer comp, NetworkHistoryRow left, NetworkHistoryRow right, Unit unit)
    {
        int num = string.CompareOrdinal(left.insertedAtValue, right.insertedAtValue);
        if (num != 0)
            return num;
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, left.qualityScoreValue, right.qualityScoreValue);
        if (num != 0)
            return num;
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, left.downloadMbpsValue, right.downloadMbpsValue);
        if (num != 0)
            return num;
        num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, left.uploadMbpsValue, right.uploadMbpsValue);
        if (num != 0)
            return num;
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, left.latencyMeanValue, right.latencyMeanValue);
    }
}
