using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using BraveBex.Lib;

namespace Renvato.ExternalTests
{
    // Closures and helpers of the Runner module that its callers name but that no fragment of
    // this source tree holds; each is written from its callers and its sibling closures.
    public static partial class Runner
    {
        /// Orders folder names ordinally; SortByDirection reverses the result when asked to.
        internal sealed class NameComparer : OptimizedClosures.FSharpFunc<string, string, int>
        {
            internal static readonly NameComparer StringOrderInstance = new NameComparer();

            public override int Invoke(string left, string right) => string.CompareOrdinal(left, right);
        }

        /// Keeps the folder names that match the pattern's regular expression.
        internal sealed class FileNameFilter : FSharpFunc<string, bool>
        {
            public PathPattern pattern;

            internal FileNameFilter(PathPattern pattern)
            {
                this.pattern = pattern;
            }

            public override bool Invoke(string name) => IsRegexMatch(name, pattern.filePattern);
        }

        /// Turns a matching folder name into the path found under the base directory: the folder
        /// itself, or the pattern's executable inside it when one is given and exists.
        internal sealed class PathPicker : FSharpFunc<string, FSharpOption<string>>
        {
            public PathPattern pattern;
            public FSharpList<string> roots;
            public string baseDirectory;

            internal PathPicker(PathPattern pattern, FSharpList<string> roots, string baseDirectory)
            {
                this.pattern = pattern;
                this.roots = roots;
                this.baseDirectory = baseDirectory;
            }

            public override FSharpOption<string> Invoke(string name)
            {
                string folder = Path.Combine(baseDirectory, name);
                FSharpOption<IEnumerable<string>> allowed = FSharpOption<IEnumerable<string>>.Some(roots);
                if (pattern.executableOverride == null)
                {
                    return PathSecurity.safeDirectoryExists(folder, allowed) ? FSharpOption<string>.Some(folder) : null;
                }
                string executable = Path.Combine(folder, pattern.executableOverride.Value);
                return PathSecurity.safeFileExists(executable, allowed) ? FSharpOption<string>.Some(executable) : null;
            }
        }

        internal sealed partial class PlatformResourceSetup
        {
            public string cacheDir;
            public string testResourcesDir;
            public ResourceDownload[] platformResources;

            internal PlatformResourceSetup(string cacheDir, string testResourcesDir, ResourceDownload[] platformResources)
            {
                this.cacheDir = cacheDir;
                this.testResourcesDir = testResourcesDir;
                this.platformResources = platformResources;
            }
        }

        /// The suite result of the run without a token is built the same way as the one with it.
        internal sealed partial class SuiteExecutionContext
        {
            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(Unit unitVar) =>
                new SuiteResultBuilder(config, startTime, matchedRegistryKey, matchedPath, versionDetection, isResultFieldMethod, preExecAppVersion, cacheDir, testResults).Invoke(unitVar);
        }

        /// Runs one test of the suite, then attaches the metadata its output carries.
        internal sealed class TestExecutionClosure : FSharpFunc<Unit, FSharpAsync<TestExecutionResult>>
        {
            public FSharpRef<FSharpOption<string>> matchedPath;
            public string cacheDir;
            public string testResourcesDir;
            public string cleanupMode;
            public Test test;
            public FSharpOption<CancellationToken> cancellationToken;

            internal TestExecutionClosure(FSharpRef<FSharpOption<string>> matchedPath, string cacheDir, string testResourcesDir, string cleanupMode, Test test)
            {
                this.matchedPath = matchedPath;
                this.cacheDir = cacheDir;
                this.testResourcesDir = testResourcesDir;
                this.cleanupMode = cleanupMode;
                this.test = test;
            }

            public override FSharpAsync<TestExecutionResult> Invoke(Unit unitVar)
            {
                FSharpAsync<TestExecutionResult> run = RunTestAsync(test, cacheDir, testResourcesDir, cleanupMode, matchedPath.contents, cancellationToken);
                return AsyncPrimitives.MakeAsync(new BindContinuation(run, new PathFilteredContinuation(matchedPath)));
            }
        }

        /// The same test run, with the suite's token handed to the test process.
        internal sealed class CancellableTestExecution : FSharpFunc<Unit, FSharpAsync<TestExecutionResult>>
        {
            public TestExecutionClosure run;

            internal CancellableTestExecution(CancellationToken cancellationToken, FSharpRef<FSharpOption<string>> matchedPath, string cacheDir, string testResourcesDir, string cleanupMode, Test test)
            {
                run = new TestExecutionClosure(matchedPath, cacheDir, testResourcesDir, cleanupMode, test);
                run.cancellationToken = FSharpOption<CancellationToken>.Some(cancellationToken);
            }

            public override FSharpAsync<TestExecutionResult> Invoke(Unit unitVar) => run.Invoke(unitVar);
        }

        /// Reads the application version from a test's output, for the result-field method.
        internal sealed class VersionMatchSecondary : FSharpFunc<TestExecutionResult, FSharpOption<string>>
        {
            public FSharpRef<FSharpOption<string>> matchedRegistryKey;
            public FSharpRef<FSharpOption<string>> matchedPath;
            public FSharpOption<VersionDetection> versionDetection;

            internal VersionMatchSecondary(FSharpRef<FSharpOption<string>> matchedRegistryKey, FSharpRef<FSharpOption<string>> matchedPath, FSharpOption<VersionDetection> versionDetection)
            {
                this.matchedRegistryKey = matchedRegistryKey;
                this.matchedPath = matchedPath;
                this.versionDetection = versionDetection;
            }

            public override FSharpOption<string> Invoke(TestExecutionResult result)
            {
                string version = ResolveVersionString(versionDetection, matchedRegistryKey.contents, matchedPath.contents, result.Message);
                return string.IsNullOrEmpty(version) ? null : FSharpOption<string>.Some(version);
            }
        }

        internal sealed class ExecutionPassedFilter : FSharpFunc<TestExecutionResult, bool>
        {
            internal static readonly ExecutionPassedFilter PassedPredicate = new ExecutionPassedFilter();

            public override bool Invoke(TestExecutionResult result) => result.Passed;
        }

        internal sealed partial class AbortedSuiteRunner
        {
            internal AbortedSuiteRunner(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<SuiteExecutionResult, string>> ctxt) =>
                AsyncPrimitives.Bind(ctxt, computation1, part2);
        }

        /// Cleanup after a failed suite: stops the metrics manager this run started.
        internal sealed class SuiteFailureCleanup : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            internal static readonly SuiteFailureCleanup Instance = new SuiteFailureCleanup();

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                Sensors.L2Service.TryServiceCall(Sensors.L2Service.MetricsManagerStopper.Instance);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// The Error a failed suite ends with: the configuration's reason, or the exception's message.
        internal sealed class SuiteErrorResult : FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            public string message;

            internal SuiteErrorResult(string message)
            {
                this.message = message;
            }

            internal SuiteErrorResult(Exception error)
            {
                message = error.Message;
            }

            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(Unit unitVar) =>
                AsyncPrimitives.MakeAsync(new SuccessActivation(FSharpResult<SuiteExecutionResult, string>.NewError(message)));
        }

        internal sealed class ScenarioCompletionActivation : FSharpFunc<AsyncActivation<FSharpResult<ScenarioExecutionResult, string>>, AsyncReturn>
        {
            public FSharpResult<ScenarioExecutionResult, string> value;

            internal ScenarioCompletionActivation(FSharpResult<ScenarioExecutionResult, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ScenarioExecutionResult, string>> ctxt) =>
                AsyncActivation<FSharpResult<ScenarioExecutionResult, string>>.Success(ctxt, value);
        }

        internal sealed class BindScenarioResults : FSharpFunc<AsyncActivation<FSharpResult<ScenarioExecutionResult, string>>, AsyncReturn>
        {
            public FSharpAsync<FSharpResult<string, string>[]> computation;
            public FSharpFunc<FSharpResult<string, string>[], FSharpAsync<FSharpResult<ScenarioExecutionResult, string>>> binder;

            internal BindScenarioResults(FSharpAsync<FSharpResult<string, string>[]> computation, FSharpFunc<FSharpResult<string, string>[], FSharpAsync<FSharpResult<ScenarioExecutionResult, string>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<ScenarioExecutionResult, string>> ctxt) =>
                AsyncPrimitives.Bind(ctxt, computation, binder);
        }

        /// After the scenario's downloads: stops on a failed download, else runs the scenario.
        internal sealed class DownloadResultContinuation : FSharpFunc<FSharpResult<string, string>[], FSharpAsync<FSharpResult<ScenarioExecutionResult, string>>>
        {
            public CancellationToken cancellationToken;
            public ValidationResult platformResult;
            public Config config;
            public AppTestScenario scenario;
            public int durationSec;
            public string workingDir;
            public string resourcesDir;

            internal DownloadResultContinuation(CancellationToken cancellationToken, ValidationResult platformResult, Config config, AppTestScenario scenario, int durationSec, string workingDir, string resourcesDir)
            {
                this.cancellationToken = cancellationToken;
                this.platformResult = platformResult;
                this.config = config;
                this.scenario = scenario;
                this.durationSec = durationSec;
                this.workingDir = workingDir;
                this.resourcesDir = resourcesDir;
            }

            public override FSharpAsync<FSharpResult<ScenarioExecutionResult, string>> Invoke(FSharpResult<string, string>[] results)
            {
                string[] failures = ArrayModule.Choose(FuncConvert.FromFunc<FSharpResult<string, string>, FSharpOption<string>>(ErrorOptionSelector), results);
                if (failures.Length > 0)
                {
                    return AsyncPrimitives.MakeAsync(new ScenarioCompletionActivation(FSharpResult<ScenarioExecutionResult, string>.NewError(string.Join("\n", failures))));
                }
                FSharpOption<SuiteResources> resources = config.Suite.SuiteResourceSet;
                string cleanupMode = SelectOptionalLabel(resources == null ? null : resources.Value.cleanupPolicy2);
                FSharpAsync<ScenarioExecutionResult> run = ExecuteScenarioCore(scenario, durationSec, workingDir, resourcesDir, cleanupMode, platformResult.installPath, cancellationToken);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(run, FuncConvert.FromFunc<ScenarioExecutionResult, FSharpAsync<FSharpResult<ScenarioExecutionResult, string>>>(result =>
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpResult<ScenarioExecutionResult, string>.NewOk(result))));
            }
        }

        /// Downloads a resource's address into the destination file.
        internal sealed class DownloadAsyncStarter : FSharpFunc<Unit, FSharpAsync<FSharpResult<Unit, string>>>
        {
            private static readonly HttpClient Client = new HttpClient();
            public string url;
            public string destinationPath;

            internal DownloadAsyncStarter(string url, string destinationPath)
            {
                this.url = url;
                this.destinationPath = destinationPath;
            }

            public override FSharpAsync<FSharpResult<Unit, string>> Invoke(Unit unitVar)
            {
                FSharpAsync<Stream> content = FSharpAsync.AwaitTask(Client.GetStreamAsync(url));
                FSharpAsync<FSharpResult<Unit, string>> write = FSharpAsync.AwaitTask(WriteDownloadToFileAsync(content, destinationPath));
                return ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith(write, FuncConvert.FromFunc<Exception, FSharpAsync<FSharpResult<Unit, string>>>(ex =>
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Return(FSharpResult<Unit, string>.NewError(url + ": " + ex.Message))));
            }
        }

        internal static void ExtractResourceToFile(Assembly assembly, string resourceName, string fileName, string path, Unit unit)
        {
            using Stream source = assembly.GetManifestResourceStream(resourceName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using FileStream target = File.Create(path);
            source.CopyTo(target);
        }

        /// Looks a metric up by the result's id and scores it.
        internal sealed class LookupTestResult : FSharpFunc<TestResult, FSharpOption<Tuple<string, double>>>
        {
            public FSharpMap<string, double> metrics;

            internal LookupTestResult(FSharpMap<string, double> metrics)
            {
                this.metrics = metrics;
            }

            public override FSharpOption<Tuple<string, double>> Invoke(TestResult result)
            {
                FSharpOption<double> value = metrics.TryFind(result.ResultId);
                return value == null ? null : FSharpOption<Tuple<string, double>>.Some(Tuple.Create(result.ResultId, ApplyTestScore(value.Value, result)));
            }
        }

        /// Reads one listed registry value; a key whose value is absent gives None.
        internal static FSharpOption<Tuple<RegistryKey, object>> ReadRegistryKey(RegistryKey key)
        {
            try
            {
                int split = key.keyText.IndexOf('\\');
                FSharpOption<Microsoft.Win32.RegistryHive> hive = Probes.Windows.RegistryProbe.ParseHive(split < 0 ? key.keyText : key.keyText.Substring(0, split));
                if (hive == null)
                {
                    return null;
                }
                using Microsoft.Win32.RegistryKey baseKey = Microsoft.Win32.RegistryKey.OpenBaseKey(hive.Value, Microsoft.Win32.RegistryView.Default);
                using Microsoft.Win32.RegistryKey subKey = split < 0 ? null : baseKey.OpenSubKey(key.keyText.Substring(split + 1));
                object value = (subKey ?? baseKey).GetValue(key.valueText);
                return value == null ? null : FSharpOption<Tuple<RegistryKey, object>>.Some(Tuple.Create(key, value));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// Finds the first subkey of the pattern's base key (in its sort order) that matches and
        /// holds the value; gives the subkey's path and the value's text.
        internal static FSharpOption<Tuple<string, string>> FindRegistryMatch(RegistryPattern pattern)
        {
            try
            {
                int split = pattern.baseKeyText.IndexOf('\\');
                FSharpOption<Microsoft.Win32.RegistryHive> hive = Probes.Windows.RegistryProbe.ParseHive(split < 0 ? pattern.baseKeyText : pattern.baseKeyText.Substring(0, split));
                if (hive == null)
                {
                    return null;
                }
                using Microsoft.Win32.RegistryKey baseKey = Microsoft.Win32.RegistryKey.OpenBaseKey(hive.Value, Microsoft.Win32.RegistryView.Default);
                using Microsoft.Win32.RegistryKey parent = split < 0 ? null : baseKey.OpenSubKey(pattern.baseKeyText.Substring(split + 1));
                Microsoft.Win32.RegistryKey root = parent ?? baseKey;
                string[] names = Array.FindAll(root.GetSubKeyNames(), name => RegistryPatternMatcher(pattern, name));
                foreach (string name in SortByDirection(pattern.sortOption, names))
                {
                    string subPath = pattern.valuePathOption == null ? name : Path.Combine(name, pattern.valuePathOption.Value);
                    using Microsoft.Win32.RegistryKey subKey = root.OpenSubKey(subPath);
                    object value = subKey?.GetValue(pattern.valueText);
                    if (value != null)
                    {
                        return FSharpOption<Tuple<string, string>>.Some(Tuple.Create(pattern.baseKeyText + "\\" + subPath, value.ToString()));
                    }
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// Adds the process usage measured over each run window the test's output names.
        internal static TestExecutionResult MergeTestMetadata(TestExecutionResult result, FSharpOption<string> matchedPath, string message, FSharpMap<string, Tuple<string, string>> runs, Unit unit)
        {
            FSharpOption<string> processName = ExtractJsonValueField(message);
            FSharpMap<string, double> measurements = result.Measurements;
            foreach (KeyValuePair<string, Tuple<string, string>> run in runs)
            {
                FSharpOption<Tuple<double, double>> usage = ReadProcessUsage(run.Value.Item1, run.Value.Item2, matchedPath, processName);
                if (usage != null)
                {
                    measurements = measurements.Add(run.Key + "_rate", usage.Value.Item1).Add(run.Key + "_average", usage.Value.Item2);
                }
            }
            return new TestExecutionResult(result.Output, result.ErrorText, measurements, result.Metrics, result.Passed, result.FailureReason, result.Duration, result.Message);
        }

        /// The result-field method reads the version from the given output text (a JSON field
        /// when the method names one), every other method from the installed file.
        internal static string ResolveVersionFromMethod(FSharpOption<string> registryKey, FSharpOption<string> path, FSharpOption<string> output, FSharpOption<VersionDetectionMethod> method, Unit unit)
        {
            VersionDetectionMethod detection = method.Value;
            if (!string.Equals(detection.MethodName, ResourceDecoder.LookupString(-1293202095)))
            {
                return DetectVersion(path, detection, null);
            }
            if (output == null)
            {
                return string.Empty;
            }
            string text = output.Value;
            if (detection.FieldName != null)
            {
                try
                {
                    JToken field = JToken.Parse(ExtractJsonObject(text))[detection.FieldName.Value];
                    text = field == null ? string.Empty : field.ToString();
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
            if (detection.PatternText == null)
            {
                return text.Trim();
            }
            Match match = Regex.Match(text, detection.PatternText.Value);
            if (!match.Success)
            {
                return string.Empty;
            }
            if (detection.FormatText != null)
            {
                return SubstituteMatchGroups(match, detection.FormatText.Value);
            }
            int group = detection.GroupIndex != null ? detection.GroupIndex.Value : 0;
            return group < match.Groups.Count ? match.Groups[group].Value : match.Value;
        }

        /// Splits a version at '.', '-' and '+'; numeric parts become values, others stay text.
        internal static FSharpList<FSharpChoice<string, long>> ParseVersionParts(string version)
        {
            FSharpList<FSharpChoice<string, long>> parts = FSharpList<FSharpChoice<string, long>>.Empty;
            string[] pieces = (version ?? string.Empty).Split('.', '-', '+');
            for (int i = pieces.Length - 1; i >= 0; i--)
            {
                parts = FSharpList<FSharpChoice<string, long>>.Cons(
                    long.TryParse(pieces[i], out long number) ? FSharpChoice<string, long>.NewChoice2Of2(number) : FSharpChoice<string, long>.NewChoice1Of2(pieces[i]),
                    parts);
            }
            return parts;
        }
    }
}
