/*
 * Builds the async F# workflow that runs one external test suite. OfficeAccessCheck first calls
 * OfficeAccess.ProcessOfficeFolders and throws if that fails. It then chains a no-op async step to
 * a delayed SuiteRunBody. SuiteRunBody reads the install key and path from validation, decides
 * whether to read the application version before the run, and prepares a cache folder and a test
 * resources folder. It then builds a resource setup async that either succeeds at once or
 * downloads this platform's resources in parallel, and binds the setup's Result to
 * SuiteRunContinuation, or to SuiteExecutionWorkflow3 when a cancellation token is given. The
 * remaining small FSharpFunc types only sequence steps through AsyncPrimitives.Bind or pass a
 * fixed Result to AsyncActivation.Success. The metrics flag, matched key and matched path travel
 * between steps as shared FSharpRef cells.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        /// <summary>
        /// Async step that runs a unit-returning computation and then a continuation producing the
        /// suite's Result. It has the same shape as SuiteRunRebind.
        /// </summary>
        [Serializable]
        internal sealed class SuiteRunBind : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// Runs first. Its unit result carries no data and only marks that the step finished
            /// before part2 is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation1;

            /// <summary>
            /// Called with unit once computation1 completes. The async it returns supplies the
            /// final SuiteExecutionResult or error string.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>>> part2;

            /// <summary>
            /// Only stores the two parts. Nothing runs until Invoke is called with an activation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SuiteRunBind(global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>>> continuation)
            {
                this.computation1 = computation;
                this.part2 = continuation;
            }

            /// <summary>
            /// AsyncPrimitives.Bind runs computation1 under the activation's context and feeds its
            /// result to part2. The activation then receives part2's outcome, including any
            /// exception or cancellation raised along the way.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>> activation)
            {
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation1, part2);
            }
        }

        /// <summary>
        /// Entry function of the suite run. Each call with unit repeats the Office folder check and
        /// builds a new workflow around SuiteRunBody.
        /// </summary>
        [Serializable]
        internal sealed class OfficeAccessCheck : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>>>
        {
            /// <summary>
            /// Not read here. It is handed unchanged to SuiteRunBody, which validates it.
            /// </summary>
            public global::Renvato.ExternalTests.Runner.ValidateSource source;

            /// <summary>
            /// Ref cell rather than a plain bool, so every later step that receives it shares one
            /// mutable value.
            /// </summary>
            public global::Microsoft.FSharp.Core.FSharpRef<bool> ownedMetricsManager;

            /// <summary>
            /// Supplies the suite identifier for the access check. It is passed on whole to
            /// SuiteRunBody.
            /// </summary>
            public global::Renvato.ExternalTests.Runner.Config config;
            // Some only for RunSuiteAsyncWithToken; it then runs the suite through the token-carrying steps.
            public global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken> cancellationToken;

            /// <summary>
            /// Captures the four inputs without doing any work. The access check waits for Invoke.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal OfficeAccessCheck(global::Renvato.ExternalTests.Runner.ValidateSource source, global::Microsoft.FSharp.Core.FSharpRef<bool> ownedMetricsManager, global::Renvato.ExternalTests.Runner.Config config, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken> cancellationToken)
            {
                this.source = source;
                this.ownedMetricsManager = ownedMetricsManager;
                this.config = config;
                this.cancellationToken = cancellationToken;
            }

            /// <summary>
            /// Performs the Office folder check synchronously, before any async step exists. It
            /// then returns an async that runs SuiteRunBody only when that async is started.
            /// </summary>
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>> Invoke(global::Microsoft.FSharp.Core.Unit unit)
            {
                // The suite identifier keys the folder processing. The same identifier later names
                // the default cache folder in SuiteRunBody.
                string identifier = config.Suite.SuiteMetadata.identifier;
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> zero;
                global::Renvato.Mac.OfficeAccess.AccessError accessError;
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>> body;
                global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>>> continuation;
                // The first argument is true only when running on macOS. The user profile folder
                // gives the base path, and AccessLogger sends each progress message to Trace.
                global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, global::Renvato.Mac.OfficeAccess.AccessError> accessResult = global::Renvato.Mac.OfficeAccess.ProcessOfficeFolders(RuntimeInformation.IsOSPlatform(OSPlatform.OSX), identifier, Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), global::Renvato.ExternalTests.Runner.AccessLogger.Instance);
                // A failed check is thrown rather than returned as an Error Result. The caller
                // sees an exception carrying the text from GetErrorMessage instead of a Result
                // error string.
                if (!accessResult.IsOk)
                {
                    accessError = accessResult.ErrorValue;
                    string message = global::Renvato.Mac.OfficeAccess.GetErrorMessage(accessError);
                    throw new Exception(message);
                }
                // Zero is an async that completes with unit right away. It gives SuiteRunRebind a
                // first step to bind before the body.
                zero = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                // Delay defers SuiteRunBody.Invoke, so validation, directory creation and resource
                // extraction happen when the returned async runs, not when this method returns.
                body = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new global::Renvato.ExternalTests.Runner.SuiteRunBody(source, ownedMetricsManager, config, cancellationToken));
                // The continuation ignores Zero's unit and always yields the same delayed body.
                continuation = new global::Renvato.ExternalTests.Runner.ConstantSuiteRun(body);
                // MakeAsync wraps the bind step as an FSharpAsync. Running it evaluates Zero, then
                // the body, and the suite Result becomes the async's value.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::Renvato.ExternalTests.Runner.SuiteRunRebind(zero, continuation));
            }
        }

        /// <summary>
        /// Logger passed to ProcessOfficeFolders. It has no state, so one shared Instance serves
        /// every call.
        /// </summary>
        [Serializable]
        internal sealed class AccessLogger : global::Microsoft.FSharp.Core.FSharpFunc<string, global::Microsoft.FSharp.Core.Unit>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal AccessLogger()
            {
            }

            /// <summary>
            /// The single shared instance. Allocation is not repeated on each suite run.
            /// </summary>
            internal static readonly global::Renvato.ExternalTests.Runner.AccessLogger Instance = new global::Renvato.ExternalTests.Runner.AccessLogger();

            public override global::Microsoft.FSharp.Core.Unit Invoke(string message)
            {
                // Trace.TraceInformation writes the message to whatever trace listeners are
                // configured at that time.
                global::System.Diagnostics.Trace.TraceInformation(message);
                // Null is how F# unit is represented in .NET, so this is the normal unit return.
                return null;
            }
        }

        /// <summary>
        /// Continuation that ignores its unit argument and returns a prebuilt async. It lets a
        /// fixed computation follow a unit step in a Bind.
        /// </summary>
        [Serializable]
        internal sealed class ConstantSuiteRun : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>>>
        {
            /// <summary>
            /// Returned as is on every Invoke. Because it was built with Delay, each run of it
            /// re-runs the delayed body.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>> computation2;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ConstantSuiteRun(global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>> computation)
            {
                this.computation2 = computation;
            }

            /// <summary>
            /// Returns the stored async object itself, so nothing new is built per call.
            /// </summary>
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>> Invoke(global::Microsoft.FSharp.Core.Unit unit)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Binds a unit computation to a continuation that yields the suite Result.
        /// OfficeAccessCheck uses it to run Zero and then the delayed body.
        /// </summary>
        [Serializable]
        internal sealed class SuiteRunRebind : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// First step. Its unit result only signals completion.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation1;

            /// <summary>
            /// Continuation invoked with computation1's unit. Its async's Result is what the
            /// activation finally receives.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>>> part2;

            /// <summary>
            /// Stores both parts. Nothing is started here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SuiteRunRebind(global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.Unit> computation, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>>> continuation)
            {
                this.computation1 = computation;
                this.part2 = continuation;
            }

            /// <summary>
            /// Delegates sequencing, exception and cancellation handling to AsyncPrimitives.Bind
            /// under the given activation.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>> activation)
            {
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation1, part2);
            }
        }

        /// <summary>
        /// Core of the suite run. It gathers validation data and the pre-run version, prepares the
        /// cache and test resource folders, and then hands a resource setup async plus everything
        /// gathered to the next step.
        /// </summary>
        [Serializable]
        internal sealed class SuiteRunBody : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>>>
        {
            /// <summary>
            /// Validated once per Invoke. Only the matched registry key and install path are kept
            /// from the outcome.
            /// </summary>
            public global::Renvato.ExternalTests.Runner.ValidateSource source;

            /// <summary>
            /// Shared ref cell passed straight to whichever continuation runs next.
            /// </summary>
            public global::Microsoft.FSharp.Core.FSharpRef<bool> ownedMetricsManager;

            /// <summary>
            /// Supplies the suite's application version settings, its optional resource set and its
            /// identifier.
            /// </summary>
            public global::Renvato.ExternalTests.Runner.Config config;
            /// <summary>
            /// Chooses between the two continuations: None goes through ResourceDownloader and
            /// SuiteRunContinuation, Some through PlatformResourceSetup or EmptyResourceSetup and
            /// SuiteExecutionWorkflow3.
            /// </summary>
            public global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken> cancellationToken;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal SuiteRunBody(global::Renvato.ExternalTests.Runner.ValidateSource source, global::Microsoft.FSharp.Core.FSharpRef<bool> ownedMetricsManager, global::Renvato.ExternalTests.Runner.Config config, global::Microsoft.FSharp.Core.FSharpOption<global::System.Threading.CancellationToken> cancellationToken)
            {
                this.source = source;
                this.ownedMetricsManager = ownedMetricsManager;
                this.config = config;
                this.cancellationToken = cancellationToken;
            }

            /// <summary>
            /// Does its setup work synchronously when invoked and returns an async whose value is
            /// the SuiteExecutionResult or an error string.
            /// </summary>
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>> Invoke(global::Microsoft.FSharp.Core.Unit unit)
            {
                global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ExternalTests.Runner.SuiteResources> resourceSet;
                global::Renvato.ExternalTests.Runner.SuiteResources resources;
                global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<string>> matchedRegistryKey;
                global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<string>> matchedPath;
                global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ExternalTests.Runner.VersionDetection> versionDetection;
                string cacheDir;
                global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ExternalTests.Runner.SuiteResources> resourceOption;
                string testResourcesDir;
                global::Renvato.ExternalTests.Runner.ValidationResult validation;
                bool isResultFieldMethod;
                global::Microsoft.FSharp.Core.FSharpOption<bool> methodMatches;
                global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ExternalTests.Runner.VersionDetectionMethod> detectionMethod;
                // Taken in UTC before validation, folder creation and downloads, then handed to
                // the next step, so that step's timing base includes this setup.
                DateTime startTime = global::System.DateTime.UtcNow;
                global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ExternalTests.Runner.VersionDetection> detectionOption;
                global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ExternalTests.Runner.VersionDetectionMethod> methodOption;
                global::Renvato.ExternalTests.Runner.VersionDetectionMethod method;
                string preExecAppVersion;
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>> resourceSetup;
                string runtimeIdentifier;
                // Stays null when the suite has no resource set. It is filled only in the branch
                // that filters downloads, and PlatformResourceSetup reads it only when that set
                // exists.
                global::Renvato.ExternalTests.Runner.ResourceDownload[] platformResources = null;
                global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>>> continuation;
                // An Error from Validate does not stop the run. The key and path then stay None
                // and later steps run without them.
                global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.ValidationResult, string> validationResult = global::Renvato.ExternalTests.Runner.Validate(source);
                // Ref cells are used so the next step receives these exact cells, not copies of
                // their current values.
                matchedRegistryKey = new global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<string>>(null);
                matchedPath = new global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<string>>(null);
                // On success both the matched registry key and the install path are copied from
                // the validation record.
                if (validationResult.IsOk)
                {
                    validation = validationResult.ResultValue;
                    matchedRegistryKey.contents = validation.matchedRegistryKey;
                    matchedPath.contents = validation.installPath;
                } else {
                    // Null is None for FSharpOption, matching the cells' starting values.
                    matchedRegistryKey.contents = null;
                    matchedPath.contents = null;
                }
                // With no version detection settings, no method is chosen and ResolveVersionString
                // is later called with None.
                versionDetection = config.Suite.SuiteApplication.versionDetectionOption;
                global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ExternalTests.Runner.VersionDetectionMethod> selectedMethod;
                // An absent setting skips SelectVersionDetectionMethod and leaves the method as
                // None.
                if (versionDetection is null)
                {
                    selectedMethod = null;
                } else {
                    detectionOption = versionDetection;
                    // SelectVersionDetectionMethod may itself return None. The steps below treat
                    // that the same as no settings.
                    selectedMethod = global::Renvato.ExternalTests.Runner.SelectVersionDetectionMethod(detectionOption.Value);
                }
                detectionMethod = selectedMethod;
                global::Microsoft.FSharp.Core.FSharpOption<bool> nameMatch;
                // With no method, the name test below yields None rather than false.
                if (detectionMethod is null)
                {
                    nameMatch = null;
                } else {
                    methodOption = detectionMethod;
                    method = methodOption.Value;
                    // Compares the method name with one looked-up name using case-sensitive
                    // ordinal string.Equals. Only that exact name makes the flag true.
                    nameMatch = global::Microsoft.FSharp.Core.FSharpOption<bool>.Some(string.Equals(method.MethodName, global::ResourceDecoder.LookupString(-1293202095)));
                }
                methodMatches = nameMatch;
                bool matched;
                // A missing method counts as no match, so the flag ends up as a plain bool.
                if (methodMatches is null)
                {
                    matched = false;
                } else {
                    matched = methodMatches.Value;
                }
                isResultFieldMethod = matched;
                string versionString;
                // A matching method skips the version read, and preExecAppVersion becomes empty.
                // For example, with no detection settings, detectionMethod and nameMatch are both
                // None, the flag is false, and ResolveVersionString runs with None, the matched
                // key, the matched path and a None final argument.
                if (isResultFieldMethod)
                {
                    versionString = string.Empty;
                } else {
                    versionString = global::Renvato.ExternalTests.Runner.ResolveVersionString(versionDetection, matchedRegistryKey.contents, matchedPath.contents, null);
                }
                preExecAppVersion = versionString;
                // Read here to choose the cache folder and read again below to build the resource
                // setup.
                resourceSet = config.Suite.SuiteResourceSet;
                string cacheDirPath = null;
                bool hasCustomCacheDir = false;
                if (resourceSet is null)
                {
                } else {
                    resourceOption = resourceSet;
                    resources = resourceOption.Value;
                    // A null or empty custom cache directory string falls back to the default
                    // location chosen below.
                    if (!string.IsNullOrEmpty(resources.cacheDirectory.Value))
                    {
                        resources = resourceOption.Value;
                        // Placeholders in the configured path are replaced, with the system temp
                        // path and an empty string as the two substitution values.
                        cacheDirPath = global::Renvato.ExternalTests.Runner.ReplacePathPlaceholders(resources.cacheDirectory.Value, Path.GetTempPath(), string.Empty);
                        hasCustomCacheDir = true;
                    }
                }
                // Default cache folder is the system temp path, then a fixed looked-up folder
                // name, then the sanitized suite identifier, so each suite gets its own folder.
                if (!hasCustomCacheDir)
                {
                    cacheDirPath = Path.Combine(Path.GetTempPath(), global::ResourceDecoder.LookupString(-1293248247), global::Renvato.ExternalTests.Runner.SanitizeFileName(config.Suite.SuiteMetadata.identifier));
                }
                cacheDir = cacheDirPath;
                // Test resources always live in a fixed-name subfolder of the cache folder,
                // whichever cache location was chosen.
                testResourcesDir = Path.Combine(cacheDir, global::ResourceDecoder.LookupString(-1293415166));
                // Directory.CreateDirectory creates any missing parent folders and does nothing if
                // the folder already exists, so repeated runs reuse the same folders.
                Directory.CreateDirectory(cacheDir);
                Directory.CreateDirectory(testResourcesDir);
                // Embedded resources are extracted synchronously on every run, before any download
                // starts. Downloads into the same folder therefore happen after extraction.
                global::Renvato.ExternalTests.Runner.ExtractEmbeddedResources(testResourcesDir);
                // Same option as read above. The branch below only decides whether any downloads
                // exist.
                resourceSet = config.Suite.SuiteResourceSet;
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>> setupComputation;
                if (resourceSet is null)
                {
                    // Without a resource set the setup is an async that yields Ok unit, so the
                    // continuation always gets a Result.
                    setupComputation = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(global::Renvato.ExternalTests.Runner.UnitSuccessProvider.Instance);
                } else {
                    resourceOption = resourceSet;
                    resources = resourceOption.Value;
                    // The current runtime identifier is compared against each download entry to
                    // keep only this platform's files.
                    runtimeIdentifier = global::Renvato.ExternalTests.Runner.GetRuntimeIdentifier();
                    // ArrayModule.Filter returns a new array in the original order that holds only
                    // the entries ResourcePlatformMatcherB accepts. If none match, the array is
                    // empty and the download step succeeds with nothing to fetch.
                    platformResources = global::Microsoft.FSharp.Collections.ArrayModule.Filter(global::Microsoft.FSharp.Core.FuncConvert.FromFunc<global::Renvato.ExternalTests.Runner.ResourceDownload, bool>(resource => ResourcePlatformMatcherB(runtimeIdentifier, resource)), resources.resourceDownloads);
                    // Delay keeps the downloads from being built or started until the setup async
                    // actually runs.
                    setupComputation = global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new global::Renvato.ExternalTests.Runner.ResourceDownloader(cacheDir, testResourcesDir, platformResources));
                }
                resourceSetup = setupComputation;
                if (cancellationToken != null)
                {
                    // The token-carrying run downloads through PlatformResourceSetup and hands the
                    // token on to every test.
                    global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>> tokenSetup = resourceSet is null
                        ? global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(global::Renvato.ExternalTests.Runner.EmptyResourceSetup.Instance)
                        : global::Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new global::Renvato.ExternalTests.Runner.PlatformResourceSetup(cacheDir, testResourcesDir, platformResources));
                    // Reading cancellationToken.Value is done only after the null check, because
                    // None is represented as null. In this branch the resourceSetup built above is
                    // not used.
                    return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::Renvato.ExternalTests.Runner.SuiteExecutionBind(tokenSetup, new global::Renvato.ExternalTests.Runner.SuiteExecutionWorkflow3(cancellationToken.Value, ownedMetricsManager, config, startTime, matchedRegistryKey, matchedPath, versionDetection, isResultFieldMethod, preExecAppVersion, cacheDir, testResourcesDir)));
                }
                // Receives the setup's Result together with the timing, version and folder values
                // gathered above. How it treats an Error setup is decided there.
                continuation = new global::Renvato.ExternalTests.Runner.SuiteRunContinuation(ownedMetricsManager, config, startTime, matchedRegistryKey, matchedPath, versionDetection, isResultFieldMethod, preExecAppVersion, cacheDir, testResourcesDir);
                // BindAsyncActivation runs resourceSetup first and passes its Result to the
                // continuation. Setup therefore always finishes before the suite continuation
                // starts.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::Renvato.ExternalTests.Runner.BindAsyncActivation(resourceSetup, continuation));
            }
        }

        /// <summary>
        /// Builds one download async per platform resource, runs them together, and reduces their
        /// results to a single Result of unit or error text.
        /// </summary>
        [Serializable]
        internal sealed class ResourceDownloader : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>>
        {
            /// <summary>
            /// Cache root passed to each DownloadResourceAsync call.
            /// </summary>
            public string cacheDir;

            /// <summary>
            /// Test resources folder passed to each DownloadResourceAsync call next to the cache
            /// root.
            /// </summary>
            public string testResourcesDir;

            /// <summary>
            /// Already filtered to this platform. It may be empty but must not be null.
            /// </summary>
            public global::Renvato.ExternalTests.Runner.ResourceDownload[] platformResources;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ResourceDownloader(string cacheDir, string testResourcesDir, global::Renvato.ExternalTests.Runner.ResourceDownload[] platformResources)
            {
                this.cacheDir = cacheDir;
                this.testResourcesDir = testResourcesDir;
                this.platformResources = platformResources;
            }

            /// <summary>
            /// Builds the parallel download pipeline. The downloads run when the returned async
            /// runs.
            /// </summary>
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>> Invoke(global::Microsoft.FSharp.Core.Unit unit)
            {
                // A null array throws ArgumentNullException with a looked-up parameter name. An
                // empty array passes and leads to Ok.
                if (platformResources is null)
                {
                    throw new ArgumentNullException(global::ResourceDecoder.LookupString(-1293248135));
                }
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>[]> allDownloads;
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>[] downloads;
                // One slot per resource, so the index of each download matches the index of its
                // resource.
                global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>[] pending = new global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>[platformResources.Length];
                int index = 0;
                while (index < pending.Length)
                {
                    pending[index] = global::Renvato.ExternalTests.Runner.DownloadResourceAsync(platformResources[index], cacheDir, testResourcesDir);
                    index = index + 1;
                }
                downloads = pending;
                global::System.Collections.Generic.IEnumerable<global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>>> sequence = downloads;
                // Async.Parallel runs every download and returns their results in input order. An
                // Error result is an ordinary value, so one failed download does not stop the
                // others. A thrown exception fails the whole parallel async instead.
                allDownloads = global::Microsoft.FSharp.Control.FSharpAsync.Parallel(sequence);
                // The shared collector turns the array of per-download Results into one Result.
                global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<string, string>[], global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>> collector = global::Renvato.ExternalTests.Runner.ResourceErrorCollector.Instance;
                // Binds the parallel results to the collector and returns the combined async.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::Renvato.ExternalTests.Runner.ResourceBindStep(allDownloads, collector));
            }
        }

        /// <summary>
        /// Reduces download Results to one outcome. It succeeds only when no item carries an error.
        /// </summary>
        [Serializable]
        internal sealed class ResourceErrorCollector : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<string, string>[], global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ResourceErrorCollector()
            {
            }

            /// <summary>
            /// Stateless, so one instance is shared by every download step.
            /// </summary>
            internal static readonly global::Renvato.ExternalTests.Runner.ResourceErrorCollector Instance = new global::Renvato.ExternalTests.Runner.ResourceErrorCollector();

            /// <summary>
            /// Returns an already finished async. The work is only filtering and joining strings.
            /// </summary>
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>> Invoke(global::Microsoft.FSharp.Core.FSharpResult<string, string>[] results)
            {
                // ArrayModule.Choose keeps, in order, each value ErrorValueSelector returns as
                // Some.
                string[] errors = global::Microsoft.FSharp.Collections.ArrayModule.Choose(global::Microsoft.FSharp.Core.FuncConvert.FromFunc<global::Microsoft.FSharp.Core.FSharpResult<string, string>, global::Microsoft.FSharp.Core.FSharpOption<string>>(ErrorValueSelector), results);
                global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string> outcome;
                // No errors gives Ok unit. With zero downloads the results array is empty, so this
                // branch is taken.
                if (global::Microsoft.FSharp.Collections.ArrayModule.IsEmpty(errors))
                {
                    outcome = global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>.NewOk(null);
                    return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::Renvato.ExternalTests.Runner.OkResultWrapper(outcome));
                }
                // Joins every error message with one looked-up separator. For example, results Ok,
                // Error "a", Error "b" give errors ["a"; "b"] and the outcome Error of "a", the
                // separator, then "b".
                outcome = global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>.NewError(global::Microsoft.FSharp.Core.StringModule.Concat(global::ResourceDecoder.LookupString(-1293239631), errors));
                // The Error is delivered through Success as a normal value, not as an exception,
                // so the caller must inspect the Result.
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::Renvato.ExternalTests.Runner.ErrorResultWrapper(outcome));
            }
        }

        /// <summary>
        /// Binds the parallel download results to the error collector so the step yields one Result
        /// of unit or error text.
        /// </summary>
        [Serializable]
        internal sealed class ResourceBindStep : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// The Async.Parallel computation producing one Result per resource in resource order.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>[]> computation;

            /// <summary>
            /// Called with the full results array only after every download has finished.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<string, string>[], global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>> binder;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ResourceBindStep(global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<string, string>[]> computation, global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<string, string>[], global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            /// <summary>
            /// AsyncPrimitives.Bind runs the downloads and then the collector under the same
            /// activation.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>> activation)
            {
                return global::Microsoft.FSharp.Control.AsyncPrimitives.Bind(activation, computation, binder);
            }
        }

        /// <summary>
        /// Completes an activation immediately with a stored Result. Here it carries the Ok from
        /// the collector.
        /// </summary>
        [Serializable]
        internal sealed class OkResultWrapper : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// Result delivered unchanged on every Invoke.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string> value;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal OkResultWrapper(global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string> value)
            {
                this.value = value;
            }

            /// <summary>
            /// AsyncActivation.Success hands the stored value to the waiting continuation without
            /// any further async work.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>> activation)
            {
                return global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>.Success(activation, value);
            }
        }

        /// <summary>
        /// Completes an activation immediately with a stored Result, here the joined download
        /// errors. Its behavior matches OkResultWrapper.
        /// </summary>
        [Serializable]
        internal sealed class ErrorResultWrapper : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// Result that holds the joined error text.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string> value;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal ErrorResultWrapper(global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string> value)
            {
                this.value = value;
            }

            /// <summary>
            /// The Error reaches the continuation as a successful async value, so no exception path
            /// is involved.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>> activation)
            {
                return global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>.Success(activation, value);
            }
        }

        /// <summary>
        /// Setup step used when a suite has no resource set. It yields Ok unit so the continuation
        /// runs as usual.
        /// </summary>
        [Serializable]
        internal sealed class UnitSuccessProvider : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>>
        {
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal UnitSuccessProvider()
            {
            }

            /// <summary>
            /// Stateless, so one shared instance is reused.
            /// </summary>
            internal static readonly global::Renvato.ExternalTests.Runner.UnitSuccessProvider Instance = new global::Renvato.ExternalTests.Runner.UnitSuccessProvider();

            /// <summary>
            /// Builds a new Ok unit Result and wraps it in an async that completes at once.
            /// </summary>
            public override global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>> Invoke(global::Microsoft.FSharp.Core.Unit unit)
            {
                // NewOk(null) is Ok () because null represents F# unit.
                global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string> okResult = global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>.NewOk(null);
                return global::Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new global::Renvato.ExternalTests.Runner.UnitSuccessResult(okResult));
            }
        }

        /// <summary>
        /// Completes an activation right away with the stored Ok unit Result.
        /// </summary>
        [Serializable]
        internal sealed class UnitSuccessResult : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>, global::Microsoft.FSharp.Control.AsyncReturn>
        {
            /// <summary>
            /// Result passed to Success on each Invoke.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string> value;

            [global::System.Diagnostics.DebuggerNonUserCode]
            internal UnitSuccessResult(global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string> value)
            {
                this.value = value;
            }

            /// <summary>
            /// Finishes the setup async synchronously with the stored value.
            /// </summary>
            public override global::Microsoft.FSharp.Control.AsyncReturn Invoke(global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>> activation)
            {
                return global::Microsoft.FSharp.Control.AsyncActivation<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>>.Success(activation, value);
            }
        }

        [Serializable]
        internal sealed partial class SuiteRunContinuation : global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Core.FSharpResult<global::Microsoft.FSharp.Core.Unit, string>, global::Microsoft.FSharp.Control.FSharpAsync<global::Microsoft.FSharp.Core.FSharpResult<global::Renvato.ExternalTests.Runner.SuiteExecutionResult, string>>>
        {
            /// <summary>
            /// Same ref cell created by the caller, so any change made by one step is seen by the
            /// others.
            /// </summary>
            public global::Microsoft.FSharp.Core.FSharpRef<bool> ownedMetricsManager;

            public global::Renvato.ExternalTests.Runner.Config config;

            /// <summary>
            /// UTC start of the suite body, taken before validation and downloads.
            /// </summary>
            public DateTime startTime;

            /// <summary>
            /// Shared cell holding the registry key from validation, or None when validation
            /// failed.
            /// </summary>
            public global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<string>> matchedRegistryKey;

            /// <summary>
            /// Shared cell holding the install path from validation, or None when validation
            /// failed.
            /// </summary>
            public global::Microsoft.FSharp.Core.FSharpRef<global::Microsoft.FSharp.Core.FSharpOption<string>> matchedPath;

            /// <summary>
            /// Raw version detection settings from the suite config. None when the suite has none.
            /// </summary>
            public global::Microsoft.FSharp.Core.FSharpOption<global::Renvato.ExternalTests.Runner.VersionDetection> versionDetection;

            /// <summary>
            /// True only when the selected detection method's name matched the looked-up name. The
            /// pre-run version string is then empty.
            /// </summary>
            public bool isResultFieldMethod;

            /// <summary>
            /// Version read before the run, or the empty string when isResultFieldMethod is true.
            /// </summary>
            public string preExecAppVersion;

            /// <summary>
            /// Custom or default cache folder, already created before this step runs.
            /// </summary>
            public string cacheDir;

            /// <summary>
            /// Resources subfolder of cacheDir. It already holds the extracted embedded resources
            /// and any downloads.
            /// </summary>
            public string testResourcesDir;
        }
    }
}
