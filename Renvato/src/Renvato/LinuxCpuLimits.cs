/*
 * Pulls CPU figures out of Linux text. FindCpuTimes picks the first line that begins with
 * "total_usec ", and ParseCpuTimes turns that line's numbers into a pair: the eighth value and the
 * sum of the first eight. ComputeUsagePercent turns two such readings, taken at different times,
 * into a percentage. ParseLimitPairs keeps only the key/value pairs that LimitPairParser
 * recognises. The two nested function objects are shared singletons passed to F# collection
 * helpers.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static class LinuxCpuLimits
{
    public static FSharpOption<Tuple<double, double>> FindCpuTimes(string text)
    {
        // Splitting on '\n' leaves any trailing '\r' on each line, and ParseCpuTimes strips it
        // from each field. Only the first matching line is used.
        var matchValue = Microsoft.FSharp.Collections.ArrayModule.TryFind(CpuLinePrefixMatcher.Instance, text.Split('\n'));

        if (matchValue == null)
        {
            return null;
        }

        return ParseCpuTimes(matchValue, null);
    }

    [CompilationArgumentCounts(new[] { 2, 2 })]
    public static FSharpOption<double> ComputeUsagePercent(double usageStart, double timeStart, double usageEnd, double timeEnd)
    {
        var deltaTimeSeconds = timeEnd - timeStart;

        // Returns None when time did not advance or usage went down. For example, usage 1.0 to 1.5
        // over times 10 to 11 gives 100 × 0.5 / 1 = 50.
        return deltaTimeSeconds <= 0.0 || usageEnd < usageStart ? null : FSharpOption<double>.Some(100.0 * (usageEnd - usageStart) / deltaTimeSeconds);
    }

    public static FSharpList<Tuple<string, double>> ParseLimitPairs(FSharpList<Tuple<string, string>> pairs)
    {
        // Pairs with an unrecognised key or an unparseable value are dropped, and the rest keep
        // their input order.
        return Microsoft.FSharp.Collections.ListModule.Choose(LimitPairParser.LineParser, pairs);
    }

    public static FSharpList<Tuple<string, double, string>> EmptyLimits()
    {
        return FSharpList<Tuple<string, double, string>>.Empty;
    }

    internal static FSharpOption<Tuple<double, double>> ParseCpuTimes(FSharpOption<string> lineOption, Unit unit)
    {
        string[] fields;
        double[] values;
        int count;
        double[] parsed;
        string field;
        double[] head;

        var line = lineOption.Value;
        // The first token is the matched prefix, so it is skipped. RemoveEmptyEntries stops
        // repeated spaces from producing empty fields.
        fields = Microsoft.FSharp.Collections.ArrayModule.Skip(1, line.Split(' ', StringSplitOptions.RemoveEmptyEntries))!;
        parsed = new double[fields.Length];
        var index = 0;

        while (index < parsed.Length)
        {
            field = fields[index];
            // double.Parse throws on any non-numeric field instead of yielding None.
            parsed[index] = double.Parse(field?.Replace("\r", string.Empty)!, NumberStyles.AllowLeadingSign | NumberStyles.Float, CultureInfo.InvariantCulture);
            index++;
        }

        values = parsed;

        // Once there are at least eight values, the copy below always takes exactly eight. The sum
        // therefore covers indices 0 to 7, including the eighth value itself, so values 1 to 8
        // give the pair (8, 36).
        if (values.Length < 8)
        {
            return null;
        }

        var eighthValue = values[7];
        count = values.Length;
        var lastIndex = 7 >= count ? count - 1 : 7;
        var takeCount = lastIndex + 1;

        if (takeCount <= 0)
        {
            head = [];
        } else
        {
            parsed = new double[takeCount];
            Array.Copy(values, 0, parsed, 0, takeCount);
            head = parsed;
        }

        values = head;
        var total = 0.0;
        index = 0;

        while (index < values.Length)
        {
            var element = values[index];
            total += element;
            index++;
        }

        return FSharpOption<Tuple<double, double>>.Some(new Tuple<double, double>(eighthValue, total));
    }

    [Serializable]
    internal sealed class LimitPairParser : FSharpFunc<Tuple<string, string>, FSharpOption<Tuple<string, double>>>
    {
        [DebuggerNonUserCode]
        internal LimitPairParser()
        {
        }

        internal static readonly LimitPairParser LineParser = new LimitPairParser();

        public override FSharpOption<Tuple<string, double>> Invoke(Tuple<string, string> pair)
        {
            // Keys are trimmed and compared case-sensitively. Accepted values are divided by one
            // million, so 250000 becomes 0.25.
            var key = pair.Item1.Trim();
            var parsed = double.TryParse(pair.Item2.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.Float, CultureInfo.InvariantCulture, out var value);

            if (string.Equals(key, "microseconds"))
            {
                if (!parsed)
                {
                    return null;
                }

                return FSharpOption<Tuple<string, double>>.Some(new Tuple<string, double>("quotaMicroseconds", value / 1000000d));
            }

            if (string.Equals(key, "period_us") && parsed)
            {
                return FSharpOption<Tuple<string, double>>.Some(new Tuple<string, double>("periodMicroseconds", value / 1000000d));
            }

            return null;
        }
    }

    [Serializable]
    internal sealed class CpuLinePrefixMatcher : FSharpFunc<string, bool>
    {
        [DebuggerNonUserCode]
        internal CpuLinePrefixMatcher()
        {
        }

        internal static readonly CpuLinePrefixMatcher Instance = new CpuLinePrefixMatcher();

        public override bool Invoke(string line)
        {
            // The trailing space stops longer keys that share this prefix from matching.
            return line.StartsWith("total_usec ");
        }
    }
}
