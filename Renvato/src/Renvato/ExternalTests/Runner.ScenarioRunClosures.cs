/*
 * These are the F# async closures behind running one external scenario process and turning its end
 * state into a ScenarioExecutionResult. The output-handler closures subscribe and unsubscribe a
 * curried F# callback on Process.OutputDataReceived. PollProcessExit and WaitContinuation share a
 * mutable finished flag: the first sets it once the process has exited, and the second reads it
 * together with a cancellation token. RunScenarioAsync2 then branches on that flag. If it is still
 * false, it kills the process tree, waits with every exception swallowed and reports cancellation
 * or timeout. Otherwise the exit code decides between a completed and a failed result.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        /// <summary>
        /// Subscribes the given handler to the process's standard output events and returns null,
        /// which is how F# unit is represented at run time.
        /// </summary>
        internal sealed class AddOutputHandler : FSharpFunc<DataReceivedEventHandler, Unit>
        {
            public Process proc;

            internal AddOutputHandler(Process proc)
            {
                this.proc = proc;
            }

            public override Unit Invoke(DataReceivedEventHandler handler)
            {
                proc.OutputDataReceived += handler;
                return null;
            }
        }

        /// <summary>
        /// Removal matches by delegate, so the handler passed here must be the same instance that
        /// AddOutputHandler received for it to be detached.
        /// </summary>
        internal sealed class RemoveOutputHandler : FSharpFunc<DataReceivedEventHandler, Unit>
        {
            public Process proc;

            internal RemoveOutputHandler(Process proc)
            {
                this.proc = proc;
            }

            public override Unit Invoke(DataReceivedEventHandler handler)
            {
                proc.OutputDataReceived -= handler;
                return null;
            }
        }

        /// <summary>
        /// Converts a curried F# callback (sender, then event args) into a .NET
        /// DataReceivedEventHandler that the add and remove closures can use.
        /// </summary>
        internal sealed class OutputHandlerFactory : FSharpFunc<FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>>, DataReceivedEventHandler>
        {
            internal static readonly OutputHandlerFactory Instance = new OutputHandlerFactory();

            internal OutputHandlerFactory()
            {
            }

            public override DataReceivedEventHandler Invoke(FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> callback)
            {
                // Each call wraps the callback in a new adapter and delegate, so two calls with
                // the same callback produce handlers that do not match for removal.
                return new DataReceivedEventHandler(new OutputCallbackAdapter(callback).HandleOutput);
            }
        }

        internal sealed class OutputCallbackAdapter
        {
            public FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> callback;

            public OutputCallbackAdapter(FSharpFunc<object, FSharpFunc<DataReceivedEventArgs, Unit>> callback)
            {
                this.callback = callback;
            }

            internal void HandleOutput(object sender, DataReceivedEventArgs args)
            {
                // InvokeFast applies both arguments in one step, so no intermediate closure is
                // built from the partial application when the callback is a two-argument function.
                FSharpFunc<object, DataReceivedEventArgs>.InvokeFast<Unit>(callback, sender, args);
            }
        }

        // Standard output is drained without being kept.
        internal sealed class NoOpOutputHandler : FSharpFunc<DataReceivedEventArgs, Unit>
        {
            /// <summary>
            /// A single shared instance serves every run because the handler keeps no state.
            /// </summary>
            internal static readonly NoOpOutputHandler Instance = new NoOpOutputHandler();

            internal NoOpOutputHandler()
            {
            }

            public override Unit Invoke(DataReceivedEventArgs args)
            {
                // Each line is received and discarded; the returned null is F# unit.
                return null;
            }
        }

        /// <summary>
        /// Loop condition: it stays true while the process has not been seen to exit and the token
        /// is not cancelled.
        /// </summary>
        internal sealed class WaitContinuation : FSharpFunc<Unit, bool>
        {
            public CancellationToken linkedToken;
            /// <summary>
            /// Shared by reference with PollProcessExit, which sets it to true, so a change made
            /// there is seen here on the next check.
            /// </summary>
            public FSharpRef<bool> finished;

            internal WaitContinuation(CancellationToken linkedToken, FSharpRef<bool> finished)
            {
                this.linkedToken = linkedToken;
                this.finished = finished;
            }

            public override bool Invoke(Unit unitVar)
            {
                // Example: with finished false and no cancellation the result is true. After
                // cancellation it becomes false even if the process is still running, which leaves
                // finished false for RunScenarioAsync2 to handle.
                return !finished.Value && !linkedToken.IsCancellationRequested;
            }
        }

        /// <summary>
        /// Returns the same stored computation on every call, so that computation can serve as the
        /// continuation of a bind.
        /// </summary>
        internal sealed class ResultComputationGetter : FSharpFunc<Unit, FSharpAsync<ScenarioExecutionResult>>
        {
            public FSharpAsync<ScenarioExecutionResult> computation2;

            internal ResultComputationGetter(FSharpAsync<ScenarioExecutionResult> computation2)
            {
                this.computation2 = computation2;
            }

            public override FSharpAsync<ScenarioExecutionResult> Invoke(Unit unitVar)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Runs computation1 first and, once it yields unit, continues with the computation part2
        /// returns, whose result completes the activation.
        /// </summary>
        internal sealed class SequenceThenResult : FSharpFunc<AsyncActivation<ScenarioExecutionResult>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation1;
            public FSharpFunc<Unit, FSharpAsync<ScenarioExecutionResult>> part2;

            internal SequenceThenResult(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<ScenarioExecutionResult>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<ScenarioExecutionResult> ctxt)
            {
                return AsyncPrimitives.Bind<ScenarioExecutionResult, Unit>(ctxt, computation1, part2);
            }
        }

        // Polls the process in half-second steps so cancellation is noticed quickly.
        internal sealed class PollProcessExit : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public Process proc;
            public FSharpRef<bool> finished;

            internal PollProcessExit(Process proc, FSharpRef<bool> finished)
            {
                this.proc = proc;
                this.finished = finished;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // WaitForExit(500) returns true only if the process exited within those 500 ms. On
                // false the flag stays as it was, and it is never reset to false here.
                if (proc.WaitForExit(500))
                {
                    finished.Value = true;
                }
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Runs after polling ends and builds the scenario outcome from the shared finished flag,
        /// the process and the collected error text.
        /// </summary>
        internal sealed class RunScenarioAsync2 : FSharpFunc<Unit, FSharpAsync<ScenarioExecutionResult>>
        {
            public AppTestScenario scenario;
            public CancellationToken cancellationToken;
            public DateTime startedAt;
            public Process proc;
            public StringBuilder errorBuilder;
            public FSharpRef<bool> finished;

            internal RunScenarioAsync2(AppTestScenario scenario, CancellationToken cancellationToken, DateTime startedAt, Process proc, StringBuilder errorBuilder, FSharpRef<bool> finished)
            {
                this.scenario = scenario;
                this.cancellationToken = cancellationToken;
                this.startedAt = startedAt;
                this.proc = proc;
                this.errorBuilder = errorBuilder;
                this.finished = finished;
            }

            public override FSharpAsync<ScenarioExecutionResult> Invoke(Unit unitVar)
            {
                // The end time is captured before any kill or wait, so the elapsed time reflects
                // when polling stopped and not the cleanup after it.
                DateTime endedAt = DateTime.UtcNow;
                // Math.Round uses banker's rounding by default: 12.6 seconds gives 13, and 2.5
                // seconds gives 2.
                int elapsedSeconds = (int)Math.Round((endedAt - startedAt).TotalSeconds);

                // A false flag means polling stopped without seeing the process exit, which
                // happens through cancellation or by leaving the loop some other way.
                if (!finished.Value)
                {
                    // Timeout or cancellation: terminate the full process tree.
                    ProcessSupervisor.killProcessTree(proc, 3000);
                    // Delay defers the blocking wait until the async actually runs, instead of
                    // blocking while this closure builds the computation.
                    FSharpAsync<Unit> waitForExit = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new WaitForExitAsync(proc));
                    // The wait runs under TryWith with SwallowExceptionHandler, so an exception
                    // while waiting for the killed process cannot stop the result from being
                    // built.
                    FSharpAsync<Unit> guardedWait = AsyncPrimitives.MakeAsync<Unit>(new TryWithAsync(waitForExit));
                    // The earlier endedAt and elapsedSeconds are passed on, so the reported
                    // duration does not include the kill and wait.
                    FSharpAsync<ScenarioExecutionResult> timedResult = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<ScenarioExecutionResult>(
                        new BuildTimedResultAsync(scenario, cancellationToken, startedAt, errorBuilder, endedAt, elapsedSeconds));
                    // Sequences the guarded wait before the timed-result computation, so the error
                    // text is read only after the wait has finished or failed.
                    return AsyncPrimitives.MakeAsync<ScenarioExecutionResult>(new ChainUnitThenResult(guardedWait, new ResultComputationThunk(timedResult)));
                }

                // Unlike the 500 ms overload, the parameterless WaitForExit also waits for
                // asynchronously redirected output to be drained before returning.
                proc.WaitForExit();
                string errorText = errorBuilder.ToString();
                // Empty or whitespace-only error text becomes None (null) instead of Some
                // containing blanks.
                FSharpOption<string> errorOutput = string.IsNullOrWhiteSpace(errorText) ? null : FSharpOption<string>.Some(errorText);
                int exitCode = proc.ExitCode;

                // Exit code 0 gives a result with no failure reason. Both boolean flags are false
                // here, in the same positions that BuildTimedResultAsync fills from the
                // cancellation state.
                if (exitCode == 0)
                {
                    ScenarioExecutionResult completed = new ScenarioExecutionResult(
                        scenario.scenarioId2, startedAt, endedAt, elapsedSeconds,
                        FSharpOption<int>.Some(exitCode), false, false, null, errorOutput);
                    return AsyncPrimitives.MakeAsync<ScenarioExecutionResult>(new SucceedWithCompletedResult(completed));
                }

                // A non-zero exit code is kept and also encoded into the failure reason; for
                // example, exit code 3 gives "exit_3".
                ScenarioExecutionResult failed = new ScenarioExecutionResult(
                    scenario.scenarioId2, startedAt, endedAt, elapsedSeconds,
                    FSharpOption<int>.Some(exitCode), false, false,
                    FSharpOption<string>.Some($"exit_{exitCode}"), errorOutput);
                return AsyncPrimitives.MakeAsync<ScenarioExecutionResult>(new SucceedWithFailedResult(failed));
            }
        }

        /// <summary>
        /// Runs the wrapped computation under an exception handler; in this file that handler is
        /// always SwallowExceptionHandler.
        /// </summary>
        internal sealed class TryWithAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation;

            internal TryWithAsync(FSharpAsync<Unit> computation)
            {
                this.computation = computation;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                return AsyncPrimitives.TryWith<Unit>(ctxt, computation, SwallowExceptionHandler.Instance);
            }
        }

        /// <summary>
        /// Answers every exception with Some of an empty computation. That marks the exception as
        /// handled and turns it into a unit success, whereas None would let it propagate.
        /// </summary>
        internal sealed class SwallowExceptionHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
        {
            internal static readonly SwallowExceptionHandler Instance = new SwallowExceptionHandler();

            internal SwallowExceptionHandler()
            {
            }

            public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception exception)
            {
                return FSharpOption<FSharpAsync<Unit>>.Some(ExtraTopLevelOperators.DefaultAsyncBuilder.Zero());
            }
        }

        /// <summary>
        /// Returns the stored result computation; RunScenarioAsync2 uses it as the second half of
        /// ChainUnitThenResult.
        /// </summary>
        internal sealed class ResultComputationThunk : FSharpFunc<Unit, FSharpAsync<ScenarioExecutionResult>>
        {
            public FSharpAsync<ScenarioExecutionResult> computation2;

            internal ResultComputationThunk(FSharpAsync<ScenarioExecutionResult> computation2)
            {
                this.computation2 = computation2;
            }

            public override FSharpAsync<ScenarioExecutionResult> Invoke(Unit unitVar)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Binds a unit computation to a continuation that produces the scenario result.
        /// RunScenarioAsync2 uses it to run the guarded wait before building the timed result.
        /// </summary>
        internal sealed class ChainUnitThenResult : FSharpFunc<AsyncActivation<ScenarioExecutionResult>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation1;
            public FSharpFunc<Unit, FSharpAsync<ScenarioExecutionResult>> part2;

            internal ChainUnitThenResult(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<ScenarioExecutionResult>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<ScenarioExecutionResult> ctxt)
            {
                return AsyncPrimitives.Bind<ScenarioExecutionResult, Unit>(ctxt, computation1, part2);
            }
        }

        /// <summary>
        /// Blocks the thread running the async until the process has exited, with no timeout of its
        /// own.
        /// </summary>
        internal sealed class WaitForExitAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public Process proc;

            internal WaitForExitAsync(Process proc)
            {
                this.proc = proc;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                proc.WaitForExit();
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Builds the result for a run that was not seen to exit. The error text is read only when
        /// this runs, so output collected during the wait is included.
        /// </summary>
        internal sealed class BuildTimedResultAsync : FSharpFunc<Unit, FSharpAsync<ScenarioExecutionResult>>
        {
            public AppTestScenario scenario;
            public CancellationToken cancellationToken;
            public DateTime startedAt;
            public StringBuilder errorBuilder;
            public DateTime endedAt;
            public int elapsedSeconds;

            internal BuildTimedResultAsync(AppTestScenario scenario, CancellationToken cancellationToken, DateTime startedAt, StringBuilder errorBuilder, DateTime endedAt, int elapsedSeconds)
            {
                this.scenario = scenario;
                this.cancellationToken = cancellationToken;
                this.startedAt = startedAt;
                this.errorBuilder = errorBuilder;
                this.endedAt = endedAt;
                this.elapsedSeconds = elapsedSeconds;
            }

            public override FSharpAsync<ScenarioExecutionResult> Invoke(Unit unitVar)
            {
                string errorText = errorBuilder.ToString();
                FSharpOption<string> errorOutput = string.IsNullOrWhiteSpace(errorText) ? null : FSharpOption<string>.Some(errorText);
                // The flag pair is either (cancelled, not timed out) or the reverse: a cancelled
                // token gives true and false, and otherwise false and true. The exit code is None
                // in both cases.
                bool cancelled = cancellationToken.IsCancellationRequested;
                ScenarioExecutionResult result = new ScenarioExecutionResult(
                    scenario.scenarioId2, startedAt, endedAt, elapsedSeconds,
                    null, cancelled, !cancelled, null, errorOutput);
                return AsyncPrimitives.MakeAsync<ScenarioExecutionResult>(new SucceedWithResult(result));
            }
        }

        /// <summary>
        /// Completes the activation at once with the prebuilt result, without suspending.
        /// </summary>
        internal sealed class SucceedWithResult : FSharpFunc<AsyncActivation<ScenarioExecutionResult>, AsyncReturn>
        {
            public ScenarioExecutionResult value;

            internal SucceedWithResult(ScenarioExecutionResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<ScenarioExecutionResult> ctxt)
            {
                return AsyncActivation<ScenarioExecutionResult>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Completes the activation at once with the exit-code-0 result built by RunScenarioAsync2.
        /// </summary>
        internal sealed class SucceedWithCompletedResult : FSharpFunc<AsyncActivation<ScenarioExecutionResult>, AsyncReturn>
        {
            public ScenarioExecutionResult value;

            internal SucceedWithCompletedResult(ScenarioExecutionResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<ScenarioExecutionResult> ctxt)
            {
                return AsyncActivation<ScenarioExecutionResult>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Completes the activation at once with the non-zero exit result built by
        /// RunScenarioAsync2.
        /// </summary>
        internal sealed class SucceedWithFailedResult : FSharpFunc<AsyncActivation<ScenarioExecutionResult>, AsyncReturn>
        {
            public ScenarioExecutionResult value;

            internal SucceedWithFailedResult(ScenarioExecutionResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<ScenarioExecutionResult> ctxt)
            {
                return AsyncActivation<ScenarioExecutionResult>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Completes the activation at once with whatever result it was constructed with.
        /// </summary>
        internal sealed class FileNotFoundResultAsync : FSharpFunc<AsyncActivation<ScenarioExecutionResult>, AsyncReturn>
        {
            public ScenarioExecutionResult value;

            internal FileNotFoundResultAsync(ScenarioExecutionResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<ScenarioExecutionResult> ctxt)
            {
                return AsyncActivation<ScenarioExecutionResult>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Completes the activation at once with the stored result, like the other success
        /// closures.
        /// </summary>
        internal sealed class SucceedWithFinalResult : FSharpFunc<AsyncActivation<ScenarioExecutionResult>, AsyncReturn>
        {
            public ScenarioExecutionResult value;

            internal SucceedWithFinalResult(ScenarioExecutionResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<ScenarioExecutionResult> ctxt)
            {
                return AsyncActivation<ScenarioExecutionResult>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Completes the activation at once with its stored result, so the caller receives a value
        /// and not a raised exception.
        /// </summary>
        internal sealed class ExceptionResultAsync : FSharpFunc<AsyncActivation<ScenarioExecutionResult>, AsyncReturn>
        {
            public ScenarioExecutionResult value;

            internal ExceptionResultAsync(ScenarioExecutionResult value)
            {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<ScenarioExecutionResult> ctxt)
            {
                return AsyncActivation<ScenarioExecutionResult>.Success(ctxt, value);
            }
        }

        /// <summary>
        /// Entry closure for running a single test: it stamps the start time and delays test
        /// resolution until the async runs.
        /// </summary>
        internal sealed class RunTestAsync2 : FSharpFunc<Unit, FSharpAsync<TestExecutionResult>>
        {
            public Test test;
            public string cacheDir;
            public string testResourcesDir;
            public string cleanupMode;
            public FSharpOption<string> matchedPath;
            public FSharpOption<CancellationToken> cancellationToken;

            internal RunTestAsync2(Test test, string cacheDir, string testResourcesDir, string cleanupMode, FSharpOption<string> matchedPath, FSharpOption<CancellationToken> cancellationToken)
            {
                this.test = test;
                this.cacheDir = cacheDir;
                this.testResourcesDir = testResourcesDir;
                this.cleanupMode = cleanupMode;
                this.matchedPath = matchedPath;
                this.cancellationToken = cancellationToken;
            }

            public override FSharpAsync<TestExecutionResult> Invoke(Unit unitVar)
            {
                // The time is taken on each invocation, so restarting the async records a new
                // start. The same instant goes to both the resolve step and the activation.
                DateTime startTime = DateTime.UtcNow;
                // Delay defers ResolveTestAsync until the activation starts it, so no work happens
                // while the computation is being built.
                FSharpAsync<TestExecutionResult> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<TestExecutionResult>(
                    new ResolveTestAsync(test, cacheDir, testResourcesDir, cleanupMode, matchedPath, cancellationToken, startTime));
                return AsyncPrimitives.MakeAsync<TestExecutionResult>(new RunTestActivation(test, startTime, computation));
            }
        }

        internal sealed partial class RunTestActivation : FSharpFunc<AsyncActivation<TestExecutionResult>, AsyncReturn>
        {
            public Test test;
            public DateTime startTime;
            /// <summary>
            /// The delayed ResolveTestAsync computation that RunTestAsync2 built with the same test
            /// and startTime.
            /// </summary>
            public FSharpAsync<TestExecutionResult> computation;
        }
    }
}
