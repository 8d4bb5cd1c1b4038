/*
 * Runs an NPU benchmark and turns the measured scores into benchmark sub-results or a JSON
 * summary. GetResultJson runs the models in-process and serializes one NpuTestResult.
 * RunBenchmarkSuite checks that an NPU is reported and that the step key matches, then calls
 * RunNpuBenchmark. RunNpuBenchmark finds or downloads a resource directory when the NPU name calls
 * for one and hands its path to RunNpuTool. RunNpuTool sets an environment variable to that path
 * only while an external command runs, restores it afterwards, and parses the command's JSON
 * output into NpuTestResult. A failed download or an exception in RunNpuBenchmark yields
 * DefaultResults, and the compare, hash and equality helpers give NpuTestResult its field-by-field
 * ordering and equality.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Renvato.Npu;
using static Microsoft.FSharp.Core.ExtraTopLevelOperators;
using static Microsoft.FSharp.Core.LanguagePrimitives;
using static Renvato.Npu.ExecutionProvider;
using NpuUtils = Renvato.Npu.ExecutionProvider;
using Unit = Microsoft.FSharp.Core.Unit;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class NpuTest
{
    /// <summary>
    /// Builds a placeholder NPU sub-result under the given name: score -1, no sensor data and
    /// neither optional field set. The -1 score matches the score RunNpuTool's fallback record uses
    /// when the tool's output cannot be parsed.
    /// </summary>
    internal static TestTypes.SubResult CreateNpuResult(string a)
    {
        var fsharpList = FSharpList<TestTypes.SensorData>.Empty;
        return new TestTypes.SubResult(TestTypes.Group.Npu, a, -1, fsharpList, null, null);
    }

    /// <summary>
    /// Shared fallback array returned by every failure path in this module, so callers always get a
    /// result array and never an exception from RunNpuBenchmark.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static TestTypes.SubResult[] DefaultResults
    {
        get
        {
            return BenchmarkDefaults.BenchmarkSubResults;
        }
    }

    public static string GetResultJson()
    {
        // Fresh system information supplies the NPU name and driver version that the in-process
        // model run needs.
        InfoTypes.SystemInfo systemInfo = WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(false, false, SystemInfoCache.ClockProbe.Precise));
        NpuRunResult npuRunResult = NpuUtils.RunModels(systemInfo.NpuInfo.Name, systemInfo.NpuInfo.DriverVersion);
        // Primary and secondary outcomes fill the record's two halves in the same order. Each
        // average comes from AverageRounded, so an empty value array gives -1 instead of a
        // division by zero. For example, primary values [10.123, 20.456] sum to 30.579, divide to
        // 15.2895 and round to 15.29. AverageOption turns an empty array into None, so the sample
        // field carries no array.
        NpuTestResult npuTestResult = new NpuTestResult(npuRunResult.primaryOutcome.Rate, AverageRounded(npuRunResult.primaryValues), AverageOption(npuRunResult.primaryValues), npuRunResult.primaryOutcome.LowerBound, npuRunResult.primaryOutcome.UpperBound, npuRunResult.primaryOutcome.Converged, npuRunResult.secondaryOutcome.Rate, AverageRounded(npuRunResult.secondaryValues), AverageOption(npuRunResult.secondaryValues), npuRunResult.secondaryOutcome.LowerBound, npuRunResult.secondaryOutcome.UpperBound, npuRunResult.secondaryOutcome.Converged);
        // Formatting.None writes the JSON on a single line with no indentation.
        return JsonConvert.SerializeObject(npuTestResult, Formatting.None, Extensions.SerializerSettings);
    }

    /// <summary>
    /// Maps to the short default timeout; RunNpuBenchmark passes it as the last timeout argument of
    /// the download call.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static TimeSpan DownloadTimeout
    {
        get
        {
            return BenchmarkDefaults.ShortTimeout;
        }
    }

    /// <summary>
    /// Maps to the long default timeout; RunNpuBenchmark passes it first to the download call, and
    /// StallWatchdogHandler re-arms its cancellation source with a timeout of this kind on every
    /// tick.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    internal static TimeSpan StallTimeout
    {
        get
        {
            return BenchmarkDefaults.LongTimeout;
        }
    }

    /// <summary>
    /// Returns four NPU sub-results or DefaultResults. The catch around the whole body means no
    /// exception reaches the caller, including exceptions thrown while the tool runs or while its
    /// output is converted.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
    public static TestTypes.SubResult[] RunNpuBenchmark<TKey>(int iterations, TKey key, CancellationToken cancellationToken)
    {
        try
        {
            // Captured before the system query and any download, so the elapsed figure RunNpuTool
            // attaches to each result includes that setup time.
            DateTime dateTime = DateTime.UtcNow;
            InfoTypes.SystemInfo systemInfo = WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(false, false, SystemInfoCache.ClockProbe.Precise));
            FSharpOption<string> npuName = systemInfo.NpuInfo.Name;
            FSharpOption<string> fSharpOption;
            // A resource directory is prepared only when the reported NPU name contains the
            // looked-up text, compared ignoring case. Any other NPU, including a missing name,
            // skips the download entirely.
            if (npuName != null && npuName.Value.Contains(ResourceDecoder.LookupString(-1293244839), StringComparison.OrdinalIgnoreCase))
            {
                // The directory is built relative to the application's base directory, so it does
                // not depend on the current working directory.
                string s = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ResourceDecoder.LookupString(-1293200895), ResourceDecoder.LookupString(-1293334764), ResourceDecoder.LookupString(-1293334778));
                // When the marker file already exists in the directory, that directory is reused
                // and nothing is downloaded. Otherwise the package is downloaded with the stall
                // and overall timeouts and the caller's token.
                fSharpOption = File.Exists(Path.Combine(s, ResourceDecoder.LookupString(-1293247579))) ? FSharpOption<string>.Some(s) : DownloadResources(ResourceDownloadFunc.Instance, StallTimeout, DownloadTimeout, cancellationToken);
            }
            else
            {
                // An empty path is still Some, so the tool runs. RunNpuTool treats a blank path as
                // a request to leave the environment variable unchanged.
                fSharpOption = FSharpOption<string>.Some(string.Empty);
            }
            // None here can only come from the download branch, and it ends the run with
            // DefaultResults without starting the tool.
            if (fSharpOption == null)
            {
                return DefaultResults;
            }
            return RunNpuTool(iterations, cancellationToken, dateTime, fSharpOption, null);
        }
        catch (Exception)
        {
            return DefaultResults;
        }
    }

    /// <summary>
    /// Dispatches one benchmark step. A machine that reports no NPU gets DefaultResults. A reported
    /// NPU with the expected key runs 13 iterations. Any other key throws ApplicationException,
    /// whose message ends with the key; this method does not catch it.
    /// </summary>
    [CompilationArgumentCounts(new int[] { 1, 1 })]
    public static TestTypes.SubResult[] RunBenchmarkSuite(TestTypes.Unit f, CancellationToken cancellationToken)
    {
        InfoTypes.SystemInfo systemInfo = WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(false, false, SystemInfoCache.ClockProbe.Precise));
        if (systemInfo.NpuInfo.Name != null)
        {
            string a = f.key;
            if (string.Equals(a, ResourceDecoder.LookupString(-1293263487)))
            {
                return RunNpuBenchmark<string>(13, f.key, cancellationToken);
            }
            throw new ApplicationException(ResourceDecoder.LookupString(-1293333328) + a);
        }
        return DefaultResults;
    }

    /// <summary>
    /// Default list of benchmark steps, exposed so callers can iterate it and pass each step to
    /// RunBenchmarkSuite.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpList<TestTypes.Unit> DefaultSteps
    {
        get
        {
            return BenchmarkDefaults.DefaultUnits;
        }
    }

    /// <summary>
    /// Ordinary comparisons settle every pair except those where at least one value is NaN, because
    /// NaN fails &lt;, &gt; and ==. Only those pairs reach the supplied comparer, which decides
    /// where NaN sorts. For example, 1.5 against 2.0 returns -1 at once, while NaN against 2.0 is
    /// decided by the comparer.
    /// </summary>
    private static int CompareDouble(IComparer comparer, double x, double y)
    {
        if (x < y)
        {
            return -1;
        }
        if (x > y)
        {
            return 1;
        }
        if (x == y)
        {
            return 0;
        }
        return HashCompare.GenericComparisonWithComparerIntrinsic(comparer, x, y);
    }

    /// <summary>
    /// Last stage of the default ordering: secondary peak, samples, sample count, error count and
    /// validity are compared in that order, and the first non-zero result wins. Option fields use
    /// F# generic comparison, under which None sorts before any Some.
    /// </summary>
    internal static int CompareSecondaryMetrics(NpuTestResult npu, NpuTestResult npu8, Unit u)
    {
        int num = CompareDouble(GenericComparer, npu.SecondaryPeakValue, npu8.SecondaryPeakValue);
        if (num != 0)
        {
            return num;
        }
        num = HashCompare.GenericComparisonWithComparerIntrinsic(GenericComparer, npu.SecondarySamplesValue, npu8.SecondarySamplesValue);
        if (num != 0)
        {
            return num;
        }
        num = HashCompare.GenericComparisonWithComparerIntrinsic(GenericComparer, npu.SecondarySampleCountValue, npu8.SecondarySampleCountValue);
        if (num != 0)
        {
            return num;
        }
        num = HashCompare.GenericComparisonWithComparerIntrinsic(GenericComparer, npu.SecondaryErrorCountValue, npu8.SecondaryErrorCountValue);
        if (num != 0)
        {
            return num;
        }
        return HashCompare.GenericComparisonWithComparerIntrinsic(GenericComparer, npu.SecondaryIsValidValue, npu8.SecondaryIsValidValue);
    }

    /// <summary>
    /// Receives the sample-count comparison from CompareResultOrder, which has already returned any
    /// negative value. A positive value is returned here, so any non-zero sample-count result ends
    /// the comparison and only zero moves on. For example, counts Some 10 against Some 8 return 1
    /// here. Equal counts go on to error count, validity and the secondary average, and then to
    /// CompareSecondaryMetrics.
    /// </summary>
    internal static int CompareStatusThenSecondary(NpuTestResult npu, NpuTestResult npu8, int previous, Unit u)
    {
        if (previous > 0)
        {
            return previous;
        }
        int num = HashCompare.GenericComparisonWithComparerIntrinsic(GenericComparer, npu.ErrorCountValue, npu8.ErrorCountValue);
        if (num != 0)
        {
            return num;
        }
        num = HashCompare.GenericComparisonWithComparerIntrinsic(GenericComparer, npu.IsValidValue, npu8.IsValidValue);
        if (num != 0)
        {
            return num;
        }
        num = CompareDouble(GenericComparer, npu.SecondaryAverageValue, npu8.SecondaryAverageValue);
        if (num != 0)
        {
            return num;
        }
        return CompareSecondaryMetrics(npu, npu8, null);
    }

    /// <summary>
    /// Default ordering for NpuTestResult. Fields are compared in declaration order: average, peak,
    /// samples and sample count first, then the rest through CompareStatusThenSecondary. Two
    /// records with averages 12.0 and 15.0 return -1 at the first step, and no later field is
    /// examined.
    /// </summary>
    internal static int CompareResultOrder(NpuTestResult npu, NpuTestResult npu8, Unit u)
    {
        int num = CompareDouble(GenericComparer, npu.AverageScoreValue, npu8.AverageScoreValue);
        if (num != 0)
        {
            return num;
        }
        num = CompareDouble(GenericComparer, npu.PeakScoreValue, npu8.PeakScoreValue);
        if (num != 0)
        {
            return num;
        }
        num = HashCompare.GenericComparisonWithComparerIntrinsic(GenericComparer, npu.ScoreSamplesValue, npu8.ScoreSamplesValue);
        if (num != 0)
        {
            return num;
        }
        num = HashCompare.GenericComparisonWithComparerIntrinsic(GenericComparer, npu.SampleCountValue, npu8.SampleCountValue);
        if (num < 0)
        {
            return num;
        }
        return CompareStatusThenSecondary(npu, npu8, num, null);
    }

    /// <summary>
    /// Same field order as CompareSecondaryMetrics, but every comparison, including NaN handling in
    /// CompareDouble, goes through the comparer supplied by IStructuralComparable.CompareTo.
    /// </summary>
    internal static int CompareSecondaryMetricsWith(IComparer e, NpuTestResult npu, NpuTestResult npu8, Unit u)
    {
        int num = CompareDouble(e, npu.SecondaryPeakValue, npu8.SecondaryPeakValue);
        if (num != 0)
        {
            return num;
        }
        num = HashCompare.GenericComparisonWithComparerIntrinsic(e, npu.SecondarySamplesValue, npu8.SecondarySamplesValue);
        if (num != 0)
        {
            return num;
        }
        num = HashCompare.GenericComparisonWithComparerIntrinsic(e, npu.SecondarySampleCountValue, npu8.SecondarySampleCountValue);
        if (num != 0)
        {
            return num;
        }
        num = HashCompare.GenericComparisonWithComparerIntrinsic(e, npu.SecondaryErrorCountValue, npu8.SecondaryErrorCountValue);
        if (num != 0)
        {
            return num;
        }
        return HashCompare.GenericComparisonWithComparerIntrinsic(e, npu.SecondaryIsValidValue, npu8.SecondaryIsValidValue);
    }

    /// <summary>
    /// Counterpart of CompareStatusThenSecondary that passes the caller's comparer through to every
    /// remaining field comparison.
    /// </summary>
    internal static int CompareStatusThenSecondaryWith(IComparer e, NpuTestResult npu, NpuTestResult npu8, int previous, Unit u)
    {
        if (previous > 0)
        {
            return previous;
        }
        int num = HashCompare.GenericComparisonWithComparerIntrinsic(e, npu.ErrorCountValue, npu8.ErrorCountValue);
        if (num != 0)
        {
            return num;
        }
        num = HashCompare.GenericComparisonWithComparerIntrinsic(e, npu.IsValidValue, npu8.IsValidValue);
        if (num != 0)
        {
            return num;
        }
        num = CompareDouble(e, npu.SecondaryAverageValue, npu8.SecondaryAverageValue);
        if (num != 0)
        {
            return num;
        }
        return CompareSecondaryMetricsWith(e, npu, npu8, null);
    }

    /// <summary>
    /// Structural ordering entry used by CompareTo(object, IComparer). It keeps the same field
    /// order as CompareResultOrder, so both orderings agree whenever the supplied comparer agrees
    /// with the generic one.
    /// </summary>
    internal static int CompareResultOrderWith(IComparer e, NpuTestResult npu, NpuTestResult npu8, Unit u)
    {
        int num = CompareDouble(e, npu.AverageScoreValue, npu8.AverageScoreValue);
        if (num != 0)
        {
            return num;
        }
        num = CompareDouble(e, npu.PeakScoreValue, npu8.PeakScoreValue);
        if (num != 0)
        {
            return num;
        }
        num = HashCompare.GenericComparisonWithComparerIntrinsic(e, npu.ScoreSamplesValue, npu8.ScoreSamplesValue);
        if (num != 0)
        {
            return num;
        }
        num = HashCompare.GenericComparisonWithComparerIntrinsic(e, npu.SampleCountValue, npu8.SampleCountValue);
        if (num < 0)
        {
            return num;
        }
        return CompareStatusThenSecondaryWith(e, npu, npu8, num, null);
    }

    /// <summary>
    /// Folds all twelve fields into one hash, starting from the last declared field and ending with
    /// AverageScore. Each step adds the constant, the field's hash and a shifted mix of the running
    /// value, with num &lt;&lt; 6 plus num &gt;&gt; 2. Integer overflow wraps silently. The first
    /// step has num at 0, so it yields the constant plus the hash of SecondaryIsValid. Every field
    /// that equality compares is hashed, so equal records hash equally.
    /// </summary>
    internal static int ComputeResultHash(IEqualityComparer a, NpuTestResult npu, Unit u)
    {
        int num = 0;
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(a, npu.SecondaryIsValidValue) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(a, npu.SecondaryErrorCountValue) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(a, npu.SecondarySampleCountValue) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(a, npu.SecondarySamplesValue) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(a, npu.SecondaryPeakValue) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(a, npu.SecondaryAverageValue) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(a, npu.IsValidValue) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(a, npu.ErrorCountValue) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(a, npu.SampleCountValue) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(a, npu.ScoreSamplesValue) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(a, npu.PeakScoreValue) + ((num << 6) + (num >> 2)));
        num = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(a, npu.AverageScoreValue) + ((num << 6) + (num >> 2)));
        return num;
    }

    /// <summary>
    /// Continuation of Equals(NpuTestResult, IEqualityComparer) after average, peak and samples
    /// have matched. It checks sample count through secondary validity and stops at the first
    /// mismatch. The two secondary doubles use ==, under which NaN never matches, while the option
    /// fields go through the supplied comparer.
    /// </summary>
    internal static bool AreSecondaryEqual(NpuTestResult npu, NpuTestResult npu8, IEqualityComparer c, Unit u)
    {
        if (HashCompare.GenericEqualityWithComparerIntrinsic(c, npu.SampleCountValue, npu8.SampleCountValue))
        {
            if (HashCompare.GenericEqualityWithComparerIntrinsic(c, npu.ErrorCountValue, npu8.ErrorCountValue))
            {
                if (HashCompare.GenericEqualityWithComparerIntrinsic(c, npu.IsValidValue, npu8.IsValidValue))
                {
                    if (npu.SecondaryAverageValue == npu8.SecondaryAverageValue)
                    {
                        if (npu.SecondaryPeakValue == npu8.SecondaryPeakValue)
                        {
                            if (HashCompare.GenericEqualityWithComparerIntrinsic(c, npu.SecondarySamplesValue, npu8.SecondarySamplesValue))
                            {
                                if (HashCompare.GenericEqualityWithComparerIntrinsic(c, npu.SecondarySampleCountValue, npu8.SecondarySampleCountValue))
                                {
                                    if (HashCompare.GenericEqualityWithComparerIntrinsic(c, npu.SecondaryErrorCountValue, npu8.SecondaryErrorCountValue))
                                    {
                                        return HashCompare.GenericEqualityWithComparerIntrinsic(c, npu.SecondaryIsValidValue, npu8.SecondaryIsValidValue);
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Continuation of Equals(NpuTestResult) from validity onward. It treats two NaN values as
    /// equal, so equality is reflexive and the record can serve as a dictionary key.
    /// </summary>
    internal static bool AreEqualStructurally(NpuTestResult npu, NpuTestResult npu8, Unit u)
    {
        if (HashCompare.GenericEqualityERIntrinsic(npu.IsValidValue, npu8.IsValidValue))
        {
            double x = npu.SecondaryAverageValue;
            double y = npu8.SecondaryAverageValue;
            bool averageEqual;
            // Equal values match directly. When x is NaN, x != x holds, and the pair counts as
            // equal only if y is NaN too. For example, NaN against NaN is true, NaN against 3.0 is
            // false, and 3.0 against NaN falls to the else branch and is false.
            if (x == y)
            {
                averageEqual = true;
            }
            else if (x != x)
            {
                averageEqual = !(y == y);
            }
            else
            {
                averageEqual = false;
            }
            if (averageEqual)
            {
                x = npu.SecondaryPeakValue;
                y = npu8.SecondaryPeakValue;
                bool peakEqual;
                if (x == y)
                {
                    peakEqual = true;
                }
                else if (x != x)
                {
                    peakEqual = !(y == y);
                }
                else
                {
                    peakEqual = false;
                }
                if (peakEqual)
                {
                    if (HashCompare.GenericEqualityERIntrinsic(npu.SecondarySamplesValue, npu8.SecondarySamplesValue))
                    {
                        if (HashCompare.GenericEqualityERIntrinsic(npu.SecondarySampleCountValue, npu8.SecondarySampleCountValue))
                        {
                            if (HashCompare.GenericEqualityERIntrinsic(npu.SecondaryErrorCountValue, npu8.SecondaryErrorCountValue))
                            {
                                return HashCompare.GenericEqualityERIntrinsic(npu.SecondaryIsValidValue, npu8.SecondaryIsValidValue);
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Mean of the samples rounded to two decimal places, or -1 for an empty array. For example,
    /// [1, 2, 2] sums to 5, divides to 1.666… and returns 1.67. Math.Round defaults to banker's
    /// rounding, so an exact midpoint rounds to the even digit.
    /// </summary>
    internal static double AverageRounded(double[] a)
    {
        if (a.Length > 0)
        {
            if (a == null)
            {
                ArgumentNullException ex = new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
                throw ex;
            }
            if (a.Length == 0)
            {
                ArgumentException ex = new ArgumentException(ErrorStrings.InputArrayEmptyString, ResourceDecoder.LookupString(-1293248135));
                throw ex;
            }
            double num = 0;
            int num2 = 0;
            // A do-while is sound here only because the surrounding check guarantees at least one
            // element.
            do
            {
                num += a[num2];
                num2++;
            }
            while (num2 < a.Length);
            double num3 = num;
            num2 = a.Length;
            return Math.Round(num3 / num2, 2);
        }
        return -1;
    }

    /// <summary>
    /// Wraps the samples, after RoundSamples, as Some when the array has any elements, and returns
    /// None for an empty array. The record can then tell the absence of samples apart from an empty
    /// list.
    /// </summary>
    internal static FSharpOption<double[]> AverageOption(double[] a)
    {
        if (a.Length > 0)
        {
            return FSharpOption<double[]>.Some(RoundSamples(a));
        }
        return null;
    }

    /// <summary>
    /// Packs three optional values into one JSON string. It returns None only when all three are
    /// None; otherwise any None members still appear in the serialized tuple.
    /// </summary>
    internal static FSharpOption<string> SerializeOptions<T1, T2, T3>(FSharpOption<T1> fSharpOption, FSharpOption<T2> fSharpOption2, FSharpOption<T3> fSharpOption3)
    {
        if (fSharpOption == null && fSharpOption2 == null && fSharpOption3 == null)
        {
            return null;
        }
        // The tuple takes the third option first, then the first and the second. For example,
        // count Some 10, errors Some 0 and validity None serialize as (None, 10, 0) in that slot
        // order.
        var json = new OptionTuple<FSharpOption<T3>, FSharpOption<T1>, FSharpOption<T2>>(fSharpOption3, fSharpOption, fSharpOption2);
        return FSharpOption<string>.Some(JsonConvert.SerializeObject(json, Extensions.SerializerSettings));
    }

    /// <summary>
    /// Serializes the rounded sample array when one is present and non-empty, and returns None
    /// otherwise. It uses Json.NET's default settings instead of Extensions.SerializerSettings.
    /// </summary>
    internal static FSharpOption<string> SerializeAverage(FSharpOption<double[]> a)
    {
        if (a != null)
        {
            double[] array = a.Value;
            if (array.Length > 0)
            {
                return FSharpOption<string>.Some(JsonConvert.SerializeObject(RoundSamples(array)));
            }
        }
        return null;
    }

    /// <summary>
    /// Runs the external tool for n iterations and turns its JSON into four sub-results. The caller
    /// must pass Some for log, because its Value is read unconditionally; RunNpuBenchmark only
    /// calls this after ruling out None.
    /// </summary>
    internal static TestTypes.SubResult[] RunNpuTool(int n, CancellationToken cancellationToken, DateTime t, FSharpOption<string> log, Unit u)
    {
        string value = log.Value;
        // The argument list is two fixed arguments followed by the iteration count as text, so 13
        // iterations end the list with "13".
        FSharpList<string> fSharpList = FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293182094), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293195363), FSharpList<string>.Cons(n.ToString(), FSharpList<string>.Empty)));
        // The current value is saved before it is overwritten, so the finally block can put it
        // back.
        string variable = Environment.GetEnvironmentVariable(ResourceDecoder.LookupString(-1293334732));
        // A blank path leaves the variable as it was, so the tool sees whatever the process
        // already had.
        if (!string.IsNullOrWhiteSpace(value))
        {
            Environment.SetEnvironmentVariable(ResourceDecoder.LookupString(-1293334732), (value));
        }

        string str;
        try
        {
            // The runner passes the tool's output through ExternalRunnerFunc, which filters it,
            // before returning it. None means no usable output.
            FSharpOption<string> fSharpOption = RunnerExternal.TryRunCommand(RunnerExternal.PrimaryText, (fSharpList), (TimeoutPolicy.ExtendedTimeout), (ExternalRunnerFunc.Instance), (cancellationToken));
            if (fSharpOption == null)
            {
                // Without output, a fixed fallback text is parsed through the same path as real
                // output.
                str = ResourceDecoder.LookupString(-1293182191);
            }
            else
            {
                str = fSharpOption.Value;
            }
        }
        finally
        {
            // Restoring in finally keeps the temporary value from leaking into later runs, even on
            // exception or cancellation. Setting a null value removes the variable, so a variable
            // that did not exist before is removed again.
            Environment.SetEnvironmentVariable(ResourceDecoder.LookupString(-1293334732), (variable));
        }
        // Fallback record: -1 for all four scores and None for every optional field. It is used
        // when the output cannot be deserialized.
        NpuTestResult npuTestResult = new NpuTestResult(-1, -1, null, null, null, null, -1, -1, null, null, null, null);
        NpuTestResult npuTestResult2;
        try
        {
            // A parse failure of any kind is caught and replaced by the fallback record, so
            // malformed output still produces four results.
            npuTestResult2 = JsonConvert.DeserializeObject<NpuTestResult>(str, Extensions.SerializerSettings);
        }
        catch (Exception)
        {
            npuTestResult2 = npuTestResult;
        }
        NpuTestResult npu = npuTestResult2;
        // The cast binds before the division, so whole elapsed seconds go through integer division
        // by 4. For example, 130.7 seconds becomes 130 and then 32.
        FSharpOption<int> fSharpOption2 = FSharpOption<int>.Some((int)(DateTime.UtcNow - t).TotalSeconds / 4);
        // The primary count, error and validity become one JSON string for the average result, and
        // the secondary ones do the same for the secondary average result.
        FSharpOption<string> fSharpOption3 = SerializeOptions<int, int, bool>(npu.SampleCountValue, npu.ErrorCountValue, npu.IsValidValue);
        // The primary and secondary sample arrays become JSON strings that ride along with the
        // matching peak results.
        FSharpOption<string> fSharpOption4 = SerializeAverage(npu.ScoreSamplesValue);
        FSharpOption<string> fSharpOption5 = SerializeOptions<int, int, bool>(npu.SecondarySampleCountValue, npu.SecondaryErrorCountValue, npu.SecondaryIsValidValue);
        FSharpOption<string> fSharpOption6 = SerializeAverage(npu.SecondarySamplesValue);
        var fsharpList4 = FSharpList<TestTypes.SensorData>.Empty;
        var fsharpList3 = FSharpList<TestTypes.SensorData>.Empty;
        var fsharpList2 = FSharpList<TestTypes.SensorData>.Empty;
        var fsharpList = FSharpList<TestTypes.SensorData>.Empty;
        // The results come in a fixed order: primary average, primary peak, secondary average,
        // secondary peak. Each one carries the same elapsed value and an empty sensor list.
        return new TestTypes.SubResult[]
        {
            new TestTypes.SubResult(TestTypes.Group.Npu, ResourceDecoder.LookupString(-1293228367), npu.AverageScoreValue, fsharpList, fSharpOption3, fSharpOption2),
            new TestTypes.SubResult(TestTypes.Group.Npu, ResourceDecoder.LookupString(-1293228384), npu.PeakScoreValue, fsharpList2, fSharpOption4, fSharpOption2),
            new TestTypes.SubResult(TestTypes.Group.Npu, ResourceDecoder.LookupString(-1293228394), npu.SecondaryAverageValue, fsharpList3, fSharpOption5, fSharpOption2),
            new TestTypes.SubResult(TestTypes.Group.Npu, ResourceDecoder.LookupString(-1293228406), npu.SecondaryPeakValue, fsharpList4, fSharpOption6, fSharpOption2)
        };
    }

    /// <summary>
    /// Immutable record for one NPU test run, holding primary and secondary scores, optional
    /// samples, counts and validity flags. The short JSON property names match the tool's output
    /// keys. The field index in each CompilationMapping follows declaration order, which is the
    /// order the comparison helpers walk; the hash walks that order in reverse.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.RecordType)]
    [Serializable]
    public sealed class NpuTestResult : IEquatable<NpuTestResult>, IStructuralEquatable, IComparable<NpuTestResult>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double AverageScoreValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double PeakScoreValue;

        /// <summary>
        /// None when the run produced no sample array.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double[]> ScoreSamplesValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> SampleCountValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> ErrorCountValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<bool> IsValidValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double SecondaryAverageValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double SecondaryPeakValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double[]> SecondarySamplesValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> SecondarySampleCountValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> SecondaryErrorCountValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<bool> SecondaryIsValidValue;

        /// <summary>
        /// Stores the arguments in declaration order. The parameter names match the JSON keys,
        /// which lets Json.NET bind a constructor with parameters by name when it deserializes.
        /// DynamicDependency keeps the fields and properties from being trimmed away, since
        /// reflection-based serialization needs them.
        /// </summary>
        [DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(NpuTestResult))]
        public NpuTestResult(double t, double l, FSharpOption<double[]> la, FSharpOption<int> n, FSharpOption<int> nq, FSharpOption<bool> fb, double t8, double l8, FSharpOption<double[]> la8, FSharpOption<int> n8, FSharpOption<int> nq8, FSharpOption<bool> fb8)
        {
            AverageScoreValue = t;
            PeakScoreValue = l;
            ScoreSamplesValue = (la);
            SampleCountValue = (n);
            ErrorCountValue = (nq);
            IsValidValue = (fb);
            SecondaryAverageValue = t8;
            SecondaryPeakValue = l8;
            SecondarySamplesValue = (la8);
            SecondarySampleCountValue = (n8);
            SecondaryErrorCountValue = (nq8);
            SecondaryIsValidValue = (fb8);
        }

        [JsonProperty("t")]
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public double AverageScore
        {
            [DebuggerNonUserCode]
            get
            {
                return AverageScoreValue;
            }
        }

        [JsonProperty("l")]
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public double PeakScore
        {
            [DebuggerNonUserCode]
            get
            {
                return PeakScoreValue;
            }
        }

        [JsonProperty("la")]
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public FSharpOption<double[]> ScoreSamples
        {
            [DebuggerNonUserCode]
            get
            {
                return ScoreSamplesValue;
            }
        }

        [JsonProperty("n")]
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public FSharpOption<int> SampleCount
        {
            [DebuggerNonUserCode]
            get
            {
                return SampleCountValue;
            }
        }

        [JsonProperty("nq")]
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public FSharpOption<int> ErrorCount
        {
            [DebuggerNonUserCode]
            get
            {
                return ErrorCountValue;
            }
        }

        [JsonProperty("fb")]
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public FSharpOption<bool> IsValid
        {
            [DebuggerNonUserCode]
            get
            {
                return IsValidValue;
            }
        }

        [JsonProperty("t8")]
        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public double SecondaryAverage
        {
            [DebuggerNonUserCode]
            get
            {
                return SecondaryAverageValue;
            }
        }

        [JsonProperty("l8")]
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public double SecondaryPeak
        {
            [DebuggerNonUserCode]
            get
            {
                return SecondaryPeakValue;
            }
        }

        [JsonProperty("la8")]
        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public FSharpOption<double[]> SecondarySamples
        {
            [DebuggerNonUserCode]
            get
            {
                return SecondarySamplesValue;
            }
        }

        [JsonProperty("n8")]
        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public FSharpOption<int> SecondarySampleCount
        {
            [DebuggerNonUserCode]
            get
            {
                return SecondarySampleCountValue;
            }
        }

        [JsonProperty("nq8")]
        [CompilationMapping(SourceConstructFlags.Field, 10)]
        public FSharpOption<int> SecondaryErrorCount
        {
            [DebuggerNonUserCode]
            get
            {
                return SecondaryErrorCountValue;
            }
        }

        [JsonProperty("fb8")]
        [CompilationMapping(SourceConstructFlags.Field, 11)]
        public FSharpOption<bool> SecondaryIsValid
        {
            [DebuggerNonUserCode]
            get
            {
                return SecondaryIsValidValue;
            }
        }

        /// <summary>
        /// Formats the whole record through an F# printf-style formatter whose format string comes
        /// from a resource lookup.
        /// </summary>
        public override string ToString()
        {
            FSharpFunc<NpuTestResult, string> fSharpFunc = PrintFormatToString(new PrintfFormat<FSharpFunc<NpuTestResult, string>, Unit, string, string, NpuTestResult>(ResourceDecoder.LookupString(-1293266506)));
            return fSharpFunc.Invoke(this);
        }

        /// <summary>
        /// Orders a non-null record after null, and otherwise defers to CompareResultOrder.
        /// </summary>
        public int CompareTo(NpuTestResult obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    return CompareResultOrder(this, obj, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The cast throws InvalidCastException for an object of any other type.
        /// </summary>
        public int CompareTo(object obj)
        {
            return CompareTo((NpuTestResult)obj);
        }

        /// <summary>
        /// Structural comparison with a caller-supplied comparer. Null handling matches the typed
        /// CompareTo, and a non-NpuTestResult argument throws on the cast.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            NpuTestResult npuTestResult2 = (NpuTestResult)obj;
            if (this != null)
            {
                if (npuTestResult2 != null)
                {
                    return CompareResultOrderWith(comp, this, npuTestResult2, null);
                }
                return 1;
            }
            if (npuTestResult2 != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Hashes with the supplied comparer through ComputeResultHash.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return ComputeResultHash(comp, this, null);
            }
            return 0;
        }

        /// <summary>
        /// The default hash uses F#'s generic equality comparer, so it agrees with the structural
        /// hash under that comparer.
        /// </summary>
        public sealed override int GetHashCode()
        {
            return GetHashCode(GenericEqualityComparer);
        }

        /// <summary>
        /// Comparer-based equality. Average, peak and samples are checked here, with NaN never
        /// matching, and AreSecondaryEqual checks the remaining fields in declaration order.
        /// </summary>
        public bool Equals(NpuTestResult obj, IEqualityComparer comp)
        {
            if (this == null)
            {
                return obj == null;
            }
            if (obj != null && AverageScoreValue == obj.AverageScoreValue && PeakScoreValue == obj.PeakScoreValue && HashCompare.GenericEqualityWithComparerIntrinsic(comp, ScoreSamplesValue, obj.ScoreSamplesValue))
            {
                return AreSecondaryEqual(this, obj, comp, null);
            }
            return false;
        }

        /// <summary>
        /// Any object that is not an NpuTestResult, including null, is unequal.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (!(obj is NpuTestResult npu))
            {
                return false;
            }
            return Equals(npu, comp);
        }

        /// <summary>
        /// Default equality walks the fields in declaration order and treats two NaN scores as
        /// equal, so it stays consistent with GetHashCode for use in hashed collections. From
        /// validity onward the check continues in AreEqualStructurally.
        /// </summary>
        public bool Equals(NpuTestResult obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    double x = AverageScoreValue;
                    double y = obj.AverageScoreValue;
                    bool averageEqual;
                    if (x == y)
                    {
                        averageEqual = true;
                    }
                    else if (x != x)
                    {
                        averageEqual = !(y == y);
                    }
                    else
                    {
                        averageEqual = false;
                    }
                    if (averageEqual)
                    {
                        x = PeakScoreValue;
                        y = obj.PeakScoreValue;
                        bool peakEqual;
                        if (x == y)
                        {
                            peakEqual = true;
                        }
                        else if (x != x)
                        {
                            peakEqual = !(y == y);
                        }
                        else
                        {
                            peakEqual = false;
                        }
                        if (peakEqual)
                        {
                            if (HashCompare.GenericEqualityERIntrinsic(ScoreSamplesValue, obj.ScoreSamplesValue))
                            {
                                if (HashCompare.GenericEqualityERIntrinsic(SampleCountValue, obj.SampleCountValue))
                                {
                                    if (HashCompare.GenericEqualityERIntrinsic(ErrorCountValue, obj.ErrorCountValue))
                                    {
                                        return AreEqualStructurally(this, obj, null);
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Any object that is not an NpuTestResult, including null, is unequal; otherwise the typed
        /// Equals decides.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            if (!(obj is NpuTestResult npu))
            {
                return false;
            }
            return Equals(npu);
        }
    }

    /// <summary>
    /// Download progress callback that also acts as a stall watchdog. The cancellation source fires
    /// only when no tick arrives within stallTimeout.
    /// </summary>
    [Serializable]
    internal sealed class StallWatchdogHandler : FSharpFunc<AiTypes.AiDownloadTick, Unit>
    {
        public TimeSpan stallTimeout;

        public CancellationTokenSource stall;

        [DebuggerNonUserCode]
        internal StallWatchdogHandler(TimeSpan ft, CancellationTokenSource cs)
        {
            stallTimeout = ft;
            stall = cs;
        }

        public override Unit Invoke(AiTypes.AiDownloadTick evt)
        {
            // CancelAfter replaces any earlier countdown, so each tick pushes the deadline back by
            // the full stall timeout.
            stall.CancelAfter(stallTimeout);
            ReportDownloadProgress(evt.SequenceValue);
            return null;
        }
    }

    /// <summary>
    /// Shared stateless callback that hands raw tool output to FilterOutput before RunNpuTool
    /// parses it.
    /// </summary>
    [Serializable]
    internal sealed class ExternalRunnerFunc : FSharpFunc<string, string>
    {
        internal static readonly ExternalRunnerFunc Instance = new ExternalRunnerFunc();

        [DebuggerNonUserCode]
        internal ExternalRunnerFunc()
        {
        }

        public override string Invoke(string p)
        {
            return RunnerExternal.FilterOutput(p);
        }
    }

    /// <summary>
    /// Shared stateless two-argument closure given to DownloadResources. It forwards the progress
    /// callback and cancellation token to the package download, which yields an asynchronous Result
    /// carrying a string on success or a string on failure.
    /// </summary>
    [Serializable]
    internal sealed class ResourceDownloadFunc : OptimizedClosures.FSharpFunc<FSharpFunc<AiTypes.AiDownloadTick, Unit>, CancellationToken, FSharpAsync<FSharpResult<string, string>>>
    {
        internal static readonly ResourceDownloadFunc Instance = new ResourceDownloadFunc();

        [DebuggerNonUserCode]
        internal ResourceDownloadFunc()
        {
        }

        public override FSharpAsync<FSharpResult<string, string>> Invoke(FSharpFunc<AiTypes.AiDownloadTick, Unit> f, CancellationToken cancellationToken)
        {
            return RyzenAiResources.DownloadPackageAsync(f, cancellationToken);
        }
    }
}
