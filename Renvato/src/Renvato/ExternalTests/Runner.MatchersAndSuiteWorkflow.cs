/*
 * Supplies small helpers and the suite-run workflow for the external test runner. Some helpers
 * pair JSON properties, filter resource names and enumerate install roots. Others check whether
 * paths exist, pick platform resources that need downloading, match scenario ids and parse numeric
 * output values. SuiteExecutionWorkflow builds a delayed async. It loads the configuration from
 * embedded text or a file, rejects suites without tests, then hands off to OfficeAccessCheck. A
 * shared boolean ref, starting false, is passed to both the body and the error handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SuiteResult = Microsoft.FSharp.Core.FSharpResult<Renvato.ExternalTests.Runner.SuiteExecutionResult, string>;

namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        /// <summary>
        /// Wraps an already-computed result in a completed async, so it fits where an async
        /// continuation is expected; no work is deferred.
        /// </summary>
        internal static FSharpAsync<TestExecutionResult> TestResultContinuation(TestExecutionResult value)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(value);
        }

        /// <summary>
        /// Same lifting into a completed async, used for error results.
        /// </summary>
        internal static FSharpAsync<TestExecutionResult> GenericErrorResult(TestExecutionResult value)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(value);
        }

        /// Pairs a validation property with its companion entry of the same run name.
        internal static FSharpOption<Tuple<string, Tuple<string, string>>> JsonPropertyMatcher(JObject obj, JProperty property)
        {
            // Only properties whose name ends with the looked-up suffix take part; every other
            // property yields None, which is null here.
            if (!property.Name.EndsWith(ResourceDecoder.LookupString(-1293415735)))
            {
                return null;
            }

            string name = property.Name;
            // Drops the last 17 characters of the name: a 20-character name keeps its first 3, and
            // a name of 17 or fewer characters gives an empty run name.
            int runNameLength = name.Length - 17;
            string runName = runNameLength <= 0 ? string.Empty : name.Substring(0, runNameLength);

            // The companion key is the run name plus a second looked-up suffix; the JObject
            // indexer returns null for an absent key, so no companion means None.
            JToken companion = obj[runName + ResourceDecoder.LookupString(-1293415903)];
            if (companion is null)
            {
                return null;
            }

            // The result is (run name, (this property's value text, companion value text)).
            return FSharpOption<Tuple<string, Tuple<string, string>>>.Some(
                Tuple.Create(runName, Tuple.Create(property.Value.ToString(), companion.ToString())));
        }

        internal static bool ResourceNameFilter(string[] scriptExtensions, string name)
        {
            // The prefix test runs first, so a null extension array only throws for names that
            // pass it.
            if (!name.StartsWith(ResourceDecoder.LookupString(-1293415909)))
            {
                return false;
            }

            if (scriptExtensions == null)
            {
                throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
            }

            // An empty extension array matches nothing and returns false.
            return scriptExtensions.Any(extension => name.EndsWith(extension));
        }

        /// Default program install roots for the current operating system.
        internal static IEnumerable<string> PathEnumerator()
        {
            // Lazily yielded; on Windows an empty folder path is skipped, and on any other
            // operating system nothing is yielded.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                string programFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                if (!string.IsNullOrEmpty(programFiles))
                {
                    yield return programFiles;
                }

                string programFilesX86 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
                if (!string.IsNullOrEmpty(programFilesX86))
                {
                    yield return programFilesX86;
                }
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
            {
                yield return ResourceDecoder.LookupString(-1293415837);
                yield return ResourceDecoder.LookupString(-1293415849);
            }
            else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                // One of these lookups is also yielded for macOS, so both platforms search that
                // root.
                yield return ResourceDecoder.LookupString(-1293415849);
                yield return ResourceDecoder.LookupString(-1293415868);
                yield return ResourceDecoder.LookupString(-1293414989);
                yield return ResourceDecoder.LookupString(-1293415006);
            }
        }

        internal static FSharpOption<string> OsxPatternFinder(PathPattern pattern)
        {
            // Passes null as the first argument and lets FindMatchingPath resolve the pattern
            // alone.
            return FindMatchingPath(null, pattern);
        }

        internal static FSharpOption<string> OsxPatternDelegate(FSharpFunc<PathPattern, FSharpOption<string>> chooser, PathPattern[] patterns)
        {
            // TryPick returns the first Some in array order, or None when no pattern matches or
            // the array is empty.
            return ArrayModule.TryPick(chooser, patterns);
        }

        internal static FSharpOption<string> LinuxPatternFinder(PathPattern pattern)
        {
            return FindMatchingPath(null, pattern);
        }

        internal static FSharpOption<string> LinuxPatternDelegate(FSharpFunc<PathPattern, FSharpOption<string>> chooser, PathPattern[] patterns)
        {
            return ArrayModule.TryPick(chooser, patterns);
        }

        internal static bool RegistryPatternMatcher(RegistryPattern pattern, string subkeyName)
        {
            // The subkey name is tested against the pattern's glob through IsRegexMatch.
            return IsRegexMatch(subkeyName, pattern.subkeyGlob);
        }

        internal static bool ExistingPathCheck(string path)
        {
            // True when the path is either an existing file or an existing directory.
            return BraveBex.Lib.PathSecurity.safeFileExists(path, null)
                || BraveBex.Lib.PathSecurity.safeDirectoryExists(path, null);
        }

        internal static bool ExistingPathCheckB(string path)
        {
            return BraveBex.Lib.PathSecurity.safeFileExists(path, null)
                || BraveBex.Lib.PathSecurity.safeDirectoryExists(path, null);
        }

        internal static bool ExistingPathCheckC(string path)
        {
            return BraveBex.Lib.PathSecurity.safeFileExists(path, null)
                || BraveBex.Lib.PathSecurity.safeDirectoryExists(path, null);
        }

        /// A resource needs downloading when it targets this platform and is missing
        /// locally or its checksum differs.
        internal static bool ResourceDownloadNeedsUpdate(string currentPlatform, string cacheDir, ResourceDownload resource)
        {
            // A resource with no platform applies everywhere; otherwise the names must match
            // exactly under an ordinal comparison.
            bool platformCompat = resource.Platform is null || string.Equals(resource.Platform.Value, currentPlatform);
            if (!platformCompat)
            {
                return false;
            }

            FSharpOption<string> mirror = resource.Mirror;
            // A non-empty mirror is turned into a local path by placeholder replacement against
            // the cache directory; otherwise the file sits at cacheDir/Name.
            string localPath =
                mirror != null && !string.IsNullOrEmpty(mirror.Value)
                    ? ReplacePathPlaceholders(mirror.Value, cacheDir, string.Empty)
                    : Path.Combine(cacheDir, resource.Name);

            // A missing local file always needs downloading.
            if (!BraveBex.Lib.PathSecurity.safeFileExists(localPath, null))
            {
                return true;
            }

            if (BraveBex.Lib.PathSecurity.safeFileExists(localPath, null))
            {
                // An existing file needs downloading only when its computed checksum differs from
                // resource.Destination.
                return !string.Equals(ComputeFileChecksum(localPath), resource.Destination);
            }

            return false;
        }

        internal static bool ResourceNameFilter2(string currentPlatform, ResourceDownload resource)
        {
            // The platform filter alone, with no file or checksum check.
            return resource.Platform is null || string.Equals(resource.Platform.Value, currentPlatform);
        }

        internal static bool ResourcePlatformMatcherB(string currentPlatform, ResourceDownload resource)
        {
            return resource.Platform is null || string.Equals(resource.Platform.Value, currentPlatform);
        }

        internal static bool ResourcePlatformMatcherC(string currentPlatform, ResourceDownload resource)
        {
            return resource.Platform is null || string.Equals(resource.Platform.Value, currentPlatform);
        }

        internal static bool AppTestScenarioIdMatcher(string id, AppTestScenario scenario)
        {
            // Exact ordinal comparison of scenarioId2 with the requested id.
            return string.Equals(scenario.scenarioId2, id);
        }

        internal static FSharpOption<Tuple<string, double>> ParseOutputItem(string output, ResultParsingItem item)
        {
            // Output that ParseResultValue cannot read yields None, so callers can choose over
            // items and keep only parsed ones.
            FSharpOption<double> value = ParseResultValue(output, item);
            if (value is null)
            {
                return null;
            }

            return FSharpOption<Tuple<string, double>>.Some(Tuple.Create(item.Pattern, value.Value));
        }

        internal static FSharpAsync<SuiteResult> SuiteExecutionWorkflow(ValidateSource source, FSharpOption<System.Threading.CancellationToken> cancellationToken)
        {
            // A fresh ref per call, shared by the body and whichever handler runs, so the handler
            // sees any update the body made before failing.
            FSharpRef<bool> ownedMetricsManager = new FSharpRef<bool>(false);
            // Delay keeps the file read and deserialization from running until the async starts,
            // so their exceptions reach the TryWith below instead of escaping at construction.
            FSharpAsync<SuiteResult> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                FuncConvert.FromFunc<FSharpAsync<SuiteResult>>(() => SuiteExecutionBody(source, ownedMetricsManager, cancellationToken)));

            // Without a cancellation token failures go to HandleSuiteFailure; with one they go to
            // HandleSuiteError.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith(
                computation,
                FuncConvert.FromFunc<Exception, FSharpAsync<SuiteResult>>(ex => cancellationToken == null ? HandleSuiteFailure(ownedMetricsManager, ex) : HandleSuiteError(ownedMetricsManager, ex)));
        }

        internal static FSharpAsync<SuiteResult> SuiteExecutionBody(ValidateSource source, FSharpRef<bool> ownedMetricsManager, FSharpOption<System.Threading.CancellationToken> cancellationToken)
        {
            string content;
            // Only the EmbeddedContent and FilePath cases are handled; any other case fails the
            // cast and is caught by the workflow's handler.
            if (source is ValidateSource.EmbeddedContent embedded)
            {
                content = embedded.Item;
            }
            else
            {
                string path = ((ValidateSource.FilePath)source).Item;
                FSharpOption<string> text = BraveBex.Lib.PathSecurity.safeReadAllText(path, null);
                // An unreadable file becomes a plain exception naming the path, routed to the
                // error handler.
                if (text is null)
                {
                    throw new Exception("Failed reading configuration file " + path);
                }

                content = text.Value;
            }

            // Deserialization uses the shared serializer settings.
            Config config = JsonConvert.DeserializeObject<Config>(content, Extensions.SerializerSettings);

            FSharpOption<Test[]> tests = config.Suite.TestList;
            // A null test list and an empty one are both treated as having no scenarios.
            bool hasScenarios = tests != null && tests.Value.Length > 0;

            if (!hasScenarios)
            {
                throw new ConfigurationException("Test '" + config.Suite.SuiteMetadata.identifier + "' has no scenarios in App.Scenarios");
            }

            // The remaining steps run in OfficeAccessCheck, delayed again, and receive the same
            // source, ref, parsed config and token.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                new OfficeAccessCheck(source, ownedMetricsManager, config, cancellationToken));
        }
    }
}
