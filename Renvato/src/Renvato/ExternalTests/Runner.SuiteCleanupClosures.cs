/*
 * Runs a test suite as a chain of F# async steps and turns the per-test results into one Ok suite
 * result. SuiteDelayedWorkflow builds one delayed computation per test and runs them either one at
 * a time or all at once. It then binds the result array to TestResultsHandler. That handler stops
 * the metrics manager when the shared flag says this run owns it, then hands over to
 * SuiteResultBuilder. The builder picks the app version, times and grades the suite, and may
 * delete the cache directory, ignoring any errors. Each Bind*Step pairs a first computation with a
 * Return* continuation, so cleanup completes before the Ok result is produced.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        internal sealed partial class SuiteDelayedWorkflow : FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            /// <summary>
            /// The suite workflow is built lazily: nothing runs until the returned async is
            /// started. Each test is wrapped in its own delayed computation, so no test starts
            /// while the array is being filled.
            /// </summary>
            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(Unit unitVar)
            {
                // A missing test list (None, represented as null) becomes an empty array, so a
                // suite with no tests still completes. Parallel yields an empty result array, and
                // the pass check over it is true.
                FSharpOption<Test[]> testsOption = config.Suite.TestList;
                Test[] tests = (testsOption == null) ? Array.Empty<Test>() : testsOption.Value;
                if (tests == null)
                {
                    throw new ArgumentNullException(global::ResourceDecoder.LookupString(-1293248135));
                }
                // Slot i holds the computation for tests[i]. Async.Parallel returns results in
                // input order, so testResults[i] later matches tests[i] in both execution modes.
                FSharpAsync<TestExecutionResult>[] testTasks = new FSharpAsync<TestExecutionResult>[tests.Length];
                for (int i = 0; i < testTasks.Length; i++)
                {
                    Test test = tests[i];
                    // Each CancellableTestExecution captures its own test along with the shared
                    // cancellation token, the matched path cell, the cache and resources
                    // directories, and the cleanup mode.
                    testTasks[i] = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<TestExecutionResult>(new CancellableTestExecution(cancellationToken, matchedPath, cacheDir, testResourcesDir, cleanupMode, test));
                }
                // The mode is read once per invocation and compared with ordinal string equality,
                // so a value that differs only in case selects the unbounded path.
                FSharpOption<string> executionMode = config.Suite.ExecutionModeValue;
                FSharpAsync<TestExecutionResult[]> testsComputation;
                // When the mode equals the looked-up string, the tests are throttled to a degree
                // of parallelism of 1, so three tests run strictly one after another. Any other
                // value, or no value, starts all of them at once.
                if (executionMode != null && string.Equals(executionMode.Value, global::ResourceDecoder.LookupString(-1293216381)))
                {
                    FSharpList<FSharpAsync<TestExecutionResult>> testList = ArrayModule.ToList<FSharpAsync<TestExecutionResult>>(testTasks);
                    testsComputation = FSharpAsync.Parallel<TestExecutionResult>(testList, FSharpOption<int>.Some(1));
                }
                else
                {
                    // A null maximum degree means Parallel places no limit on how many tests run
                    // together.
                    testsComputation = FSharpAsync.Parallel<TestExecutionResult>(testTasks, null);
                }
                // The handler receives the whole result array only after every test computation
                // has finished. An exception escaping any test computation fails the Parallel
                // step, and the handler is then not reached.
                FSharpFunc<TestExecutionResult[], FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> binder = new TestResultsHandler(ownedMetricsManager, config, startTime, matchedRegistryKey, matchedPath, versionDetection, isResultFieldMethod, preExecAppVersion, cacheDir);
                // Starting the returned async first runs the tests, then passes their results to
                // the handler within the caller's continuation context.
                return AsyncPrimitives.MakeAsync<FSharpResult<SuiteExecutionResult, string>>(new BindTestResultsStep(testsComputation, binder));
            }
        }

        /// <summary>
        /// Continuation that runs once all tests are done. It carries the values SuiteResultBuilder
        /// needs and passes them on unchanged.
        /// </summary>
        [Serializable]
        internal sealed class TestResultsHandler : FSharpFunc<TestExecutionResult[], FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            /// <summary>
            /// Shared mutable cell, read only when Invoke runs. A value set elsewhere during the
            /// test run therefore decides whether the metrics manager is stopped here.
            /// </summary>
            public FSharpRef<bool> ownedMetricsManager;

            public Config config;

            public DateTime startTime;

            /// <summary>
            /// Shared cells, handed on unchanged to VersionMatchSecondary when the version is
            /// picked from the results.
            /// </summary>
            public FSharpRef<FSharpOption<string>> matchedRegistryKey;

            public FSharpRef<FSharpOption<string>> matchedPath;

            public FSharpOption<VersionDetection> versionDetection;

            public bool isResultFieldMethod;

            public string preExecAppVersion;

            public string cacheDir;

            [DebuggerNonUserCode]
            internal TestResultsHandler(FSharpRef<bool> ownedMetricsManager, Config config, DateTime startTime, FSharpRef<FSharpOption<string>> matchedRegistryKey, FSharpRef<FSharpOption<string>> matchedPath, FSharpOption<VersionDetection> versionDetection, bool isResultFieldMethod, string preExecAppVersion, string cacheDir)
            {
                this.ownedMetricsManager = ownedMetricsManager;
                this.config = config;
                this.startTime = startTime;
                this.matchedRegistryKey = matchedRegistryKey;
                this.matchedPath = matchedPath;
                this.versionDetection = versionDetection;
                this.isResultFieldMethod = isResultFieldMethod;
                this.preExecAppVersion = preExecAppVersion;
                this.cacheDir = cacheDir;
            }

            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(TestExecutionResult[] testResults)
            {
                FSharpAsync<Unit> shutdownMetrics;
                // The stop call happens synchronously inside Invoke, before the suite result is
                // built. Both branches then bind the same no-op async, so the rest of the chain is
                // identical either way.
                if (ownedMetricsManager.contents)
                {
                    global::Renvato.Sensors.L2Service.TryServiceCall(global::Renvato.Sensors.L2Service.MetricsManagerStopper.Instance);
                    shutdownMetrics = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                else
                {
                    shutdownMetrics = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                // Delayed so that the version pick, timing and pass check happen when the bound
                // computation runs, after the metrics step, not when this handler is invoked.
                FSharpAsync<FSharpResult<SuiteExecutionResult, string>> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<SuiteExecutionResult, string>>(new SuiteResultBuilder(config, startTime, matchedRegistryKey, matchedPath, versionDetection, isResultFieldMethod, preExecAppVersion, cacheDir, testResults));
                FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2 = new ReturnResultComputation(computation);
                return AsyncPrimitives.MakeAsync<FSharpResult<SuiteExecutionResult, string>>(new BindResultStep(shutdownMetrics, part2));
            }
        }

        /// <summary>
        /// Bind continuation that ignores its unit input and returns the stored computation. This
        /// makes the delayed suite build run after the metrics step.
        /// </summary>
        [Serializable]
        internal sealed class ReturnResultComputation : FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<SuiteExecutionResult, string>> computation2;

            [DebuggerNonUserCode]
            internal ReturnResultComputation(FSharpAsync<FSharpResult<SuiteExecutionResult, string>> computation2)
            {
                this.computation2 = computation2;
            }

            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(Unit unitVar1)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Binds the metrics step into its continuation. The activation ctxt carries the caller's
        /// success, error and cancellation continuations through both halves.
        /// </summary>
        [Serializable]
        internal sealed class BindResultStep : FSharpFunc<AsyncActivation<FSharpResult<SuiteExecutionResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2;

            [DebuggerNonUserCode]
            internal BindResultStep(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<SuiteExecutionResult, string>> ctxt)
            {
                return AsyncPrimitives.Bind<FSharpResult<SuiteExecutionResult, string>, Unit>(ctxt, computation1, part2);
            }
        }

        /// <summary>
        /// Same bind shape for the test phase: the array produced by Parallel becomes the argument
        /// of the handler.
        /// </summary>
        [Serializable]
        internal sealed class BindTestResultsStep : FSharpFunc<AsyncActivation<FSharpResult<SuiteExecutionResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<TestExecutionResult[]> computation;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<TestExecutionResult[], FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> binder;

            [DebuggerNonUserCode]
            internal BindTestResultsStep(FSharpAsync<TestExecutionResult[]> computation, FSharpFunc<TestExecutionResult[], FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<SuiteExecutionResult, string>> ctxt)
            {
                return AsyncPrimitives.Bind<FSharpResult<SuiteExecutionResult, string>, TestExecutionResult[]>(ctxt, computation, binder);
            }
        }

        /// <summary>
        /// Assembles the SuiteExecutionResult from the finished test results and schedules optional
        /// cache cleanup before returning it.
        /// </summary>
        [Serializable]
        internal sealed class SuiteResultBuilder : FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            public Config config;

            public DateTime startTime;

            public FSharpRef<FSharpOption<string>> matchedRegistryKey;

            public FSharpRef<FSharpOption<string>> matchedPath;

            public FSharpOption<VersionDetection> versionDetection;

            public bool isResultFieldMethod;

            public string preExecAppVersion;

            public string cacheDir;

            public TestExecutionResult[] testResults;

            [DebuggerNonUserCode]
            internal SuiteResultBuilder(Config config, DateTime startTime, FSharpRef<FSharpOption<string>> matchedRegistryKey, FSharpRef<FSharpOption<string>> matchedPath, FSharpOption<VersionDetection> versionDetection, bool isResultFieldMethod, string preExecAppVersion, string cacheDir, TestExecutionResult[] testResults)
            {
                this.config = config;
                this.startTime = startTime;
                this.matchedRegistryKey = matchedRegistryKey;
                this.matchedPath = matchedPath;
                this.versionDetection = versionDetection;
                this.isResultFieldMethod = isResultFieldMethod;
                this.preExecAppVersion = preExecAppVersion;
                this.cacheDir = cacheDir;
                this.testResults = testResults;
            }

            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(Unit unitVar1)
            {
                string detectedVersion = preExecAppVersion;
                // With the result-field method, the version comes from the first test result for
                // which VersionMatchSecondary returns Some, and preExecAppVersion is ignored. No
                // match yields an empty string. Otherwise the version captured before execution is
                // used as is.
                if (isResultFieldMethod)
                {
                    FSharpOption<string> pickedVersion = ArrayModule.TryPick<TestExecutionResult, string>(new VersionMatchSecondary(matchedRegistryKey, matchedPath, versionDetection), testResults);
                    detectedVersion = (pickedVersion == null) ? string.Empty : pickedVersion.Value;
                }
                string actualAppVersion = detectedVersion;
                // Duration is measured here, before cleanup runs, so deletion time is not counted.
                // It subtracts startTime from UtcNow, so startTime must be a UTC reading for the
                // span to be right. Passed is true only when every result satisfies
                // PassedPredicate, and it is true for an empty array.
                SuiteExecutionResult suiteResult = new SuiteExecutionResult(config.Suite.SuiteMetadata.category2, testResults, DateTime.UtcNow - startTime, ArrayModule.ForAll<TestExecutionResult>(ExecutionPassedFilter.PassedPredicate, testResults), actualAppVersion);
                FSharpOption<SuiteResources> resources = config.Suite.SuiteResourceSet;
                FSharpAsync<Unit> cleanup;
                // Cleanup runs only when resources are configured and the cleanup policy is Some
                // of the looked-up string. Object.Equals compares the options by value, and a None
                // policy (null) never matches.
                if (resources != null && global::System.Object.Equals(resources.Value.cleanupPolicy2, FSharpOption<string>.Some(global::ResourceDecoder.LookupString(-1293415082))))
                {
                    FSharpAsync<Unit> scope = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new DeleteCacheDirFunc(cacheDir));
                    // The deletion is wrapped in a try-with, so a failure such as a missing
                    // directory does not stop the suite result from being returned.
                    cleanup = AsyncPrimitives.MakeAsync<Unit>(new TryWithCleanupStep(scope));
                }
                else
                {
                    cleanup = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                FSharpAsync<FSharpResult<SuiteExecutionResult, string>> finalComputation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<SuiteExecutionResult, string>>(new SuiteResultComputation(suiteResult));
                FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2 = new ReturnSuiteComputation(finalComputation);
                // Cleanup is bound first and the Ok result second, so the caller sees the result
                // only after the cache directory has been handled.
                return AsyncPrimitives.MakeAsync<FSharpResult<SuiteExecutionResult, string>>(new BindSuiteStep(cleanup, part2));
            }
        }

        /// <summary>
        /// Continuation for BindSuiteStep: it discards the cleanup's unit result and returns the
        /// delayed Ok computation.
        /// </summary>
        [Serializable]
        internal sealed class ReturnSuiteComputation : FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<SuiteExecutionResult, string>> computation2;

            [DebuggerNonUserCode]
            internal ReturnSuiteComputation(FSharpAsync<FSharpResult<SuiteExecutionResult, string>> computation2)
            {
                this.computation2 = computation2;
            }

            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(Unit unitVar1)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Binds the cleanup async, whether the deletion or a no-op, into the continuation that
        /// produces the Ok result.
        /// </summary>
        [Serializable]
        internal sealed class BindSuiteStep : FSharpFunc<AsyncActivation<FSharpResult<SuiteExecutionResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2;

            [DebuggerNonUserCode]
            internal BindSuiteStep(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<SuiteExecutionResult, string>> ctxt)
            {
                return AsyncPrimitives.Bind<FSharpResult<SuiteExecutionResult, string>, Unit>(ctxt, computation1, part2);
            }
        }

        /// <summary>
        /// Runs the delayed deletion under AsyncPrimitives.TryWith. Because the deletion is
        /// delayed, an exception thrown by Directory.Delete is raised inside the protected
        /// computation and reaches the handler.
        /// </summary>
        [Serializable]
        internal sealed class TryWithCleanupStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;

            [DebuggerNonUserCode]
            internal TryWithCleanupStep(FSharpAsync<Unit> computation)
            {
                this.computation = computation;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return AsyncPrimitives.TryWith<Unit>(ctxt, computation, IgnoreExceptionHandler.Instance);
            }
        }

        /// <summary>
        /// Handler that returns Some for every exception, which marks it handled and resumes with a
        /// unit no-op. No exception type is rethrown.
        /// </summary>
        [Serializable]
        internal sealed class IgnoreExceptionHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
        {
            [DebuggerNonUserCode]
            internal IgnoreExceptionHandler()
            {
            }

            /// <summary>
            /// The handler is stateless, so this one shared instance serves every cleanup.
            /// </summary>
            internal static readonly IgnoreExceptionHandler Instance = new IgnoreExceptionHandler();

            public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception ex)
            {
                return FSharpOption<FSharpAsync<Unit>>.Some(ExtraTopLevelOperators.DefaultAsyncBuilder.Zero());
            }
        }

        [Serializable]
        internal sealed class DeleteCacheDirFunc : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public string cacheDir;

            [DebuggerNonUserCode]
            internal DeleteCacheDirFunc(string cacheDir)
            {
                this.cacheDir = cacheDir;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar1)
            {
                // The recursive delete removes the directory and everything in it. It throws if
                // the directory does not exist, and that exception is absorbed by
                // IgnoreExceptionHandler.
                Directory.Delete(cacheDir, true);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        [Serializable]
        internal sealed class SuiteResultComputation : FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            public SuiteExecutionResult suiteResult;

            [DebuggerNonUserCode]
            internal SuiteResultComputation(SuiteExecutionResult suiteResult)
            {
                this.suiteResult = suiteResult;
            }

            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(Unit unitVar1)
            {
                // Wraps the prebuilt result in Ok; no Error case is created on this path.
                FSharpResult<SuiteExecutionResult, string> value = FSharpResult<SuiteExecutionResult, string>.NewOk(suiteResult);
                return AsyncPrimitives.MakeAsync<FSharpResult<SuiteExecutionResult, string>>(new SuccessActivation(value));
            }
        }

        [Serializable]
        internal sealed class SuccessActivation : FSharpFunc<AsyncActivation<FSharpResult<SuiteExecutionResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<SuiteExecutionResult, string> value;

            [DebuggerNonUserCode]
            internal SuccessActivation(FSharpResult<SuiteExecutionResult, string> value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<SuiteExecutionResult, string>> ctxt)
            {
                // Completes the async at once by handing the value to the success continuation in
                // ctxt.
                return AsyncActivation<FSharpResult<SuiteExecutionResult, string>>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Continuation that ignores its unit input and returns the stored computation, the same
        /// shape used as part2 for the bind steps above.
        /// </summary>
        [Serializable]
        internal sealed class AbortedSuiteWrapper : FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<SuiteExecutionResult, string>> computation2;

            [DebuggerNonUserCode]
            internal AbortedSuiteWrapper(FSharpAsync<FSharpResult<SuiteExecutionResult, string>> computation2)
            {
                this.computation2 = computation2;
            }

            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(Unit unitVar1)
            {
                return computation2;
            }
        }

        [Serializable]
        internal sealed partial class AbortedSuiteRunner : FSharpFunc<AsyncActivation<FSharpResult<SuiteExecutionResult, string>>, AsyncReturn>
        {
            /// <summary>
            /// Same pairing as in BindResultStep: a unit computation to run first and a
            /// continuation that produces the suite result.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2;
        }
    }
}
