/*
 * Compares, orders and hashes scenario, test and suite result records, and runs single external
 * tests: it scores a measured value against a baseline, polls the metrics service until it reports
 * warm, reads a file's version text and launches and collects test processes. The comparers walk
 * fields in a fixed order and stop at the first difference, so that order is the sort order.
 * RunTestAsync substitutes placeholders into the test's command line, working directory and
 * environment, then returns an async that starts nothing until it is run. CollectTestResult turns
 * a stopped stopwatch, an exit code and captured output into a passed or failed
 * TestExecutionResult.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Renvato.Sensors;
using BraveBex;

namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        /// <summary>
        /// Field-by-field equality that passes the supplied comparer down to the option-typed
        /// fields; the remaining fields use ordinal string equality, DateTime equality and ==, and
        /// the &amp;&amp; chain stops at the first unequal field.
        /// </summary>
        internal static bool ScenarioEqualsWithComparer(ScenarioExecutionResult a, ScenarioExecutionResult b, IEqualityComparer comparer, Unit unused)
        {
            return string.Equals(a.ScenarioIdValue, b.ScenarioIdValue)
                && DateTime.Equals(a.StartedAtValue, b.StartedAtValue)
                && DateTime.Equals(a.EndedAtValue, b.EndedAtValue)
                && a.DurationValue == b.DurationValue
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comparer, a.ExitCodeValue, b.ExitCodeValue)
                && a.CancelledValue == b.CancelledValue
                && a.TimedOutValue == b.TimedOutValue
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, a.ErrorValue, b.ErrorValue)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, a.StderrValue, b.StderrValue);
        }

        /// <summary>
        /// Same fields and order as ScenarioEqualsWithComparer, but option fields use the built-in
        /// ER equality instead of a supplied comparer, and a null b gives false.
        /// </summary>
        internal static bool ScenarioEquals(ScenarioExecutionResult a, ScenarioExecutionResult b, Unit unused)
        {
            return b != null
                && string.Equals(a.ScenarioIdValue, b.ScenarioIdValue)
                && DateTime.Equals(a.StartedAtValue, b.StartedAtValue)
                && DateTime.Equals(a.EndedAtValue, b.EndedAtValue)
                && a.DurationValue == b.DurationValue
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(a.ExitCodeValue, b.ExitCodeValue)
                && a.CancelledValue == b.CancelledValue
                && a.TimedOutValue == b.TimedOutValue
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(a.ErrorValue, b.ErrorValue)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(a.StderrValue, b.StderrValue);
        }

        /// <summary>
        /// Entry point that orders test results with the F# generic comparer; see
        /// CompareTestResultsWithComparer for the field order.
        /// </summary>
        internal static int CompareTestResults(TestExecutionResult a, TestExecutionResult b, Unit unused)
        {
            return CompareTestResultsWithComparer(LanguagePrimitives.GenericComparer, a, b, null);
        }

        /// <summary>
        /// Lexicographic ordering: Metrics first, then Passed, FailureReason, Duration and Message,
        /// returning the first non-zero result. Measurements, ErrorText and Output are not
        /// consulted, so two results that differ only there compare as 0.
        /// </summary>
        internal static int CompareTestResultsWithComparer(IComparer comparer, TestExecutionResult a, TestExecutionResult b, Unit unused)
        {
            int result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpMap<string, double>>(comparer, a.Metrics, b.Metrics);
            if (result != 0)
            {
                return result;
            }
            // Maps false to 0 and true to 1, so a failed result sorts before a passed one:
            // a.Passed true and b.Passed false gives 1 - 0 = 1.
            result = (a.Passed ? 1 : 0) - (b.Passed ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, a.FailureReason, b.FailureReason);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(comparer, a.Duration, b.Duration);
            if (result != 0)
            {
                return result;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, a.Message, b.Message);
        }

        /// <summary>
        /// Folds the hashes of Message, Duration, FailureReason, Passed, Metrics, Measurements,
        /// ErrorText and Output, the same set of fields TestResultEqualsWithComparer checks, so
        /// equal results hash equally.
        /// </summary>
        internal static int HashTestResult(IEqualityComparer comparer, TestExecutionResult result, Unit unused)
        {
            // Order-sensitive mixing step: new hash = constant + value + (hash << 6) + (hash >>
            // 2), wrapping on overflow because C# arithmetic is unchecked by default. Starting
            // from h = 0 with value 5, the result is the constant plus 5.
            int Mix(int hash, int value) => -1640531527 + (value + ((hash << 6) + (hash >> 2)));

            int h = 0;
            h = Mix(h, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, result.Message));
            h = Mix(h, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<TimeSpan>(comparer, result.Duration));
            h = Mix(h, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, result.FailureReason));
            h = Mix(h, result.Passed ? 1 : 0);
            h = Mix(h, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, double>>(comparer, result.Metrics));
            h = Mix(h, LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpMap<string, double>>(comparer, result.Measurements));
            // Null strings contribute 0 rather than throwing, which matches string.Equals treating
            // two nulls as equal.
            h = Mix(h, result.ErrorText == null ? 0 : result.ErrorText.GetHashCode());
            h = Mix(h, result.Output == null ? 0 : result.Output.GetHashCode());
            return h;
        }

        /// <summary>
        /// Equality over the eight fields the hash uses; a null b gives false, and the map, option
        /// and TimeSpan fields are compared through the supplied comparer.
        /// </summary>
        internal static bool TestResultEqualsWithComparer(TestExecutionResult a, TestExecutionResult b, IEqualityComparer comparer, Unit unused)
        {
            return b != null
                && string.Equals(a.Output, b.Output)
                && string.Equals(a.ErrorText, b.ErrorText)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpMap<string, double>>(comparer, a.Measurements, b.Measurements)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpMap<string, double>>(comparer, a.Metrics, b.Metrics)
                && a.Passed == b.Passed
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, a.FailureReason, b.FailureReason)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<TimeSpan>(comparer, a.Duration, b.Duration)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, a.Message, b.Message);
        }

        /// <summary>
        /// Orders suite results with the F# generic comparer; the field order lives in
        /// CompareSuiteResultsWithComparer.
        /// </summary>
        internal static int CompareSuiteResults(SuiteExecutionResult a, SuiteExecutionResult b, Unit unused)
        {
            return CompareSuiteResultsWithComparer(LanguagePrimitives.GenericComparer, a, b, null);
        }

        /// <summary>
        /// Orders by name (ordinal), then the testResults arrays element-wise through the comparer,
        /// then duration, passed (false before true) and finally output2 (ordinal), returning at
        /// the first difference.
        /// </summary>
        internal static int CompareSuiteResultsWithComparer(IComparer comparer, SuiteExecutionResult a, SuiteExecutionResult b, Unit unused)
        {
            int result = string.CompareOrdinal(a.name, b.name);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TestExecutionResult[]>(comparer, a.testResults, b.testResults);
            if (result != 0)
            {
                return result;
            }
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<TimeSpan>(comparer, a.duration, b.duration);
            if (result != 0)
            {
                return result;
            }
            result = (a.passed ? 1 : 0) - (b.passed ? 1 : 0);
            if (result != 0)
            {
                return result;
            }
            return string.CompareOrdinal(a.output2, b.output2);
        }

        /// <summary>
        /// Wraps the context and the exception's message into an Error result and returns it as an
        /// async that completes at once, so callers can bind it like any other step.
        /// </summary>
        internal static FSharpAsync<FSharpResult<Unit, string>> ReportErrorAsync(string context, Exception error)
        {
            FSharpResult<Unit, string> result = FSharpResult<Unit, string>.NewError(
                string.Concat(ResourceDecoder.LookupString(-1293199493), context, ResourceDecoder.LookupString(-1293200174), error.Message));
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(result);
        }

        /// <summary>
        /// Scores value against the baseline, scaled by baselineScore or 100 when that is absent.
        /// With multiplier 100, reference 2 and value 4, the first scale gives 100 * 2/4 = 50 and
        /// the second gives 100 * 4/2 = 200. The threshold scale gives the full multiplier only
        /// when value &gt;= reference, else 0. Any unmatched scale returns the multiplier. baseline
        /// must be Some, since .Value is read directly.
        /// </summary>
        internal static double ComputeScaledScore(double value, Scoring scoring, FSharpOption<double> baseline, Unit unused)
        {
            double reference = baseline.Value;
            double multiplier = scoring.baselineScore != null ? scoring.baselineScore.Value : 100d;
            string scale = scoring.scoringType;

            if (string.Equals(scale, ResourceDecoder.LookupString(-1293406116)))
            {
                return multiplier * (reference / value);
            }
            if (string.Equals(scale, ResourceDecoder.LookupString(-1293406130)))
            {
                return multiplier * (value / reference);
            }
            if (string.Equals(scale, ResourceDecoder.LookupString(-1293192635)))
            {
                return value >= reference ? multiplier : 0d;
            }
            // The direction-based scale applies only when a direction is set; otherwise control
            // falls through to the plain multiplier.
            if (string.Equals(scale, ResourceDecoder.LookupString(-1293405253)) && scoring.scoreDirection != null)
            {
                string direction = scoring.scoreDirection.Value;
                if (string.Equals(direction, ResourceDecoder.LookupString(-1293405272)))
                {
                    // Floors the score at 1, so a value of 0 scores 1, not 0.
                    return Math.Max(1d, multiplier * (value / reference));
                }
                if (string.Equals(direction, ResourceDecoder.LookupString(-1293405291)))
                {
                    // The inverse ratio is only taken for positive values; zero or negative values
                    // score 1, which avoids dividing by zero.
                    return value > 0d ? Math.Max(1d, multiplier * (reference / value)) : 1d;
                }
            }
            return multiplier;
        }

        /// <summary>
        /// When scoreScale is set, it scores directly from the value without any baseline;
        /// otherwise it defers to ComputeScaledScore when the result carries a baseline. With
        /// neither, the score is a flat 100. scoring must be Some.
        /// </summary>
        internal static double ComputeTestScore(double value, TestResult result, FSharpOption<Scoring> scoring, Unit unused)
        {
            Scoring config = scoring.Value;
            if (config.scoreScale != null)
            {
                double multiplier = config.scoreScale.Value;
                string scale = config.scoringType;
                FSharpOption<string> direction = config.scoreDirection;
                if (string.Equals(scale, ResourceDecoder.LookupString(-1293405253)) && direction != null)
                {
                    if (string.Equals(direction.Value, ResourceDecoder.LookupString(-1293405272)))
                    {
                        // scoreCap limits the value before scaling: with cap 10, scale 5 and value
                        // 30, the score is max(1, 5 * 10) = 50.
                        double capped = config.scoreCap != null ? Math.Min(value, config.scoreCap.Value) : value;
                        return Math.Max(1d, multiplier * capped);
                    }
                    if (string.Equals(direction.Value, ResourceDecoder.LookupString(-1293405291)))
                    {
                        // Inverse scoring divides the scale by the value, so with scale 100 and
                        // value 4 the score is 25, floored at 1. Non-positive values score 1.
                        return value > 0d ? Math.Max(1d, multiplier / value) : 1d;
                    }
                }
                // A scoreScale with any scale or direction other than the two handled above falls
                // back to a flat 100.
                return 100d;
            }
            if (result.BaselineValue != null)
            {
                return ComputeScaledScore(value, config, result.BaselineValue, null);
            }
            return 100d;
        }

        /// <summary>
        /// Polls the metrics manager once per second until it reports Warm, for at most attempts
        /// polls. If attempts runs out, or is zero or negative on entry, it prints a message and
        /// returns normally. Callers cannot tell the two outcomes apart. With attempts = 3 and the
        /// service never warm, it polls three times, sleeps about three seconds and then prints.
        /// </summary>
        internal static void WaitForMetricsService(int attempts)
        {
            while (true)
            {
                if (attempts <= 0)
                {
                    PrintfModule.PrintFormatLineToTextWriter(
                        Console.Out,
                        new PrintfFormat<Unit, TextWriter, Unit, Unit>(ResourceDecoder.LookupString(-1293405311)));
                    return;
                }
                FSharpOption<MetricsManagerStatusReply> status = L2Service.GetMetricsManagerStatus();
                // A missing status reply counts as not ready and uses up an attempt, the same as a
                // cold one.
                if (status != null && status.Value.Warm)
                {
                    return;
                }
                Thread.Sleep(1000);
                attempts = attempts - 1;
            }
        }

        /// <summary>
        /// True only when present metrics exist and their Framecount is positive; absent metrics
        /// give false.
        /// </summary>
        internal static bool HasNonZeroCpuTime(BraveBex.ProcessMetrics metrics)
        {
            if (metrics.PresentMetricsValue.IsSome)
            {
                return metrics.PresentMetricsValue.Value.Framecount > 0L;
            }
            return false;
        }

        /// <summary>
        /// Resolves a file path from the method's path (or a default) with the root folder
        /// substituted, and appends ExecutableName when that path is a directory. It returns an
        /// empty string when the file is missing or the pattern does not match. Otherwise it
        /// returns the trimmed FileVersion or ProductVersion, optionally narrowed by a regex group.
        /// </summary>
        internal static string DetectVersion(FSharpOption<string> rootFolder, VersionDetectionMethod method, Unit unused)
        {
            string searchPath = method.PathText != null ? method.PathText.Value : ResourceDecoder.LookupString(-1293414734);
            string expanded = ReplaceDirectoryPlaceholder(searchPath, rootFolder);

            string path;
            if (Directory.Exists(expanded) && method.ExecutableName != null)
            {
                path = Path.Combine(expanded, method.ExecutableName.Value);
            }
            else
            {
                path = expanded;
            }

            if (!File.Exists(path))
            {
                return string.Empty;
            }

            FileVersionInfo info = FileVersionInfo.GetVersionInfo(path);
            // FileVersion is chosen only when FieldName matches the looked-up name; any other or
            // absent FieldName reads ProductVersion.
            string rawVersion =
                method.FieldName != null && string.Equals(method.FieldName.Value, ResourceDecoder.LookupString(-1293258802))
                    ? info.FileVersion
                    : info.ProductVersion;
            string version = rawVersion == null ? string.Empty : rawVersion.Trim();

            if (method.PatternText == null)
            {
                return version;
            }

            Match match = Regex.Match(version, method.PatternText.Value);
            if (!match.Success)
            {
                return string.Empty;
            }
            // Group 0 is the whole match; an index past the last group falls back to the whole
            // match instead of throwing.
            int group = method.GroupIndex != null ? method.GroupIndex.Value : 0;
            if (group < match.Groups.Count)
            {
                return match.Groups[group].Value;
            }
            return match.Value;
        }

        /// <summary>
        /// Builds the result for a process that has finished or is finishing. A non-zero exit code
        /// yields a failed result with empty maps and a reason that includes the exit code. Exit
        /// code 0 yields a passed result with parsed metrics, derived scores and the full stdout as
        /// output.
        /// </summary>
        internal static FSharpAsync<TestExecutionResult> CollectTestResult(
            Test test,
            DateTime startedAt,
            Stopwatch stopwatch,
            Process process,
            StringBuilder stdOut,
            StringBuilder stdErr,
            Unit unused)
        {
            // The stopwatch is stopped before waiting, so the elapsed-seconds metric excludes the
            // time spent draining output after exit.
            stopwatch.Stop();
            // The parameterless WaitForExit also waits for redirected asynchronous output to reach
            // end of stream, so both builders are complete before they are read below.
            process.WaitForExit();

            string stdOutText = stdOut.ToString();
            string stdErrText = stdErr.ToString();

            // Failure detail prefers stderr, then stdout, then a fixed message; whitespace-only
            // output counts as empty.
            if (process.ExitCode != 0)
            {
                string detail;
                if (!string.IsNullOrWhiteSpace(stdErrText))
                {
                    detail = stdErrText;
                }
                else if (!string.IsNullOrWhiteSpace(stdOutText))
                {
                    detail = stdOutText;
                }
                else
                {
                    detail = ResourceDecoder.LookupString(-1293405677);
                }

                string reason = PrintfModule.PrintFormatToStringThen<string>(
                    new PrintfFormat<string, Unit, string, string, Tuple<int, string>>(
                        ResourceDecoder.LookupString(-1293405695),
                        new object[] { process.ExitCode, detail },
                        null));

                TestExecutionResult failed = new TestExecutionResult(
                    test.testId,
                    test.testName,
                    MapModule.Empty<string, double>(),
                    MapModule.Empty<string, double>(),
                    false,
                    FSharpOption<string>.Some(reason),
                    DateTime.UtcNow - startedAt,
                    null);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(failed);
            }

            FSharpOption<ResultParsing> parsing = test.testExecution.resultParsingMode;
            // Each parsing item is applied to stdout; items that yield None are dropped.
            // MapModule.OfArray keeps the last value when two items produce the same key.
            FSharpMap<string, double> parsed = parsing != null
                ? MapModule.OfArray(ArrayModule.Choose<ResultParsingItem, Tuple<string, double>>(FuncConvert.FromFunc<ResultParsingItem, FSharpOption<Tuple<string, double>>>(item => ParseOutputItem(stdOutText, item)), parsing.Value.resultItems))
                : MapModule.Empty<string, double>();

            double elapsedSeconds = stopwatch.Elapsed.TotalSeconds;
            // Adds the stopwatch's elapsed seconds to the parsed values under a metric chosen by
            // programType; these metrics feed the score lookup below.
            FSharpMap<string, double> metrics = AddNamedMetric(test.testExecution.programType, elapsedSeconds, parsed);

            FSharpOption<TestResult[]> results = test.testResults2;
            // Each configured TestResult is looked up against the metrics; entries with no score
            // are dropped and the rest become the scores map.
            FSharpMap<string, double> scores = results != null
                ? MapModule.OfArray(ArrayModule.Choose<TestResult, Tuple<string, double>>(new LookupTestResult(metrics), results.Value))
                : MapModule.Empty<string, double>();

            TestExecutionResult passed = new TestExecutionResult(
                test.testId,
                test.testName,
                metrics,
                scores,
                true,
                null,
                DateTime.UtcNow - startedAt,
                FSharpOption<string>.Some(stdOutText));
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(passed);
        }

        /// <summary>
        /// Prepares a test process and returns a cold async: placeholders are resolved and
        /// ProcessStartInfo is filled in now, but the process starts only when the returned async
        /// is run. commandLine must be Some.
        /// </summary>
        internal static FSharpAsync<TestExecutionResult> RunTestAsync(
            Test test,
            string first,
            string second,
            string replacement,
            FSharpOption<string> rootFolder,
            FSharpOption<CancellationToken> cancellationToken,
            DateTime now,
            FSharpOption<string> commandLine,
            Unit unused)
        {
            // Substitution order matters: path placeholders first and second come first, then the
            // replacement token, then the root-folder placeholder, so a replaced value that itself
            // contains the root placeholder is still expanded.
            string command = ReplaceDirectoryPlaceholder(
                ReplacePathPlaceholders(commandLine.Value, first, second).Replace(ResourceDecoder.LookupString(-1293415750), replacement),
                rootFolder);

            FSharpOption<string> configuredDirectory = test.testExecution.workingDirectory;
            // The working directory gets the same three-stage substitution; without one, the
            // process inherits the current directory at the time of this call.
            FSharpOption<string> workingDirectory = configuredDirectory != null
                ? FSharpOption<string>.Some(ReplaceDirectoryPlaceholder(
                    ReplacePathPlaceholders(configuredDirectory.Value, first, second).Replace(ResourceDecoder.LookupString(-1293415750), replacement),
                    rootFolder))
                : null;

            string currentDirectory = Directory.GetCurrentDirectory();
            string cwd = workingDirectory != null ? workingDirectory.Value : currentDirectory;

            ProcessStartInfo processInfo = new ProcessStartInfo();
            (string exe, string args) = SplitCommandLine(command);

            processInfo.FileName = exe;
            processInfo.Arguments = args;
            processInfo.WorkingDirectory = cwd;
            // UseShellExecute must be false for output redirection and for EnvironmentVariables to
            // apply to the child process.
            processInfo.UseShellExecute = false;
            processInfo.RedirectStandardOutput = true;
            processInfo.RedirectStandardError = true;
            processInfo.CreateNoWindow = true;
            // Points a fixed environment variable at a path under the system temp folder; the
            // per-test map applied next can overwrite it.
            processInfo.EnvironmentVariables[ResourceDecoder.LookupString(-1293405585)] =
                Path.Combine(Path.GetTempPath(), ResourceDecoder.LookupString(-1293248247));

            FSharpOption<FSharpMap<string, string>> env = test.testExecution.environmentMap;
            if (env != null)
            {
                // Each environment entry is set on processInfo after placeholder substitution with
                // the same inputs as the command line.
                MapModule.Iterate<string, string>(new EnvironmentSetter(first, second, replacement, rootFolder, processInfo), env.Value);
            }
            FSharpAsync<Unit> setup = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();

            FSharpAsync<TestExecutionResult> run = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<TestExecutionResult>(
                new ProcessRunAsync(test, cancellationToken, now, processInfo));

            // Binds the empty setup step to the delayed run, so the process launch happens inside
            // the async when it executes and not when RunTestAsync returns.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Unit, TestExecutionResult>(setup, new ComputationWrapper(run));
        }
    }
}
