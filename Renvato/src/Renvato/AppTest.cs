/*
 * Connects the embedded external test definitions to the app's result types. It looks up included
 * tests by group name, validates or runs them through the external runner, and converts runner
 * output into SuiteResult records and SubResult arrays. RunUnit appends to a suite-result list
 * held in SuiteResultsState, and ResetSuiteResults clears it. Each lookup calls LoadIncludedTests
 * again. A test's score is the rounded geometric mean of its non-negative metric scores, and a
 * suite's score is the same mean over its succeeded tests; a zero anywhere in either set makes the
 * score 0.
 */
using System;
using System.Linq;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato;

public static partial class AppTest {
    /// <summary>
    /// Reads and writes go straight to SuiteResultsState, so every caller of this property shares
    /// one list.
    /// </summary>
    internal static FSharpList<AppTestTypes.SuiteResult> SuiteResults {
        get { return SuiteResultsState.SuiteResults; }
        set { SuiteResultsState.SuiteResults = value; }
    }

    /// <summary>
    /// Later RunUnit appends start from this empty list.
    /// </summary>
    public static void ResetSuiteResults() {
        SuiteResults = FSharpList<AppTestTypes.SuiteResult>.Empty;
    }

    public static FSharpList<AppTestTypes.SuiteResult> GetSuiteResults() {
        return SuiteResults;
    }

    /// <summary>
    /// Each included test's content is validated. Tests whose validation returns Error are mapped
    /// to null and dropped by the Where below, so only Ok results remain, paired with their group
    /// name in load order.
    /// </summary>
    public static FSharpList<Tuple<string, Renvato.ExternalTests.Runner.ValidationResult>> GetIncludedValidations() {
        return ListModule.OfSeq(Renvato.ExternalTests.Included.LoadIncludedTests()
            .Select(t => {
                var validated = Renvato.ExternalTests.Runner.Validate(
                    Renvato.ExternalTests.Runner.ValidateSource.CreateEmbeddedContent(t.content));
                return validated.IsOk ? Tuple.Create(t.testGroup, validated.ResultValue) : null;
            })
            .Where(t => t != null));
    }

    /// <summary>
    /// Returns true only when the source deserializes and its suite has a tests array with at least
    /// one element. Any exception, including a null config or suite, yields false.
    /// </summary>
    internal static bool HasConfiguredTests(string source) {
        try {
            var config = JsonConvert.DeserializeObject<Renvato.ExternalTests.Runner.Config>(source, Extensions.SerializerSettings);
            return config.Suite.tests?.Value is { Length: > 0 };
        } catch {
            return false;
        }
    }

    /// <summary>
    /// Keeps the Ok validations whose source also has configured tests. Names go into a set, so
    /// repeated group names collapse to one key.
    /// </summary>
    public static FSharpList<Tuple<string, Renvato.ExternalTests.Runner.ValidationResult>> GetListableValidations() {
        var listableNames = SetModule.OfSeq(Renvato.ExternalTests.Included.LoadIncludedTests()
            .Where(t => HasConfiguredTests(t.content))
            .Select(t => t.testGroup));
        return ListModule.OfSeq(GetIncludedValidations()
            .Where(t => listableNames.Contains(t.Item1)));
    }

    /// <summary>
    /// GetIncludedValidations has already removed Error results; this keeps only those whose
    /// validation result is flagged valid.
    /// </summary>
    public static FSharpList<Tuple<string, Renvato.ExternalTests.Runner.ValidationResult>> GetPassingValidations() {
        return ListModule.OfSeq(GetIncludedValidations()
            .Where(t => t.Item2.isValid));
    }

    /// <summary>
    /// Uses an exact, case-sensitive match, and the first match wins if names repeat. An absent
    /// name returns null, which is None.
    /// </summary>
    internal static FSharpOption<string> FindIncludedTestSource(string testName) {
        var test = Renvato.ExternalTests.Included.LoadIncludedTests()
            .FirstOrDefault(t => string.Equals(t.testGroup, testName));
        return test == null ? null : FSharpOption<string>.Some(test.content);
    }

    public static bool IsIncludedTest(string testName) {
        return FindIncludedTestSource(testName) != null;
    }

    /// <summary>
    /// Creates the unit for an included test.
    /// </summary>
    public static TestTypes.Unit CreateUnit(string name) {
        return new TestTypes.Unit(TestTypes.Group.AppTest, name, 300);
    }

    /// <summary>
    /// Produces one SubResult per Measurements entry, in the map's sorted key order. Each weight is
    /// the measurement value. For example, measurements {a: 1.5, b: 2.0} give two entries, at index
    /// 0 for a and index 1 for b.
    /// </summary>
    internal static TestTypes.SubResult[] ToSubResults(
        string suiteName,
        Renvato.ExternalTests.Runner.TestExecutionResult testResult) {
        var scoreList = MapModule.ToArray(testResult.Measurements);
        var subResults = new TestTypes.SubResult[scoreList.Length];

        for (int i = 0; i < subResults.Length; i++) {
            var key = scoreList[i].Item1;
            var value = scoreList[i].Item2;
            int displayOrder = i;
            // A key missing from Metrics leaves extra as None instead of failing.
            var metricLookup = MapModule.TryFind(key, testResult.Metrics);
            var metricText = metricLookup != null ? FSharpOption<string>.Some(metricLookup.Value.ToString()) : null;
            // The name comes from a format string filled with suite name, output and key. The
            // duration cast truncates, so 2.9 seconds becomes 2.
            subResults[displayOrder] = new TestTypes.SubResult(
                TestTypes.Group.AppTest,
                PrintfModule.PrintFormatToStringThen<string>(
                    new PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, Tuple<string, string, string>>(
                        ResourceDecoder.LookupString(-1293203570),
                        new object[] { suiteName, testResult.Output, key },
                        null)),
                value,
                FSharpList<TestTypes.SensorData>.Empty,
                metricText,
                FSharpOption<int>.Some((int)testResult.Duration.TotalSeconds));
        }

        return subResults;
    }

    /// <summary>
    /// Convert a single SuiteExecutionResult into an array of SubResults.
    /// </summary>
    public static TestTypes.SubResult[] BuildSuiteSubResults(
        FSharpList<TestTypes.SensorData> computeSensorReading,
        string resultLabel,
        Renvato.ExternalTests.Runner.SuiteExecutionResult suiteRes) {
        var suiteName = suiteRes.Name;
        // All tests' sub-results are flattened into one array in test order.
        var flatSubResults = suiteRes.TestResults.SelectMany(test => ToSubResults(suiteName, test)).ToArray();

        // A non-empty sensor list has a non-null tail, so the summary entry is added only when
        // readings exist. Its weight of 0 keeps it out of AverageSubResultScore, which needs
        // weight above 0.
        var scoreSubResult = computeSensorReading.TailOrNull == null
            ? Array.Empty<TestTypes.SubResult>()
            : new[] { new TestTypes.SubResult(
                    TestTypes.Group.AppTest,
                    resultLabel,
                    0d,
                    computeSensorReading,
                    null,
                    FSharpOption<int>.Some((int)suiteRes.duration.TotalSeconds)) };

        // The summary entry, if present, comes first.
        return ArrayModule.Append(scoreSubResult, flatSubResults);
    }

    /// <summary>
    /// Convert a single SuiteExecutionResult into an App SuiteResult record.
    /// </summary>
    public static AppTestTypes.SuiteResult BuildSuiteResult(
        string testName,
        Renvato.ExternalTests.Runner.SuiteExecutionResult suiteRes) {

        // If the source is missing or fails to parse, config stays None. The category then stays
        // Validation, the author falls back to testName, the scenario map stays empty and the
        // processor is empty.
        var testSource = FindIncludedTestSource(testName);
        FSharpOption<Renvato.ExternalTests.Runner.Config> config = null;
        if (testSource != null) {
            try {
                config = FSharpOption<Renvato.ExternalTests.Runner.Config>.Some(
                    JsonConvert.DeserializeObject<Renvato.ExternalTests.Runner.Config>(testSource.Value, Extensions.SerializerSettings));
            } catch (Exception) {
                config = null;
            }
        }

        var category = AppTestTypes.AppTestCategory.Validation;
        if (config != null) {
            var metadata = config.Value.Suite.metadata;
            // An empty category falls through to the group. If both are absent, fromString
            // gets an empty string, and when that parses to None the category stays Validation.
            var categoryName = !string.IsNullOrEmpty(metadata.category)
                ? metadata.category
                : metadata.group != null ? metadata.group.Value : string.Empty;
            var parsedCategory = AppTestTypes.AppTestCategoryModule.fromString(categoryName);
            if (parsedCategory != null) {
                category = parsedCategory.Value;
            }
        }

        // A parsed config supplies the metadata name; without one, the test name is used.
        var authorName = config != null ? config.Value.Suite.metadata.name : testName;

        // Maps (testId, ResultId) to (ResultName, ResultUnit). Tests without testResults2 add
        // nothing. Because Map.ofArray adds entries in order, a repeated key keeps its last pair.
        var scenarioMap = MapModule.Empty<Tuple<string, string>, Tuple<string, string>>();
        if (config != null) {
            var scenarios = config.Value.Suite.tests != null
                ? config.Value.Suite.tests.Value
                : Array.Empty<Renvato.ExternalTests.Runner.Test>();
            scenarioMap = MapModule.OfArray(scenarios
                .SelectMany(scenario => scenario.testResults2 != null
                    ? scenario.testResults2.Value.Select(result => Tuple.Create(
                        Tuple.Create(scenario.testId, result.ResultId),
                        Tuple.Create(result.ResultName, result.ResultUnit)))
                    : Enumerable.Empty<Tuple<Tuple<string, string>, Tuple<string, string>>>())
                .ToArray());
        }

        var results = suiteRes.TestResults.Select(test => {
            var metricResults = MapModule.ToArray(test.Measurements)
                .Select(kv => {
                    var metricName = kv.Item1;
                    var score = kv.Item2;
                    var metricLookup = MapModule.TryFind(metricName, test.Metrics);
                    var metricValue = metricLookup != null ? metricLookup.Value : 0.0;
                    // The key uses the test's Output as the test id, so display info is found only
                    // when Output equals a configured testId. Otherwise the metric name is the
                    // display name and the unit is empty.
                    var displayLookup = MapModule.TryFind(Tuple.Create(test.Output, metricName), scenarioMap);
                    var displayInfo = displayLookup != null
                        ? displayLookup.Value
                        : Tuple.Create(metricName, string.Empty);

                    // A missing metric value becomes 0, and the int cast truncates fractional
                    // values.
                    return new AppTestTypes.MetricResult(
                        metricName,
                        displayInfo.Item1,
                        score,
                        displayInfo.Item2,
                        (int)metricValue);
                })
                .ToArray();
            // Negative scores stay in the metric list but are left out of the mean.
            var filteredMetrics = metricResults.Where(m => m.metricScore >= 0).ToArray();

            // This is a geometric mean, exp of the average log. For example, scores 2 and 8
            // average to ln 4, giving 4. A zero score would make the log infinite, so it forces 0,
            // and so does an empty set.
            int geomeanScore = filteredMetrics.Length > 0 && !filteredMetrics.Any(m => m.metricScore == 0)
                ? (int)Math.Round(Math.Exp(filteredMetrics.Average(m => Math.Log(m.metricScore))))
                : 0;

            return new AppTestTypes.TestResult(
                test.Output,
                test.ErrorText,
                ArrayModule.ToList(metricResults),
                geomeanScore,
                test.Passed,
                test.FailureReason,
                (long)test.Duration.TotalMilliseconds);
        }).ToArray();

        // Only succeeded tests count. For example, passing tests scoring 4 and 9 give
        // exp((ln4+ln9)/2) = 6. One passing test scoring 0 makes the suite total 0.
        var validResults = results.Where(r => r.testSucceeded && r.testScore >= 0).ToArray();
        int totalScore = validResults.Length > 0 && !validResults.Any(r => r.testScore == 0)
            ? (int)Math.Round(Math.Exp(validResults.Average(r => Math.Log(r.testScore))))
            : 0;

        // The metadata version is passed in the processor position; with no config it is empty.
        var processor = config != null ? config.Value.Suite.metadata.version : string.Empty;

        // The timestamp is taken when this record is built, not when the run happened.
        return new AppTestTypes.SuiteResult(
            authorName,
            suiteRes.Name,
            category,
            totalScore,
            ArrayModule.ToList(results),
            suiteRes.Passed,
            DateTime.UtcNow,
            (long)suiteRes.duration.TotalMilliseconds,
            processor,
            suiteRes.output2);
    }

    /// <summary>
    /// Create an error SubResult.
    /// </summary>
    public static TestTypes.SubResult[] CreateFailureSubResults(string testName, string msg) {
        // A weight of -1 excludes this entry from AverageSubResultScore. The message travels in
        // extra, and no duration is set.
        return new TestTypes.SubResult[] {
            new TestTypes.SubResult(
                TestTypes.Group.AppTest,
                testName + ResourceDecoder.LookupString(-1293203485),
                -1d,
                FSharpList<TestTypes.SensorData>.Empty,
                FSharpOption<string>.Some(msg),
                null)
        };
    }

    /// <summary>
    /// Create an empty SuiteResult for a test that could not run.
    /// </summary>
    internal static AppTestTypes.SuiteResult CreateEmptySuiteResult(string x, string msg) {
        // x fills both the author and the suite name. The result has score 0, no tests, a failed
        // flag and zero duration.
        return new AppTestTypes.SuiteResult(
            x, x,
            AppTestTypes.AppTestCategory.Validation,
            0,
            FSharpList<AppTestTypes.TestResult>.Empty,
            false,
            DateTime.UtcNow,
            0L,
            string.Empty,
            string.Empty);
    }

    /// <summary>
    /// Run a single test by name. Returns SubResults.
    /// </summary>
    public static TestTypes.SubResult[] RunUnit(TestTypes.Unit z, CancellationToken token) {
        // Cancellation is checked before lookup. A cancelled run still appends a failed suite
        // result and returns a failure sub-result that carries the message.
        if (token.IsCancellationRequested) {
            var msg = ResourceDecoder.LookupString(-1293203476) + z.key + ResourceDecoder.LookupString(-1293203517);
            var result = CreateEmptySuiteResult(z.key, msg);
            // Appending a one-element list puts the new result at the end, so the list keeps call
            // order.
            SuiteResults = ListModule.Append(SuiteResults,
                FSharpList<AppTestTypes.SuiteResult>.Cons(result, FSharpList<AppTestTypes.SuiteResult>.Empty));
            return CreateFailureSubResults(z.key, msg);
        }

        var source = FindIncludedTestSource(z.key);
        // A found test is delegated to RunTestSource, and its result is returned without appending
        // anything here.
        if (source != null) {
            return RunTestSource(z, token, source, null);
        }

        // An unknown name is recorded like a cancellation, with a different trailing text in the
        // message.
        var msg2 = ResourceDecoder.LookupString(-1293203476) + z.key + ResourceDecoder.LookupString(-1293203678);
        var result2 = CreateEmptySuiteResult(z.key, msg2);
        SuiteResults = ListModule.Append(SuiteResults,
            FSharpList<AppTestTypes.SuiteResult>.Cons(result2, FSharpList<AppTestTypes.SuiteResult>.Empty));
        return CreateFailureSubResults(z.key, msg2);
    }

    /// <summary>
    /// Run a loaded test synchronously. Returns a Result with an error message if it fails.
    /// </summary>
    public static FSharpResult<AppTestTypes.SuiteResult, string> RunSuiteSynchronously(
        string testName) {
        // Neither this method nor the other runners in this file append to SuiteResults. A missing
        // test yields Error rather than an exception.
        var source = FindIncludedTestSource(testName);
        if (source == null) {
            var msg = ResourceDecoder.LookupString(-1293203476) + testName + ResourceDecoder.LookupString(-1293203678);
            return FSharpResult<AppTestTypes.SuiteResult, string>.NewError(msg);
        }

        var validated = Renvato.ExternalTests.Runner.ValidateSource.CreateEmbeddedContent(source.Value);
        // This blocks the calling thread. The null arguments leave the timeout and cancellation
        // token at their defaults.
        var runRes = FSharpAsync.RunSynchronously(
            Renvato.ExternalTests.Runner.RunSuiteAsync(validated),
            null,
            null);
        // A runner Error message passes through unchanged. On Ok, BuildSuiteResult looks up and
        // parses the source again.
        return runRes.IsOk
            ? FSharpResult<AppTestTypes.SuiteResult, string>.NewOk(
                BuildSuiteResult(testName, runRes.ResultValue))
            : FSharpResult<AppTestTypes.SuiteResult, string>.NewError(runRes.ErrorValue);
    }

    /// <summary>
    /// Run a loaded test by its name with cancellation. Returns Result with the suite result
    /// or an error message.
    /// </summary>
    public static FSharpResult<AppTestTypes.SuiteResult, string> RunSuiteAsync(
        string testName, CancellationToken token) {
        // Despite the name, this blocks until the run ends. The token goes to both the runner and
        // RunSynchronously.
        var source = FindIncludedTestSource(testName);
        if (source == null) {
            var msg = ResourceDecoder.LookupString(-1293203476) + testName + ResourceDecoder.LookupString(-1293203678);
            return FSharpResult<AppTestTypes.SuiteResult, string>.NewError(msg);
        }

        var validated = Renvato.ExternalTests.Runner.ValidateSource.CreateEmbeddedContent(source.Value);
        var runRes = FSharpAsync.RunSynchronously(
            Renvato.ExternalTests.Runner.RunSuiteAsyncWithToken(validated, token),
            null,
            FSharpOption<CancellationToken>.Some(token));
        return runRes.IsOk
            ? FSharpResult<AppTestTypes.SuiteResult, string>.NewOk(
                BuildSuiteResult(testName, runRes.ResultValue))
            : FSharpResult<AppTestTypes.SuiteResult, string>.NewError(runRes.ErrorValue);
    }

    /// <summary>
    /// List the scenarios of a loaded test.
    /// </summary>
    public static FSharpResult<FSharpList<Renvato.ExternalTests.Runner.AppTestScenario>, string> LoadScenarios(
        string testName) {
        // The scenarios come straight from the runner's result; only the missing-test case is
        // handled here.
        var source = FindIncludedTestSource(testName);
        if (source == null) {
            var msg = ResourceDecoder.LookupString(-1293203476) + testName + ResourceDecoder.LookupString(-1293203678);
            return FSharpResult<FSharpList<Renvato.ExternalTests.Runner.AppTestScenario>, string>.NewError(msg);
        }

        return Renvato.ExternalTests.Runner.LoadScenarios(
            Renvato.ExternalTests.Runner.ValidateSource.CreateEmbeddedContent(source.Value));
    }

    /// <summary>
    /// Run a single scenario of a loaded test.
    /// </summary>
    public static FSharpResult<Renvato.ExternalTests.Runner.ScenarioExecutionResult, string> RunScenario(
        string testName,
        Renvato.ExternalTests.Runner.ScenarioRef scenario,
        FSharpOption<int> timeoutMinutes,
        CancellationToken token) {
        // timeoutMinutes is passed to the runner unchanged, and None is allowed.
        var source = FindIncludedTestSource(testName);
        if (source == null) {
            var msg = ResourceDecoder.LookupString(-1293203476) + testName + ResourceDecoder.LookupString(-1293203678);
            return FSharpResult<Renvato.ExternalTests.Runner.ScenarioExecutionResult, string>.NewError(msg);
        }

        var validated = Renvato.ExternalTests.Runner.ValidateSource.CreateEmbeddedContent(source.Value);
        return FSharpAsync.RunSynchronously(
            Renvato.ExternalTests.Runner.ExecuteScenarioAsync(validated, scenario, timeoutMinutes, token),
            null,
            FSharpOption<CancellationToken>.Some(token));
    }

    /// <summary>
    /// Average the positive numeric values of an array of SubResults (or None if there are none).
    /// </summary>
    public static FSharpOption<int> AverageSubResultScore(TestTypes.SubResult[] source) {
        // Counts only AppTest-group entries with positive weight whose extra parses as a number
        // above 0. Failure entries (weight -1) and summary entries (weight 0) are therefore
        // skipped. Parsing uses the current culture.
        var validScores = source
            .Where(s => {
                return s.group.Equals(TestTypes.Group.AppTest, LanguagePrimitives.GenericEqualityComparer) && s.weight > 0d;
            })
            .Select(s =>
                s.extra != null && double.TryParse(s.extra.Value, out var v) && v > 0 ? v : (double?)null)
            .Where(v => v.HasValue)
            .Select(v => v!.Value)
            .ToArray();

        if (validScores.Length > 0) {
            double sum = 0;
            for (int i = 0; i < validScores.Length; i++)
                sum += validScores[i];
            // This is an arithmetic mean. Math.Round rounds halves to even, so extras "3" and "4"
            // give 3.5, which becomes 4, and a mean of 2.5 becomes 2.
            double mean = sum / validScores.Length;
            return FSharpOption<int>.Some((int)Math.Round(mean, 0));
        }

        // Without any qualifying entries the result is None rather than 0.
        return null;
    }

    /// <summary>
    /// Average the scores of the successful SuiteResults (or None if there are none).
    /// </summary>
    public static FSharpOption<int> AverageSuiteScore(FSharpList<AppTestTypes.SuiteResult> source) {
        // Only succeeded suites count, but their zero scores are included. For example, scores 10
        // and 15 give 12.5, which rounds to even as 12.
        var validScores = source
            .Where(r => r.suiteSucceeded)
            .Select(r => (double)r.suiteCategoryScore)
            .ToArray();

        if (validScores.Length > 0) {
            var sum = validScores.Aggregate(0.0, (s, v) => s + v);
            double mean = sum / validScores.Length;
            return FSharpOption<int>.Some((int)Math.Round(mean, 0));
        }

        // An empty list, or one with no succeeded suites, returns None.
        return null;
    }
}
