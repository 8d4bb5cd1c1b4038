/*
 * Runs one test scenario from a loaded configuration as an external process, wrapped in F# async
 * values. RunScenarioRefAsync finds the scenario and checks its duration, then hands over to
 * DownloadResourcesAsync. DownloadResourcesAsync prepares a working directory and a resources
 * directory, fetches the suite's and the scenario's matching resources in parallel, and passes the
 * results to a continuation. RunScenarioAsync turns a command template into a process start
 * description, with its placeholders filled and its environment set. BuildFailureResultAsync maps
 * a start-up exception to a failed result, and ConfigurationException and the AppTestScenario
 * record provide field-based equality and hashing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        /// <summary>
        /// Builds the ProcessStartInfo at call time, but the process starts only when the returned
        /// async runs, because ProcessRunComputation sits inside Delay. The command argument must
        /// be Some, since its Value is read directly.
        /// </summary>
        internal static FSharpAsync<ScenarioExecutionResult> RunScenarioAsync(AppTestScenario scenario, int durationSec, string workingDir, string resourcesDir, string inputFileUnix, FSharpOption<string> extractedDir, CancellationToken timeoutToken, DateTime startedAt, CancellationToken localToken, FSharpOption<string> command, Unit unitVar)
        {
            // Placeholders are filled in a fixed order: the path and number placeholders first,
            // then {input_file_unix}, then the directory placeholder from extractedDir. A value
            // substituted early can therefore contain text that a later pass replaces.
            string commandLine = ReplaceDirectoryPlaceholder(ReplacePathPlaceholdersWithNumber(command.Value, workingDir, resourcesDir, durationSec).Replace("{input_file_unix}", inputFileUnix), extractedDir);
            FSharpOption<string> scenarioWorkingDir = scenario.scenarioExecution.WorkingDirValue;
            // The scenario's optional working directory goes through the same substitution chain
            // as the command. When it is None, the process inherits this process's current
            // directory.
            FSharpOption<string> resolvedWorkingDir = scenarioWorkingDir == null
                ? null
                : FSharpOption<string>.Some(ReplaceDirectoryPlaceholder(ReplacePathPlaceholdersWithNumber(scenarioWorkingDir.Value, workingDir, resourcesDir, durationSec).Replace("{input_file_unix}", inputFileUnix), extractedDir));
            string currentDirectory = Directory.GetCurrentDirectory();
            string effectiveWorkingDir = resolvedWorkingDir == null ? currentDirectory : resolvedWorkingDir.Value;
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            (string fileName, string arguments) = SplitCommandLine(commandLine);
            processStartInfo.FileName = fileName;
            processStartInfo.Arguments = arguments;
            processStartInfo.WorkingDirectory = effectiveWorkingDir;
            // UseShellExecute must be false for the stdout and stderr redirection below, and for
            // the EnvironmentVariables collection to apply to the child.
            processStartInfo.UseShellExecute = false;
            processStartInfo.RedirectStandardOutput = true;
            processStartInfo.RedirectStandardError = true;
            processStartInfo.CreateNoWindow = true;
            // RENVATO_TEMP points at a renvato folder under the system temp path. It is set before
            // the scenario's own variables are applied.
            processStartInfo.EnvironmentVariables["RENVATO_TEMP"] = Path.Combine(Path.GetTempPath(), "renvato");
            FSharpOption<FSharpMap<string, string>> environment = scenario.scenarioExecution.EnvironmentValue;
            if (environment != null)
            {
                // Each map entry goes to EnvironmentVariableSetter with the same substitution
                // inputs as the command. Map.iter visits the entries in sorted key order.
                MapModule.Iterate<string, string>(FuncConvert.FromAction<string, string>((key, value) => EnvironmentVariableSetter(durationSec, workingDir, resourcesDir, inputFileUnix, extractedDir, processStartInfo, key, value)), environment.Value);
            }
            // Zero is an async that completes with unit and does no work.
            FSharpAsync<Unit> prepareStep = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            // Delay postpones the call to ProcessRunComputation, and with it the creation of the
            // task, until the async is run. AwaitTask then adapts that Task to F# async.
            FSharpAsync<ScenarioExecutionResult> processRun = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<ScenarioExecutionResult>(FuncConvert.FromFunc<FSharpAsync<ScenarioExecutionResult>>(() => FSharpAsync.AwaitTask(ProcessRunComputation(scenario, timeoutToken, startedAt, localToken, processStartInfo))));
            FSharpFunc<Unit, FSharpAsync<ScenarioExecutionResult>> binder = new ResultComputationThunk(processRun);
            return AsyncPrimitives.MakeAsync<ScenarioExecutionResult>(new SequenceThenResult(prepareStep, binder));
        }

        /// <summary>
        /// Turns an exception raised while starting the scenario into a failed
        /// ScenarioExecutionResult carrying error text, so nothing is rethrown. The duration is the
        /// elapsed time rounded with Math.Round's default round-to-even rule: 2.6 s gives 3 and 2.5
        /// s gives 2.
        /// </summary>
        internal static FSharpAsync<ScenarioExecutionResult> BuildFailureResultAsync(AppTestScenario scenario, DateTime startedAt, Exception ex)
        {
            ScenarioExecutionResult result;
            // The message reports the FileName carried by the exception, which may be null.
            if (ex is FileNotFoundException notFound)
            {
                result = new ScenarioExecutionResult(scenario.scenarioId2, startedAt, DateTime.UtcNow, (int)Math.Round((DateTime.UtcNow - startedAt).TotalSeconds), null, false, false, FSharpOption<string>.Some("Executable not found: " + notFound.FileName), null);
                return AsyncPrimitives.MakeAsync<ScenarioExecutionResult>(new FileNotFoundResultAsync(result));
            }
            // Process.Start raises Win32Exception when the operating system cannot start the
            // executable; its Message is appended to the text.
            if (ex is Win32Exception startFailure)
            {
                result = new ScenarioExecutionResult(scenario.scenarioId2, startedAt, DateTime.UtcNow, (int)Math.Round((DateTime.UtcNow - startedAt).TotalSeconds), null, false, false, FSharpOption<string>.Some("Failed to start process: " + startFailure.Message), null);
                return AsyncPrimitives.MakeAsync<ScenarioExecutionResult>(new SucceedWithFinalResult(result));
            }
            // Any other exception falls through to a generic result with the same false flags and
            // the exception's message.
            result = new ScenarioExecutionResult(scenario.scenarioId2, startedAt, DateTime.UtcNow, (int)Math.Round((DateTime.UtcNow - startedAt).TotalSeconds), null, false, false, FSharpOption<string>.Some("Exception: " + ex.Message), null);
            return AsyncPrimitives.MakeAsync<ScenarioExecutionResult>(new ExceptionResultAsync(result));
        }

        /// <summary>
        /// Returns the suite's downloads accepted by ResourceNameFilter2 for the given
        /// architecture, keeping their original order. When resources is None it returns an empty
        /// array, so callers can append the result without a None check.
        /// </summary>
        internal static ResourceDownload[] GetMatchingResources(string architecture, FSharpOption<SuiteResources> resources)
        {
            FSharpOption<ResourceDownload[]> func;
            if (resources == null)
            {
                func = null;
            }
            else
            {
                SuiteResources suiteResources = resources.Value;
                func = FSharpOption<ResourceDownload[]>.Some(ArrayModule.Filter<ResourceDownload>(FuncConvert.FromFunc<ResourceDownload, bool>(download => ResourceNameFilter2(architecture, download)), suiteResources.resourceDownloads));
            }
            FSharpOption<ResourceDownload[]> some = func;
            ResourceDownload[] result = Array.Empty<ResourceDownload>();
            if (some == null)
            {
                return result;
            }
            return some.Value;
        }

        /// <summary>
        /// Prepares the scenario's directories and starts its downloads. This method returns Error
        /// only for directory setup failures; the download results themselves are judged by
        /// DownloadResultContinuation.
        /// </summary>
        internal static FSharpAsync<FSharpResult<ScenarioExecutionResult, string>> DownloadResourcesAsync(CancellationToken localCancellationToken, ValidationResult platformResult, Config config, AppTestScenario scenario, int durationSec, Unit unitVar)
        {
            FSharpOption<SuiteResources> suiteResources = config.Suite.SuiteResourceSet;
            string workingDir = null;
            if (suiteResources != null)
            {
                FSharpOption<string> cacheDirectory = suiteResources.Value.cacheDirectory;
                if (cacheDirectory != null && !string.IsNullOrEmpty(cacheDirectory.Value))
                {
                    // A configured, non-empty cacheDirectory takes precedence. Its placeholders
                    // are filled with the system temp path and an empty string for the second
                    // value.
                    workingDir = ReplacePathPlaceholders(cacheDirectory.Value, Path.GetTempPath(), string.Empty);
                }
            }
            if (workingDir == null)
            {
                // Default layout: <temp>/renvato/<sanitized suite identifier>, with resources one
                // level below in "resources".
                workingDir = Path.Combine(Path.GetTempPath(), "renvato", SanitizeFileName(config.Suite.SuiteMetadata.identifier));
            }
            string resourcesDir = Path.Combine(workingDir, "resources");
            FSharpOption<string> setupError;
            // Both directory creations and the extraction of embedded resources share one catch. A
            // failure in any of the three steps becomes the same Error text rather than an
            // exception. CreateDirectory does nothing for a directory that already exists, so
            // repeated runs reuse the same folders.
            try
            {
                Directory.CreateDirectory(workingDir);
                Directory.CreateDirectory(resourcesDir);
                ExtractEmbeddedResources(resourcesDir);
                setupError = null;
            }
            catch (Exception ex)
            {
                setupError = FSharpOption<string>.Some("Failed to create working directories: " + ex.Message);
            }
            if (setupError != null)
            {
                FSharpResult<ScenarioExecutionResult, string> result = FSharpResult<ScenarioExecutionResult, string>.NewError(setupError.Value);
                return AsyncPrimitives.MakeAsync<FSharpResult<ScenarioExecutionResult, string>>(new ScenarioCompletionActivation(result));
            }
            string architecture = GetRuntimeIdentifier();
            // Suite-level matches come first, then scenario-level ones. A resource listed at both
            // levels appears twice and gets two download tasks.
            ResourceDownload[] mergedResources = ArrayModule.Append<ResourceDownload>(GetMatchingResources(architecture, config.Suite.SuiteResourceSet), GetMatchingResources(architecture, scenario.suiteResources));
            FSharpAsync<FSharpResult<string, string>>[] downloadTasks = new FSharpAsync<FSharpResult<string, string>>[mergedResources.Length];
            int i = 0;
            while (i < downloadTasks.Length)
            {
                // Creates one async per resource, at the same index as its entry in
                // mergedResources.
                downloadTasks[i] = DownloadResourceAsync(mergedResources[i], workingDir, resourcesDir);
                i++;
            }
            // Parallel with a null limit places no cap on how many downloads run at once. It
            // yields results in the same order as downloadTasks, and an empty task array yields an
            // empty result array.
            FSharpAsync<FSharpResult<string, string>[]> parallel = FSharpAsync.Parallel<FSharpResult<string, string>>(downloadTasks, null);
            // The continuation captures the directory paths, duration and scenario context, so it
            // can carry on once the download results arrive.
            FSharpFunc<FSharpResult<string, string>[], FSharpAsync<FSharpResult<ScenarioExecutionResult, string>>> continuation = new DownloadResultContinuation(localCancellationToken, platformResult, config, scenario, durationSec, workingDir, resourcesDir);
            return AsyncPrimitives.MakeAsync<FSharpResult<ScenarioExecutionResult, string>>(new BindScenarioResults(parallel, continuation));
        }

        /// <summary>
        /// Expects configResult to be Ok, because ResultValue is read without checking the tag. A
        /// missing scenario, a non-positive duration or an override above the scenario's timeout
        /// ends here as an Error, before any directory is touched.
        /// </summary>
        internal static FSharpAsync<FSharpResult<ScenarioExecutionResult, string>> RunScenarioRefAsync(ScenarioRef scenarioArg, FSharpOption<int> durationOverride, CancellationToken globalCancellationToken, ValidationResult platformResult, FSharpResult<Config, string> configResult, Unit unitVar)
        {
            Config configValue = configResult.ResultValue;
            FSharpOption<AppTestScenario[]> configScenarios = configValue.Suite.ScenarioList;
            // A suite with no scenario list is searched as an empty array, so the lookup runs over
            // nothing instead of failing on None.
            AppTestScenario[] scenarios = configScenarios == null ? Array.Empty<AppTestScenario>() : configScenarios.Value;
            FSharpResult<AppTestScenario, string> result = FindScenario(scenarios, scenarioArg);
            FSharpResult<ScenarioExecutionResult, string> scenarioResult;
            // Tag 0 is the Ok case of FSharpResult; any other tag carries the lookup's error text
            // forward.
            if (result.Tag != 0)
            {
                scenarioResult = FSharpResult<ScenarioExecutionResult, string>.NewError(result.ErrorValue);
                return AsyncPrimitives.MakeAsync<FSharpResult<ScenarioExecutionResult, string>>(new ScenarioCompletionActivation(scenarioResult));
            }
            AppTestScenario appTestScenario = result.ResultValue;
            // An override replaces the scenario's own duration_seconds. Both values face the
            // positivity check below, so an override of 0 or -5 is refused.
            int durationSec = durationOverride == null ? appTestScenario.durationSeconds3 : durationOverride.Value;
            if (durationSec <= 0)
            {
                scenarioResult = FSharpResult<ScenarioExecutionResult, string>.NewError(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>("Invalid duration: %d (must be positive)", new object[]
                {
                    durationSec
                }, null)));
                return AsyncPrimitives.MakeAsync<FSharpResult<ScenarioExecutionResult, string>>(new ScenarioCompletionActivation(scenarioResult));
            }
            FSharpOption<int> maxDuration = appTestScenario.scenarioExecution.TimeoutValue;
            // The timeout caps only an explicit override, and a timeout of 0 or less means no cap.
            // With a timeout of 60, an override of 90 fails while 60 or 30 passes. The scenario's
            // own duration is not checked against the timeout.
            if (durationOverride != null && maxDuration != null)
            {
                int maxDurationSec = maxDuration.Value;
                int requestedSec = durationOverride.Value;
                if (maxDurationSec > 0 && maxDurationSec < requestedSec)
                {
                    scenarioResult = FSharpResult<ScenarioExecutionResult, string>.NewError(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<int, int, string>>("Requested duration %d outside max duration %d for %s", new object[]
                    {
                        requestedSec,
                        maxDurationSec,
                        appTestScenario.scenarioId2
                    }, null)));
                    return AsyncPrimitives.MakeAsync<FSharpResult<ScenarioExecutionResult, string>>(new ScenarioCompletionActivation(scenarioResult));
                }
            }
            // The global cancellation token is passed on as the download step's local token.
            return DownloadResourcesAsync(globalCancellationToken, platformResult, configValue, appTestScenario, durationSec, null);
        }

        /// <summary>
        /// An exception carrying a single reason string. Equality and hashing look only at Reason,
        /// so two instances with the same text are equal whatever their stack traces.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.Exception)]
        public sealed class ConfigurationException : Exception, IStructuralEquatable
        {
            internal string reason;

            public ConfigurationException(string reason)
            {
                this.reason = reason;
            }

            /// <summary>
            /// Leaves reason null, which hashes as 0 and equals only another instance whose Reason
            /// is null.
            /// </summary>
            public ConfigurationException()
            {
            }

            protected ConfigurationException(SerializationInfo info, StreamingContext context) : base(info, context)
            {
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string Reason
            {
                get
                {
                    return reason;
                }
            }

            /// <summary>
            /// Message is produced by applying a format string looked up at run time to this
            /// exception, not taken from the base Exception message.
            /// </summary>
            public override string Message
            {
                get
                {
                    return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ConfigurationException, string>>(new PrintfFormat<FSharpFunc<ConfigurationException, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
                }
            }

            /// <summary>
            /// The comparer argument is not consulted. Because the running hash starts at 0, both
            /// shift terms vanish, so the result is the fixed constant plus Reason's string hash,
            /// or the constant alone for a null Reason.
            /// </summary>
            public int GetHashCode(IEqualityComparer comparer)
            {
                int hash = 0;
                string value = Reason;
                int valueHash = value == null ? 0 : value.GetHashCode();
                hash = -1640531527 + (valueHash + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Only another ConfigurationException whose Reason is ordinally equal matches; null
            /// and other exception types give false.
            /// </summary>
            public bool IsEqualException(Exception other, IEqualityComparer comparer)
            {
                if (other == null)
                {
                    return false;
                }
                if (other is ConfigurationException configurationException)
                {
                    return string.Equals(Reason, configurationException.Reason);
                }
                return false;
            }

            /// <summary>
            /// Objects that are not exceptions are never equal. Exceptions go through
            /// IsEqualException, which also ignores the comparer.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comparer)
            {
                if (obj is Exception other)
                {
                    return IsEqualException(other, comparer);
                }
                return false;
            }

            public bool IsEqualException(Exception other)
            {
                if (other == null)
                {
                    return false;
                }
                if (other is ConfigurationException configurationException)
                {
                    return string.Equals(Reason, configurationException.Reason);
                }
                return false;
            }

            public override bool Equals(object obj)
            {
                if (obj is Exception other)
                {
                    return IsEqualException(other);
                }
                return false;
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed partial class AppTestScenario : IEquatable<AppTestScenario>, IStructuralEquatable
        {
            /// <summary>
            /// Record fields behind the properties below. The constructor takes them in the same
            /// order as the field indices given by CompilationMapping.
            /// </summary>
            internal string scenarioId2;
            internal string displayName;
            internal FSharpOption<string> scenarioDescription;
            internal FSharpOption<FSharpMap<string, LocalizedStrings>> localizations;
            /// <summary>
            /// Default run length in seconds, used by RunScenarioRefAsync unless a duration
            /// override is supplied.
            /// </summary>
            internal int durationSeconds3;
            internal FSharpOption<bool> isEnabled;
            /// <summary>
            /// Per-scenario downloads, appended after the suite-level ones when resources are
            /// fetched.
            /// </summary>
            internal FSharpOption<SuiteResources> suiteResources;
            /// <summary>
            /// Supplies the working directory, environment map and timeout that are used when
            /// running and validating the scenario.
            /// </summary>
            internal ScenarioExecution scenarioExecution;

            public AppTestScenario(string id, string display_name, FSharpOption<string> description, FSharpOption<FSharpMap<string, LocalizedStrings>> localization, int duration_seconds, FSharpOption<bool> is_foreground, FSharpOption<SuiteResources> resources, ScenarioExecution execution)
            {
                scenarioId2 = id;
                displayName = display_name;
                scenarioDescription = description;
                localizations = localization;
                durationSeconds3 = duration_seconds;
                isEnabled = is_foreground;
                suiteResources = resources;
                scenarioExecution = execution;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public string id
            {
                get { return scenarioId2; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public string display_name
            {
                get { return displayName; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public FSharpOption<string> description
            {
                get { return scenarioDescription; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 3)]
            public FSharpOption<FSharpMap<string, LocalizedStrings>> localization
            {
                get { return localizations; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 4)]
            public int duration_seconds
            {
                get { return durationSeconds3; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 5)]
            public FSharpOption<bool> is_foreground
            {
                get { return isEnabled; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 6)]
            public FSharpOption<SuiteResources> resources
            {
                get { return suiteResources; }
            }

            [CompilationMapping(SourceConstructFlags.Field, 7)]
            public ScenarioExecution execution
            {
                get { return scenarioExecution; }
            }

            /// <summary>
            /// Uses the same run-time format string key as ConfigurationException.Message, applied
            /// to this record.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AppTestScenario, string>>(new PrintfFormat<FSharpFunc<AppTestScenario, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            /// <summary>
            /// Folds the fields in reverse declaration order, with execution first and id last.
            /// Each step adds the field's hash, a fixed constant and shifted copies of the running
            /// hash. Null strings contribute 0, and the option and map fields are hashed through
            /// comp.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash = 0;
                hash = -1640531527 + (scenarioExecution.GetHashCode(comp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<SuiteResources>>(comp, suiteResources) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<bool>>(comp, isEnabled) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (durationSeconds3 + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpMap<string, LocalizedStrings>>>(comp, localizations) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, scenarioDescription) + ((hash << 6) + (hash >> 2)));
                int displayNameHash = displayName == null ? 0 : displayName.GetHashCode();
                hash = -1640531527 + (displayNameHash + ((hash << 6) + (hash >> 2)));
                int idHash = scenarioId2 == null ? 0 : scenarioId2.GetHashCode();
                hash = -1640531527 + (idHash + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            /// <summary>
            /// Uses F#'s generic equality comparer, so the option and map fields are hashed by
            /// their contents rather than by reference.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }
        }
    }
}
