/*
 * Runs a test suite as a chain of F# async steps once setup has produced a result. If setup
 * failed, the chain returns an error at once. Otherwise it checks the sensor service and may take
 * ownership of the metrics manager. It then runs every configured test, one at a time or all in
 * parallel depending on the execution mode. When all tests are done it stops the metrics manager
 * if this run owns it and hands the results on to build the suite result. A shared FSharpRef<bool>
 * carries that ownership flag from the start of the chain to the step that stops the manager.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Renvato.Sensors;
using BraveBex;

namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        internal sealed partial class SuiteRunContinuation : FSharpFunc<FSharpResult<Unit, string>, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            /// <summary>
            /// Keeps the run's context for the step after setup; the refs are stored by reference,
            /// so later steps see any change made to their contents.
            /// </summary>
            [DebuggerNonUserCode]
            internal SuiteRunContinuation(FSharpRef<bool> ownedMetricsManager, Config config, DateTime startTime, FSharpRef<FSharpOption<string>> matchedRegistryKey, FSharpRef<FSharpOption<string>> matchedPath, FSharpOption<VersionDetection> versionDetection, bool isResultFieldMethod, string preExecAppVersion, string cacheDir, string testResourcesDir)
            {
                // The same ref instance goes on to RunTestsContinuation and
                // AggregateResultsContinuation, which is how a change made in Invoke reaches the
                // stop step.
                this.ownedMetricsManager = ownedMetricsManager;
                this.config = config;
                this.startTime = startTime;
                this.matchedRegistryKey = matchedRegistryKey;
                this.matchedPath = matchedPath;
                this.versionDetection = versionDetection;
                this.isResultFieldMethod = isResultFieldMethod;
                this.preExecAppVersion = preExecAppVersion;
                this.cacheDir = cacheDir;
                this.testResourcesDir = testResourcesDir;
            }
            /// <summary>
            /// Binds to the setup result: an error ends the chain with an error result, and success
            /// builds the rest of the chain (a sensor step, then the tests).
            /// </summary>
            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(FSharpResult<Unit, string> setupResult)
            {
                // An error here stops everything: no sensor check is done and no test is created.
                if (setupResult.IsError)
                {
                    // Puts the looked-up resource text before the setup error, so the caller gets
                    // a single string that carries the original reason.
                    FSharpResult<SuiteExecutionResult, string> error = FSharpResult<SuiteExecutionResult, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293415054), setupResult.ErrorValue));
                    // Completes at once with the error result, without starting any other async
                    // step.
                    return AsyncPrimitives.MakeAsync<FSharpResult<SuiteExecutionResult, string>>(new SuccessAsyncActivation(error));
                }
                // With no suite resource set, the cleanup policy stays None (null), and
                // SelectOptionalLabel decides what label that becomes.
                FSharpOption<SuiteResources> resources = config.Suite.SuiteResourceSet;
                FSharpOption<string> cleanupPolicy = resources != null ? resources.Value.cleanupPolicy2 : null;
                // This single cleanupMode value is worked out once here and given to every test's
                // closure in RunTestsContinuation.
                string cleanupMode = Runner.SelectOptionalLabel(cleanupPolicy);
                // The && short-circuits, so IsServiceSupported is only called on Windows; on any
                // other platform the ownership flag keeps whatever value it had on entry.
                bool sensorsAvailable = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) && L2Service.IsServiceSupported();
                if (sensorsAvailable)
                {
                    FSharpOption<MetricsManagerStatusReply> status = L2Service.GetMetricsManagerStatus();
                    // A missing status reply counts the same as a manager that is not running; if
                    // the manager is already running, the flag is left unchanged.
                    if (status == null || !status.Value.Running)
                    {
                        // Whatever IsSensorServiceMissing returns becomes the ownership flag, and
                        // AggregateResultsContinuation stops the metrics manager only when this
                        // flag is true.
                        ownedMetricsManager.contents = Runner.IsSensorServiceMissing();
                    }
                }
                // The sensor work above has already run synchronously inside Invoke, so this step
                // only completes with unit before the delayed test run.
                FSharpAsync<Unit> sensorStep = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                // Delay means RunTestsContinuation.Invoke, and so the building of the test runs,
                // happens only when the chain reaches this step, after sensorStep.
                FSharpAsync<FSharpResult<SuiteExecutionResult, string>> runTests = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<SuiteExecutionResult, string>>(new RunTestsContinuation(ownedMetricsManager, config, startTime, matchedRegistryKey, matchedPath, versionDetection, isResultFieldMethod, preExecAppVersion, cacheDir, testResourcesDir, cleanupMode));
                FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> continuation = new DeferredSuiteAsync(runTests);
                // Runs sensorStep first and then the delayed test run, all under the caller's
                // async activation.
                return AsyncPrimitives.MakeAsync<FSharpResult<SuiteExecutionResult, string>>(new SequenceAsyncActivation(sensorStep, continuation));
            }
        }

        /// <summary>
        /// Binds an async that yields a setup result (unit or an error string) to a function that
        /// turns that result into the suite result; SuiteRunContinuation has exactly that function
        /// type.
        /// </summary>
        [Serializable]
        internal sealed class BindAsyncActivation : FSharpFunc<AsyncActivation<FSharpResult<SuiteExecutionResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<Unit, string>> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpResult<Unit, string>, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> binder;
            [DebuggerNonUserCode]
            internal BindAsyncActivation(FSharpAsync<FSharpResult<Unit, string>> computation, FSharpFunc<FSharpResult<Unit, string>, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            /// <summary>
            /// Hands the continuation to AsyncPrimitives.Bind, which runs computation and passes
            /// its result to binder under the same activation.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<SuiteExecutionResult, string>> activation)
            {
                return AsyncPrimitives.Bind(activation, computation, binder);
            }
        }

        /// <summary>
        /// An async body that succeeds at once with a value it already holds; SuiteRunContinuation
        /// uses it for the setup-error result.
        /// </summary>
        [Serializable]
        internal sealed class SuccessAsyncActivation : FSharpFunc<AsyncActivation<FSharpResult<SuiteExecutionResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpResult<SuiteExecutionResult, string> value;
            [DebuggerNonUserCode]
            internal SuccessAsyncActivation(FSharpResult<SuiteExecutionResult, string> value)
            {
                this.value = value;
            }
            /// <summary>
            /// Delivers the stored value to the activation's success continuation and does no other
            /// work.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<SuiteExecutionResult, string>> activation)
            {
                return AsyncActivation<FSharpResult<SuiteExecutionResult, string>>.Success(activation, value);
            }
        }

        /// <summary>
        /// Turns an async that already exists into the unit-taking function that Bind expects as
        /// its second part.
        /// </summary>
        [Serializable]
        internal sealed class DeferredSuiteAsync : FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<SuiteExecutionResult, string>> computation2;
            [DebuggerNonUserCode]
            internal DeferredSuiteAsync(FSharpAsync<FSharpResult<SuiteExecutionResult, string>> computation2)
            {
                this.computation2 = computation2;
            }
            /// <summary>
            /// Gives back the same async instance on every call and starts nothing itself; it runs
            /// only when Bind runs it.
            /// </summary>
            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(Unit unitVar)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Runs a unit-returning async and then the async produced by part2, giving the second
        /// one's result to the activation.
        /// </summary>
        [Serializable]
        internal sealed class SequenceAsyncActivation : FSharpFunc<AsyncActivation<FSharpResult<SuiteExecutionResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2;
            [DebuggerNonUserCode]
            internal SequenceAsyncActivation(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }
            /// <summary>
            /// part2 is called only after computation1 has completed.
            /// </summary>
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<SuiteExecutionResult, string>> activation)
            {
                return AsyncPrimitives.Bind(activation, computation1, part2);
            }
        }

        /// <summary>
        /// Builds one delayed async per configured test, runs them, and then binds the array of
        /// results to AggregateResultsContinuation.
        /// </summary>
        [Serializable]
        internal sealed class RunTestsContinuation : FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            public FSharpRef<bool> ownedMetricsManager;
            public Config config;
            public DateTime startTime;
            public FSharpRef<FSharpOption<string>> matchedRegistryKey;
            public FSharpRef<FSharpOption<string>> matchedPath;
            public FSharpOption<VersionDetection> versionDetection;
            public bool isResultFieldMethod;
            public string preExecAppVersion;
            public string cacheDir;
            public string testResourcesDir;
            /// <summary>
            /// The cleanup label chosen in SuiteRunContinuation, passed unchanged to each test's
            /// closure.
            /// </summary>
            public string cleanupMode;
            [DebuggerNonUserCode]
            internal RunTestsContinuation(FSharpRef<bool> ownedMetricsManager, Config config, DateTime startTime, FSharpRef<FSharpOption<string>> matchedRegistryKey, FSharpRef<FSharpOption<string>> matchedPath, FSharpOption<VersionDetection> versionDetection, bool isResultFieldMethod, string preExecAppVersion, string cacheDir, string testResourcesDir, string cleanupMode)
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
                this.testResourcesDir = testResourcesDir;
                this.cleanupMode = cleanupMode;
            }
            /// <summary>
            /// Runs when the delayed test step starts, so the test list is read at that time and
            /// not when the chain is built.
            /// </summary>
            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(Unit unitVar)
            {
                FSharpOption<Test[]> testList = config.Suite.TestList;
                // A missing test list becomes an empty array, which gives zero test runs; only a
                // present option whose value is null falls through to the check below.
                Test[] tests = testList != null ? testList.Value : Array.Empty<Test>();
                if (tests == null)
                {
                    throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
                }
                // Each slot holds an async that has not started; TestExecutionClosure gets the
                // shared matchedPath ref along with the directories and cleanup mode for its own
                // test.
                FSharpAsync<TestExecutionResult>[] testRuns = new FSharpAsync<TestExecutionResult>[tests.Length];
                for (int index = 0; index < testRuns.Length; index++)
                {
                    testRuns[index] = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<TestExecutionResult>(new TestExecutionClosure(matchedPath, cacheDir, testResourcesDir, cleanupMode, tests[index]));
                }
                FSharpOption<string> executionMode = config.Suite.ExecutionModeValue;
                FSharpAsync<TestExecutionResult[]> allRuns;
                // When the execution mode equals the looked-up string, the tests run with at most
                // one at a time; any other value, or no mode at all, leaves them fully parallel.
                if (executionMode != null && string.Equals(executionMode.Value, ResourceDecoder.LookupString(-1293216381)))
                {
                    IEnumerable<FSharpAsync<TestExecutionResult>> sequence = ArrayModule.ToList(testRuns);
                    // A limit of Some(1) makes Parallel start each test only after the previous
                    // one has finished; the results still come back in the same order as tests.
                    allRuns = FSharpAsync.Parallel<TestExecutionResult>(sequence, FSharpOption<int>.Some(1));
                }
                else
                {
                    // A null limit sets no cap, so all the tests may run at the same time; the
                    // result array still follows the input order.
                    allRuns = FSharpAsync.Parallel<TestExecutionResult>(testRuns, null);
                }
                // Gets the same shared refs and context, but not the directories for test
                // resources or the cleanup mode, because the steps after this one do not use them.
                FSharpFunc<TestExecutionResult[], FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> continuation = new AggregateResultsContinuation(ownedMetricsManager, config, startTime, matchedRegistryKey, matchedPath, versionDetection, isResultFieldMethod, preExecAppVersion, cacheDir);
                // The results are aggregated only after every test async has completed.
                return AsyncPrimitives.MakeAsync<FSharpResult<SuiteExecutionResult, string>>(new BindTestResultsActivation(allRuns, continuation));
            }
        }

        /// <summary>
        /// Receives all test results, stops the metrics manager if this run took ownership of it,
        /// and then builds the suite result from the results.
        /// </summary>
        [Serializable]
        internal sealed class AggregateResultsContinuation : FSharpFunc<TestExecutionResult[], FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            public FSharpRef<bool> ownedMetricsManager;
            public Config config;
            public DateTime startTime;
            public FSharpRef<FSharpOption<string>> matchedRegistryKey;
            public FSharpRef<FSharpOption<string>> matchedPath;
            public FSharpOption<VersionDetection> versionDetection;
            public bool isResultFieldMethod;
            public string preExecAppVersion;
            public string cacheDir;
            [DebuggerNonUserCode]
            internal AggregateResultsContinuation(FSharpRef<bool> ownedMetricsManager, Config config, DateTime startTime, FSharpRef<FSharpOption<string>> matchedRegistryKey, FSharpRef<FSharpOption<string>> matchedPath, FSharpOption<VersionDetection> versionDetection, bool isResultFieldMethod, string preExecAppVersion, string cacheDir)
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
            /// <summary>
            /// The stop call below runs synchronously inside Invoke, before the delayed result step
            /// can start.
            /// </summary>
            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(TestExecutionResult[] testResults)
            {
                // The check uses the flag as set in SuiteRunContinuation, so a manager that was
                // already running before the suite is left running.
                if (ownedMetricsManager.contents)
                {
                    L2Service.TryServiceCall(L2Service.MetricsManagerStopper.Instance);
                }
                // Like sensorStep, this only completes with unit; the real stop work has already
                // happened above.
                FSharpAsync<Unit> stopStep = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                // The test results are captured here, so SuiteExecutionContext works on exactly
                // the array that Parallel produced.
                FSharpAsync<FSharpResult<SuiteExecutionResult, string>> buildResult = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<SuiteExecutionResult, string>>(new SuiteExecutionContext(config, startTime, matchedRegistryKey, matchedPath, versionDetection, isResultFieldMethod, preExecAppVersion, cacheDir, testResults));
                FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> continuation = new DeferredAggregateAsync(buildResult);
                // Runs stopStep first and then the delayed result build, giving the final suite
                // result to the activation.
                return AsyncPrimitives.MakeAsync<FSharpResult<SuiteExecutionResult, string>>(new ExecuteThenContinueActivation(stopStep, continuation));
            }
        }

        /// <summary>
        /// Same wrapping as DeferredSuiteAsync: it returns the stored result-building async each
        /// time Bind asks for it.
        /// </summary>
        [Serializable]
        internal sealed class DeferredAggregateAsync : FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<SuiteExecutionResult, string>> computation2;
            [DebuggerNonUserCode]
            internal DeferredAggregateAsync(FSharpAsync<FSharpResult<SuiteExecutionResult, string>> computation2)
            {
                this.computation2 = computation2;
            }
            public override FSharpAsync<FSharpResult<SuiteExecutionResult, string>> Invoke(Unit unitVar)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Runs the unit stop step and then the result build; its body is the same as
        /// SequenceAsyncActivation and differs only in where it is used.
        /// </summary>
        [Serializable]
        internal sealed class ExecuteThenContinueActivation : FSharpFunc<AsyncActivation<FSharpResult<SuiteExecutionResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2;
            [DebuggerNonUserCode]
            internal ExecuteThenContinueActivation(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<SuiteExecutionResult, string>> activation)
            {
                return AsyncPrimitives.Bind(activation, computation1, part2);
            }
        }

        /// <summary>
        /// Binds the combined test runs to AggregateResultsContinuation, so the array of results
        /// reaches it only after Parallel has finished.
        /// </summary>
        [Serializable]
        internal sealed class BindTestResultsActivation : FSharpFunc<AsyncActivation<FSharpResult<SuiteExecutionResult, string>>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<TestExecutionResult[]> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<TestExecutionResult[], FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> binder;
            [DebuggerNonUserCode]
            internal BindTestResultsActivation(FSharpAsync<TestExecutionResult[]> computation, FSharpFunc<TestExecutionResult[], FSharpAsync<FSharpResult<SuiteExecutionResult, string>>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }
            public override AsyncReturn Invoke(AsyncActivation<FSharpResult<SuiteExecutionResult, string>> activation)
            {
                return AsyncPrimitives.Bind(activation, computation, binder);
            }
        }

        [Serializable]
        internal sealed partial class SuiteExecutionContext : FSharpFunc<Unit, FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>
        {
            /// <summary>
            /// Holds the suite configuration that the result is built from, the same instance that
            /// was read for the test list and execution mode.
            /// </summary>
            public Config config;
            public DateTime startTime;
            /// <summary>
            /// These refs are the ones shared across the whole chain, so their contents are
            /// whatever earlier steps or the tests set them to.
            /// </summary>
            public FSharpRef<FSharpOption<string>> matchedRegistryKey;
            public FSharpRef<FSharpOption<string>> matchedPath;
            public FSharpOption<VersionDetection> versionDetection;
            public bool isResultFieldMethod;
            public string preExecAppVersion;
            public string cacheDir;
            /// <summary>
            /// One entry for each configured test, in the same order as the configured test list.
            /// </summary>
            public TestExecutionResult[] testResults;
            [DebuggerNonUserCode]
            internal SuiteExecutionContext(Config config, DateTime startTime, FSharpRef<FSharpOption<string>> matchedRegistryKey, FSharpRef<FSharpOption<string>> matchedPath, FSharpOption<VersionDetection> versionDetection, bool isResultFieldMethod, string preExecAppVersion, string cacheDir, TestExecutionResult[] testResults)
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
        }
    }
}
