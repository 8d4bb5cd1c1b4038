/*
 * Helpers turn F# results into options, look up weighted sub-results by key, convert milliseconds
 * to operations per second, and build a canonical JSON string whose SHA-256 hash identifies an
 * envelope. SerializeJTokenToJson is recursive and is the only input to computeResultHash, so any
 * change to its output changes the resulting hashes. ResultHistoryRow holds one stored result with
 * an overall score, four component scores and an optional NPU score behind read-only properties.
 * Its ordering, equality and hashing check id, then insertion time, then overall score, and hand
 * the remaining metrics to RowComparers.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static Renvato.TestTypes;
using Unit = Microsoft.FSharp.Core.Unit;

namespace Renvato;

public static class ResultHelper
{
    /// <summary>
    /// An error result becomes null, which F# treats as None, and the error value is discarded; a
    /// success is wrapped in Some.
    /// </summary>
    public static FSharpOption<TValue> ResultToOption<TValue, TError>(FSharpResult<TValue, TError> result)
    {
        if (result.IsError)
            return null;

        return FSharpOption<TValue>.Some(result.ResultValue);
    }

    /// <summary>
    /// A linear scan returns the weight of the first sub-result whose key matches by ordinal
    /// comparison. A missing key yields 0.0, so callers cannot tell an absent entry from a
    /// zero-weight one.
    /// </summary>
    public static double FindSubResultValue(SubResult[] subResults, string key)
    {
        foreach (SubResult subResult in subResults)
        {
            if (string.Equals(subResult.key, key))
                return subResult.weight;
        }

        return 0.0;
    }

    public static double FindResultValue(Result result, string key)
    {
        return FindSubResultValue(result.testResults, key);
    }

    /// <summary>
    /// Converts a duration in milliseconds to whole operations per second. For example, 4 ms gives
    /// 1 / 0.004 = 250, and 3 ms gives 333.33, which rounds to 333. Zero returns 0.0 instead of
    /// infinity.
    /// </summary>
    public static double OperationsPerSecond(double ms)
    {
        if (ms == 0.0)
            return 0.0;

        return Math.Round(1.0 / (ms / 1000.0), 0);
    }

    /// <summary>
    /// Produces a canonical compact JSON string, so equal content serializes identically whatever
    /// its key order.
    /// </summary>
    public static string SerializeJTokenToJson(JToken token)
    {
        switch (token.Type)
        {
            case JTokenType.Object:
            {
                // Null-valued properties are dropped and keys are sorted ordinally, so
                // {"b":1,"a":null} and {"b":1} both become {"b":1}. Names go through JsonConvert
                // for quoting and escaping.
                var properties = ((JObject)token).Properties()
                    .Where(p => p.Value.Type != JTokenType.Null)
                    .OrderBy(p => p.Name, StringComparer.Ordinal)
                    .Select(p => JsonConvert.SerializeObject(p.Name) + ":" + SerializeJTokenToJson(p.Value));

                return "{" + string.Join(",", properties) + "}";
            }

            case JTokenType.Array:
            {
                // Array order is kept, and each element is canonicalized recursively.
                var items = ((JArray)token).Select(SerializeJTokenToJson);
                return "[" + string.Join(",", items) + "]";
            }

            case JTokenType.Float:
            {
                double value = token.Value<double>();

                // Whole-valued floats are written as integers, so 2.0 becomes 2 and matches an
                // integer token of the same value. Infinity and NaN skip the cast.
                if (value == Math.Floor(value)
                    && !double.IsInfinity(value)
                    && !double.IsNaN(value))
                {
                    return ((long)value).ToString(CultureInfo.InvariantCulture);
                }

                return JsonConvert.SerializeObject(token, Formatting.None);
            }

            default:
                // Strings, integers, booleans, nulls and other scalars use Json.NET's compact
                // form.
                return JsonConvert.SerializeObject(token, Formatting.None);
        }
    }

    // The content hash of an envelope: SHA-256 (lowercase hex) of its canonical JSON from
    // SerializeJTokenToJson, so key order and null fields do not change it.
    public static string computeResultHash(JToken token)
    {
        var bytes = System.Text.Encoding.UTF8.GetBytes(SerializeJTokenToJson(token));
        return Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(bytes)).ToLowerInvariant();
    }

    internal static string FormatScore(double score)
    {
        // Rounds half away from zero and prints one decimal with a dot in every culture. For
        // example, 2.25 gives 2.3 and 7 gives 7.0.
        return Math.Round(score, 1, MidpointRounding.AwayFromZero)
            .ToString("F1", CultureInfo.InvariantCulture);
    }
}

[Serializable]
public sealed class ResultHistoryRow : IEquatable<ResultHistoryRow>, IStructuralEquatable, IComparable<ResultHistoryRow>, IComparable, IStructuralComparable
{
    /// <summary>
    /// These are the backing fields for the read-only properties below. NpuScoreValue is null when
    /// there is no NPU score.
    /// </summary>
    internal string IdValue;
    internal string InsertedAtValue;
    internal double ScoreValue;
    internal double CpuScoreValue;
    internal double GpuScoreValue;
    internal double DiskScoreValue;
    internal double RamScoreValue;
    internal FSharpOption<double> NpuScoreValue;

    public ResultHistoryRow(string id, string insertedAt, double score, double cpuScore, double gpuScore, double diskScore, double ramScore, FSharpOption<double> npuScore)
    {
        IdValue = id;
        InsertedAtValue = insertedAt;
        ScoreValue = score;
        CpuScoreValue = cpuScore;
        GpuScoreValue = gpuScore;
        DiskScoreValue = diskScore;
        RamScoreValue = ramScore;
        NpuScoreValue = npuScore;
    }

    public string id => IdValue;

    public string insertedAt => InsertedAtValue;

    public double score => ScoreValue;

    public double cpuScore => CpuScoreValue;

    public double gpuScore => GpuScoreValue;

    public double diskScore => DiskScoreValue;

    public double ramScore => RamScoreValue;

    public FSharpOption<double> npuScore => NpuScoreValue;

    public override string ToString()
    {
        // The printf format string comes from ResourceDecoder and is applied to the whole row.
        var format = new PrintfFormat<FSharpFunc<ResultHistoryRow, string>, Unit, string, string, ResultHistoryRow>(ResourceDecoder.LookupString(-1293266506));
        return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ResultHistoryRow, string>>(format).Invoke(this);
    }

    /// <summary>
    /// The ordered comparisons settle ordinary numbers. Only when none of them holds, as when a NaN
    /// is involved, does the supplied comparer decide.
    /// </summary>
    private static int CompareScore(double left, double right, IComparer comparer)
    {
        if (left < right)
            return -1;
        if (left > right)
            return 1;
        if (left == right)
            return 0;

        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left, right);
    }

    /// <summary>
    /// Rows are ordered by id, then insertedAt, both compared ordinally, then by overall score. A
    /// negative score result returns at once; otherwise it is passed with both rows to RowComparers
    /// for the other metrics. A null argument is treated as smaller than this row.
    /// </summary>
    public int CompareTo(ResultHistoryRow obj)
    {
        if (obj == null)
            return 1;

        int result = string.CompareOrdinal(IdValue, obj.IdValue);
        if (result != 0)
            return result;

        result = string.CompareOrdinal(InsertedAtValue, obj.InsertedAtValue);
        if (result != 0)
            return result;

        result = CompareScore(ScoreValue, obj.ScoreValue, LanguagePrimitives.GenericComparer);
        if (result < 0)
            return result;

        return RowComparers.CompareResultHistoryMetrics(this, obj, result, null);
    }

    public int CompareTo(object obj)
    {
        // A non-row argument makes the cast throw.
        return CompareTo((ResultHistoryRow)obj);
    }

    /// <summary>
    /// This follows the same ordering as the typed CompareTo, but the supplied comparer handles NaN
    /// scores and the metric comparison.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
        var other = (ResultHistoryRow)obj;
        if (other == null)
            return 1;

        int result = string.CompareOrdinal(IdValue, other.IdValue);
        if (result != 0)
            return result;

        result = string.CompareOrdinal(InsertedAtValue, other.InsertedAtValue);
        if (result != 0)
            return result;

        result = CompareScore(ScoreValue, other.ScoreValue, comp);
        if (result < 0)
            return result;

        return RowComparers.CompareResultHistoryMetricsWith(comp, this, other, result, null);
    }

    public int GetHashCode(IEqualityComparer comp)
    {
        return RowComparers.HashResultHistoryRow(comp, this, null);
    }

    public override int GetHashCode()
    {
        // Hashes through RowComparers with F#'s generic equality comparer.
        return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(ResultHistoryRow obj, IEqualityComparer comp)
    {
        return RowComparers.EqualsResultHistoryRow(this, obj, comp, null);
    }

    public bool Equals(object obj, IEqualityComparer comp)
    {
        if (obj is ResultHistoryRow other)
            return Equals(other, comp);

        return false;
    }

    /// <summary>
    /// Compares id and insertedAt, then the score with NaN counted equal to NaN, before
    /// RowComparers checks the remaining metrics.
    /// </summary>
    public bool Equals(ResultHistoryRow obj)
    {
        if (obj == null)
            return false;

        if (!string.Equals(IdValue, obj.IdValue))
            return false;

        if (!string.Equals(InsertedAtValue, obj.InsertedAtValue))
            return false;

        double left = ScoreValue;
        double right = obj.ScoreValue;
        bool scoresEqual = left == right || (double.IsNaN(left) && double.IsNaN(right));
        if (!scoresEqual)
            return false;

        return RowComparers.EqualsResultHistoryMetrics(this, obj, null);
    }

    public override bool Equals(object obj)
    {
        if (obj is ResultHistoryRow other)
            return Equals(other);

        return false;
    }
}
