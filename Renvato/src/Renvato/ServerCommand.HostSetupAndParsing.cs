/*
 * Collects the host setup and parsing helpers for the server. It covers error, CORS, service,
 * logging and configuration setup for the web host, plus functions that turn included test files
 * and client selections into server types. The setup methods each act only on the builder or
 * collection they are given and keep no state of their own. Selection validation loads a suite's
 * scenarios only when a scenario is named. The two suite-info parsers read each test's JSON twice,
 * once typed and once raw, and return None on any failure. The stress helpers filter sensor
 * readings, build optional maps and record a failed run through StressData.
 */
using System;
using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Logging;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using ScenarioRef = Renvato.ExternalTests.Runner.ScenarioRef;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Renvato
{
    public static partial class ServerCommand
    {
        /// <summary>
        /// Builds the reply for an unhandled exception by chaining three handlers with Giraffe's
        /// &gt;=&gt; operator: the response is cleared, InternalErrorHandler runs, and the
        /// exception message is written as a text body. Each handler in the chain runs only if the
        /// one before it continues.
        /// </summary>
        public static HttpHandler HandleError(Exception ex, ILogger logger)
        {
            // The exception is logged before the response is built, so the log keeps the full
            // exception even though the client only receives its message.
            logger.LogError(ex, "An unhandled exception has occurred while executing the request.");
            var errorHandler = FSharpFunc<HttpHandler, HttpHandler>.InvokeFast(Giraffe.Core.op_GreaterEqualsGreater, ClearResponseHandler.Instance, InternalErrorHandler.Instance);
            return FSharpFunc<HttpHandler, HttpHandler>.InvokeFast(Giraffe.Core.op_GreaterEqualsGreater, errorHandler, Giraffe.Core.text(ex.Message));
        }

        public static void ConfigureCorsPolicy(CorsPolicyBuilder bldr) {
            // Only these two origins are allowed. Requests from them may use any method and
            // header, while a request from any other origin gets no CORS approval.
            bldr.WithOrigins("http://localhost:8080", "http://embr.local:8080").AllowAnyMethod().AllowAnyHeader(); }

        /// <summary>
        /// AddGiraffe runs before the serializer line, so FSharpLuJsonSerializer is the last
        /// ISerializer registered and is the one a single resolve returns.
        /// </summary>
        public static void ConfigureServices(IServiceCollection svc) { svc.AddCors(); Giraffe.Middleware.ServiceCollectionExtensions.AddGiraffe(svc);
            svc.AddSingleton<Giraffe.Json.ISerializer>(new Extensions.FSharpLuJsonSerializer()); }
        /// <summary>
        /// Removing the default providers first leaves the console as the only log output.
        /// </summary>
        public static void ConfigureLogging(ILoggingBuilder loggingBuilder) { loggingBuilder.ClearProviders(); loggingBuilder.AddConsole(); }

        /// <summary>
        /// A file provider rooted at the application base directory is set before the JSON file is added. The settings file is
        /// optional, so a missing file does not stop startup.
        /// </summary>
        public static void ConfigureAppConfiguration(IConfigurationBuilder bldr) { bldr.SetFileProvider(new PhysicalFileProvider(AppContext.BaseDirectory)); bldr.AddJsonFile("appsettings.json", true); }

        /// <summary>
        /// Walks the F# list and returns true as soon as an element equals testId by ordinal
        /// comparison, and false for an empty list. For segs ["a"; "b"] and testId "b", the first
        /// pass sees "a" and moves on, and the second sees "b" and returns true.
        /// </summary>
        internal static bool ListContainsValue<T>(string testId, T folderSegments, FSharpList<string> segs)
        {
            while (true)
            {
                // TailOrNull is null only on the empty list, which ends the loop.
                if (segs.TailOrNull != null)
                {
                    var tail = segs.TailOrNull;
                    var head = segs.HeadOrDefault;
                    if (string.Equals(testId, head)) return true;
                    segs = tail;
                    continue;
                }
                else return false;
            }
        }

        /// <summary>
        /// Converts a client selection into a runner selection. A scenario id takes priority over a
        /// position. If neither is set, the suite's scenarios are not loaded, and the result is Ok
        /// with no scenario reference.
        /// </summary>
        internal static FSharpResult<BatteryTestRunner.BatteryAppLoadSelection, string> ValidateAppLoadSelection(ServerTypes.BatteryAppLoadSelection selection, Unit unit)
        {
            // A null FSharpOption stands for None here, so refOption is None when the client gave
            // neither an id nor a position.
            var refOption = selection.selectedScenarioId != null
                ? FSharpOption<ScenarioRef>.Some(ScenarioRef.FromId(selection.selectedScenarioId.Value))
                : selection.scenarioPosition != null
                    ? FSharpOption<ScenarioRef>.Some(ScenarioRef.FromIndex(selection.scenarioPosition.Value))
                    : null;
            FSharpOption<string> error;
            if (refOption == null)
            {
                error = null;
            }
            else
            {
                // Scenarios are loaded only to check the reference. A load failure becomes the
                // error text unchanged.
                var parse = AppTest.LoadScenarios(selection.suiteId);
                if (parse.IsError)
                {
                    error = FSharpOption<string>.Some(parse.ErrorValue);
                }
                else
                {
                    var scenarios = parse.ResultValue;
                    if (refOption.Value is ScenarioRef.ByIndex byIndex)
                    {
                        var idx = byIndex.Index;
                        // The index must lie in 0 to Length-1. With 3 scenarios, index 3 or -1
                        // fails with a message giving the count 3.
                        error = idx >= 0 && idx < scenarios.Length
                            ? null
                            : FSharpOption<string>.Some($"scenarioIndex {idx} does not exist in {selection.suiteId}; the file has {scenarios.Length} scenarios.");
                    }
                    else
                    {
                        var idString = ((ScenarioRef.ById)refOption.Value).Id;
                        // The check passes if at least one scenario has this id, so duplicate ids
                        // still validate.
                        error = ListModule.Exists(new ScenarioIdMatcher(idString), scenarios)
                            ? null
                            : FSharpOption<string>.Some($"scenarioId '{idString}' does not match any scenario in {selection.suiteId}.");
                    }
                }
            }
            // On success the runner selection carries the original reference, not the loaded
            // scenarios, together with the suite id and duration.
            return error != null
                ? FSharpResult<BatteryTestRunner.BatteryAppLoadSelection, string>.NewError(error.Value)
                : FSharpResult<BatteryTestRunner.BatteryAppLoadSelection, string>.NewOk(
                    new BatteryTestRunner.BatteryAppLoadSelection(selection.suiteId, refOption, selection.durationInSeconds));
        }

        /// <summary>
        /// Reads one included test into the suite info sent to clients, with the test group as its
        /// identifier. Any exception while deserializing or building the result is caught and gives
        /// None instead of propagating.
        /// </summary>
        internal static FSharpOption<ServerTypes.AppTestSuiteInfo> ParseAppTestSuiteInfo(Renvato.ExternalTests.Included.IncludedTest test, Renvato.ExternalTests.Runner.ValidationResult validation, Unit x)
        {
            try
            {
                var cfg =
                    Newtonsoft.Json.JsonConvert.DeserializeObject<Renvato.ExternalTests.Runner.Config>(test.content, Extensions.SerializerSettings);
                // The raw JObject is used only to read metadata.tryBlocking by path, apart from
                // the typed Config.
                var rawObj = Newtonsoft.Json.Linq.JObject.Parse(test.content);
                var wsRaw = cfg.Suite.metadata.category;
                // The category takes priority. The group is used only when the category
                // is null or empty, and an empty string is used when both are absent.
                var ws =
                    (!string.IsNullOrEmpty(wsRaw))
                        ? wsRaw
                        : (cfg.Suite.metadata.group == null
                            ? string.Empty
                            : cfg.Suite.metadata.group.Value);
                bool mc;
                try
                {
                    // A missing token gives false. A value that cannot be read as a bool throws,
                    // is caught here and also gives false, so the rest of the suite info is still
                    // built.
                    var prohTok = rawObj.SelectToken("metadata.tryBlocking");
                    mc = !ReferenceEquals(prohTok, null) && prohTok.Value<bool>();
                }
                catch (Exception) { mc = false; }
                // The version is resolved only when the suite declares version detection, using
                // the matched registry key and install path from validation.
                var bfs =
                    (cfg.Suite.application.version_detection != null)
                        ? FSharpOption<string>.Some(
                            Renvato.ExternalTests.Runner.ResolveVersionString(cfg.Suite.application.version_detection, validation.matchedRegistryKey, validation.installPath, null))
                        : null;
                // An empty resolved version string is treated as absent, so the reply never carries
                // Some("").
                if (bfs != null && bfs.Value != null && bfs.Value.Length == 0) bfs = null;
                var slogan = cfg.Suite.metadata.description;
                var sloganText = cfg.Suite.metadata.localization;
                // Localized strings are converted only when the suite has a localization section;
                // otherwise that field stays None. A missing description, by contrast, becomes an
                // empty string.
                var mapLocalized = new AppSuiteLocalizedMapper(LocalizedStringsMapper.Instance);
                return FSharpOption<ServerTypes.AppTestSuiteInfo>.Some(
                        new Renvato.ServerTypes.AppTestSuiteInfo(
                            test.testGroup,
                            cfg.Suite.metadata.name,
                            cfg.Suite.metadata.display_name,
                            validation.isValid,
                            ws,
                            cfg.Suite.metadata.version,
                            bfs,
                            mc,
                            (slogan == null ? string.Empty : slogan.Value),
                            (sloganText == null
                                ? null
                                : FSharpOption<FSharpMap<string, ServerTypes.LocalizedStrings>>.Some(mapLocalized.Invoke(sloganText.Value)))));
            }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// Like ParseAppTestSuiteInfo, but the given testId is used in place of the test group. The
        /// result is paired with the resolved category (or group) as its key. testOpt is
        /// unwrapped before the try, so None here is not turned into a None result.
        /// </summary>
        internal static FSharpOption<Tuple<string, ServerTypes.AppTestSuiteInfo>> ParseNamedAppTestSuiteInfo(Renvato.ExternalTests.Runner.ValidationResult validation, string testId, FSharpOption<Renvato.ExternalTests.Included.IncludedTest> testOpt, Unit x)
        {
            var test = testOpt.Value;
            try
            {
                var cfg = Newtonsoft.Json.JsonConvert.DeserializeObject<Renvato.ExternalTests.Runner.Config>(test.content, Extensions.SerializerSettings);
                var rawObj   = Newtonsoft.Json.Linq.JObject.Parse(test.content);
                var wsRaw    = cfg.Suite.metadata.category;
                var ws       = (!string.IsNullOrEmpty(wsRaw)) ? wsRaw : (cfg.Suite.metadata.group == null ? string.Empty : cfg.Suite.metadata.group.Value);
                var bfs =
                    (cfg.Suite.application.version_detection != null)
                        ? FSharpOption<string>.Some(Renvato.ExternalTests.Runner.ResolveVersionString(cfg.Suite.application.version_detection, validation.matchedRegistryKey, validation.installPath, null))
                        : null;
                // An empty resolved version string is treated as absent, as in
                // ParseAppTestSuiteInfo.
                if (bfs != null && bfs.Value != null && bfs.Value.Length == 0) bfs = null;
                bool mc;
                try { var t = rawObj.SelectToken("metadata.tryBlocking"); mc = !ReferenceEquals(t, null) && t.Value<bool>(); }
                catch (Exception) { mc = false; }
                var slogan = cfg.Suite.metadata.description;
                var sloganText = cfg.Suite.metadata.localization;
                var mapLocalized = new AppSuiteLocalizedMapper(LocalizedStringsMapper.Instance);
                // The resolved category or group is used both as the tuple key and as the category
                // field of the info, with testId in the identifier slot.
                var entryTuple = new Tuple<string, ServerTypes.AppTestSuiteInfo>(ws, new ServerTypes.AppTestSuiteInfo(
                    testId, cfg.Suite.metadata.name, cfg.Suite.metadata.display_name, validation.isValid, ws, cfg.Suite.metadata.version,
                    bfs, mc, (slogan == null ? string.Empty : slogan.Value),
                    (sloganText == null
                        ? null
                        : FSharpOption<FSharpMap<string, ServerTypes.LocalizedStrings>>.Some(mapLocalized.Invoke(sloganText.Value)))));
                return FSharpOption<Tuple<string, ServerTypes.AppTestSuiteInfo>>.Some(entryTuple);
            }
            catch (Exception) { return null; }
        }

        // Helper for stress command
        internal static Newtonsoft.Json.Linq.JArray FilterSensorDataAsJson(Stress st, string dm)
        {
            // dm is lowercased, so "PT", "pt" and "P" all choose "pt". Any other value, including
            // "pr" and the empty string, chooses "pr". A null dm throws here.
            var lm = dm.ToLowerInvariant();
            var dataType = (String.Equals(lm, "pt") || String.Equals(lm, "p")) ? "pt" : "pr";
            // Only the readings accepted by the SensorPrefixFilter predicate are kept. They are
            // then serialized with the shared Extensions.Serializer, so the JSON follows its
            // settings.
            var filt = ListModule.Filter(new SensorPrefixFilter(dataType), st.sensorReadings);
            return Newtonsoft.Json.Linq.JArray.FromObject(filt, Extensions.Serializer);
        }
        /// <summary>
        /// Adds a key to the map held in the ref cell, starting from an empty map when the cell
        /// holds None, and always leaves Some in the cell. F# Map.Add replaces an existing key, so
        /// adding ("a","2") to {a=1} gives {a=2}.
        /// </summary>
        internal static void AddToOptionalMap(FSharpRef<FSharpOption<FSharpMap<string, string>>> opMap, string key, string value)
        { var empty = Microsoft.FSharp.Collections.MapModule.Empty<string, string>(); opMap.contents = Microsoft.FSharp.Core.FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, string>>.Some((opMap.contents != null ? opMap.contents.Value : empty).Add(key, value)); }

        /// <summary>
        /// Maps the exception to a short message and clears the stress flag for this run with that
        /// message. The flag is set when this method is called, before the returned async runs, and
        /// the async itself does nothing.
        /// </summary>
        internal static FSharpAsync<Unit> HandleStressError(Stress st, Exception ex_)
        {
            // HttpRequestException and TimeoutException get fixed texts that leave out their own
            // messages. Any other exception keeps its message after the "Stress error:" prefix.
            var msg = ex_ is System.Net.Http.HttpRequestException ? $"Networking error" : (ex_ is TimeoutException) ? $"Timeout by HttpClient" : $"Stress error: {ex_.Message}";
            StressData.SetStressFlag(st.id, false, FSharpOption<string>.Some(msg));
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }

        /// <summary>True for the scenario whose id equals the captured id.</summary>
        internal sealed class ScenarioIdMatcher : FSharpFunc<Renvato.ExternalTests.Runner.AppTestScenario, bool>
        {
            public string id;

            internal ScenarioIdMatcher(string id)
            {
                this.id = id;
            }

            /// <summary>
            /// Uses ordinal string.Equals, so the match is case-sensitive and two null ids also
            /// match.
            /// </summary>
            public override bool Invoke(Renvato.ExternalTests.Runner.AppTestScenario scenario)
            {
                return string.Equals(scenario.id, id);
            }
        }
    }
}
