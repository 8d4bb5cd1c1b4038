/*
 * Builds the asynchronous workflows for an AI test run and for a network test batch, as chains of
 * small function objects combined by the F# async primitives. For an AI run, a background workflow
 * is started on the run's token, the selected cells are run, and a completed result is posted when
 * the request's submit flag is set, with the post's success or failure recorded under the test's
 * record id. For network tests, a fresh CancellationTokenSource and a sensor-sampling handle are
 * each disposed by Using, and the core run sits inside a try/finally whose compensation is
 * CancelNetTestHandler. Continuous mode keeps the system awake and loops while the token is not
 * cancelled and a shared flag is true, then runs a step that receives the sensor task and the last
 * error message.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;

namespace Renvato
{
    public static partial class ServerCommand
    {
        internal sealed partial class AiRunCommandAsync : FSharpFunc<CancellationTokenSource, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Keeps the request, tags, cell selections and iteration count for Invoke to pass on
            /// to RunAiTestAsync. The CancellationTokenSource is not stored here; it arrives later
            /// as Invoke's argument.
            /// </summary>
            [DebuggerNonUserCode]
            internal AiRunCommandAsync(ServerTypes.AiRequest a, FSharpOption<string> b, FSharpList<AiTestRunner.CellSelection> c, int e)
            {
                this.request = a;
                this.tags = b;
                this.selections = c;
                this.iterationCount = e;
            }
            public override FSharpAsync<Unit> Invoke(CancellationTokenSource runCts)
            {
                // The background workflow gets runCts.Token as its cancellation token, so it stops
                // once runCts is cancelled. Start returns at once and the workflow is never
                // awaited here.
                var delayedCancellation = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ServerCommand.PollingLoopWorkflowAlt(runCts));
                Microsoft.FSharp.Control.FSharpAsync.Start(delayedCancellation, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(runCts.Token));
                // Delay defers RunAiTestAsync.Invoke, and with it the call to RunSelectedCells,
                // until the returned async is actually run rather than when it is built.
                var runTest = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ServerCommand.RunAiTestAsync(this.request, this.tags, this.selections, this.iterationCount, runCts));
                // Because this cancels runCts inside a finally, the background workflow started
                // above is stopped on every outcome of the run: normal end, exception or
                // cancellation.
                FSharpFunc<Unit, Unit> compensation = new ServerCommand.CancelTokenAction(runCts);
                return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new ServerCommand.TryFinallyAsync2(runTest, compensation));
            }
        }

        /// <summary>
        /// Async try/finally: runs computation, then runs compensation however computation ended,
        /// including by exception or cancellation.
        /// </summary>
        [Serializable]
        internal sealed class TryFinallyAsync2 : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, Unit> compensation;
            [DebuggerNonUserCode]
            internal TryFinallyAsync2(FSharpAsync<Unit> a, FSharpFunc<Unit, Unit> b)
            {
                this.computation = a;
                this.compensation = b;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> asyncActivation)
            {
                return Microsoft.FSharp.Control.AsyncPrimitives.TryFinally(asyncActivation, this.computation, this.compensation);
            }
        }
        [Serializable]
        internal sealed class RunAiTestAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Captured inputs for one AI run; cts is the same source that the finally step
            /// cancels, and its token is handed to RunSelectedCells.
            /// </summary>
            public ServerTypes.AiRequest request;
            public FSharpOption<string> tags;
            public FSharpList<AiTestRunner.CellSelection> selections;
            public int iterationCount;
            public CancellationTokenSource cts;
            [DebuggerNonUserCode]
            internal RunAiTestAsync(ServerTypes.AiRequest a, FSharpOption<string> b, FSharpList<AiTestRunner.CellSelection> c, int e, CancellationTokenSource f)
            {
                this.request = a;
                this.tags = b;
                this.selections = c;
                this.iterationCount = e;
                this.cts = f;
            }
            public override FSharpAsync<Unit> Invoke(Unit _u)
            {
                // RunSelectedCells is called synchronously inside Invoke, so the test runs on
                // whichever thread starts this delayed step, and it observes cts.Token for
                // cancellation.
                var outcome = AiTestRunner.RunSelectedCells(this.selections, ResourceDecoder.LookupString(-1293240486), this.tags, this.iterationCount, this.cts.Token);
                var outcomeCase = outcome;
                // The cancelled and failed cases both fall through to the Zero at the end, so for
                // them nothing is submitted and no record is written.
                if (outcomeCase is AiTestRunner.AiRunOutcome._AiCancelled)
                {

                }
                else if (outcomeCase is AiTestRunner.AiRunOutcome.AiFailed)
                {

                }
                else
                {
                    // Any case other than the two checked above is treated as AiCompleted; if the
                    // outcome were some other case, this cast would throw InvalidCastException.
                    var completed = (AiTestRunner.AiRunOutcome.AiCompleted) outcome;
                    var saved = completed.item;
                    // Without submitFlag the completed result is left unsubmitted and the step
                    // ends with an empty workflow.
                    if (this.request.submitFlag)
                    {
                        var submit = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ServerCommand.SubmitAiTestAsync(saved));
                        // The submit runs inside try/with, so an exception thrown while posting
                        // goes to HandleAiTestError along with the saved test instead of leaving
                        // the run; the outer finally still cancels the token afterwards.
                        return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new ServerCommand.TryWithSaveAsync(saved, submit));
                    }
                    else
                        return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }
        /// <summary>
        /// Async try/with that carries the saved test so the handler can build its recovery
        /// workflow from it.
        /// </summary>
        [Serializable]
        internal sealed class TryWithSaveAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public AiTest saved;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;
            [DebuggerNonUserCode]
            internal TryWithSaveAsync(AiTest a, FSharpAsync<Unit> b)
            {
                this.saved = a;
                this.computation = b;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> asyncActivation)
            {
                return Microsoft.FSharp.Control.AsyncPrimitives.TryWith(asyncActivation, this.computation, new ServerCommand.SaveErrorHandler(this.saved));
            }
        }
        /// <summary>
        /// Always returns Some, so every exception is treated as handled and replaced by the
        /// workflow HandleAiTestError returns; none are rethrown from here.
        /// </summary>
        [Serializable]
        internal sealed class SaveErrorHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
        {
            public AiTest saved;
            [DebuggerNonUserCode]
            internal SaveErrorHandler(AiTest a)
            {
                this.saved = a;
            }
            public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception ex)
            {
                return FSharpOption<FSharpAsync<Unit>>.Some(ServerCommand.HandleAiTestError(this.saved, ex));
            }
        }
        /// <summary>
        /// Posts one completed AI test and records the result against its recordId, passing true
        /// with no message when the post succeeds, or false with a message when it does not.
        /// </summary>
        [Serializable]
        internal sealed class SubmitAiTestAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public AiTest saved;
            [DebuggerNonUserCode]
            internal SubmitAiTestAsync(AiTest a)
            {
                this.saved = a;
            }
            public override FSharpAsync<Unit> Invoke(Unit _u)
            {
                // The session is taken fresh for each submit, and both the team context and the
                // post use it.
                var session = AccountData.RefreshPrimaryAccount();
                // FallbackTeam is static and shared. It is set before SerializeAiTest builds the body, so
                // that call sees the current session's team.
                V2Envelope.FallbackTeam = Api.GetTeamContext(session);
                // The body is built only after FallbackTeam is set, so it reflects this session;
                // two submits running at once would share that one static value.
                var body = V2Envelope.SerializeAiTest(this.saved);
                var statusCode = Api.PostBodyText(session, body);
                // Only statuses 200 through 299 count as success: 201 or 204 record true with no
                // message, while 302 or 500 take the failure branch.
                if (statusCode >= 200 && statusCode < 300)
                {
                    AiData.InsertRecord(this.saved.recordId, true, null);
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                else
                {
                    // The message is a format string taken from the resource table, filled with
                    // the status code as its single argument.
                    FSharpOption<string> errMsg = FSharpOption<string>.Some(Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, int>(ResourceDecoder.LookupString(-1293239131), new object[]
                    {
                    statusCode
                    }, null)));
                    // Failure is written to the same recordId as success would be, with false and
                    // the formatted message.
                    AiData.InsertRecord(this.saved.recordId, false, errMsg);
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
            }
        }
        /// <summary>
        /// Finally-step action that cancels the captured token source; it returns null, which is
        /// how F# represents unit.
        /// </summary>
        [Serializable]
        internal sealed class CancelTokenAction : FSharpFunc<Unit, Unit>
        {
            public CancellationTokenSource cts;
            [DebuggerNonUserCode]
            internal CancelTokenAction(CancellationTokenSource a)
            {
                this.cts = a;
            }
            public override Unit Invoke(Unit _u)
            {
                this.cts.Cancel();
                return null;
            }
        }
        /// <summary>
        /// Entry step for a network test batch; Using ties a new CancellationTokenSource to the
        /// workflow and disposes it when the workflow ends.
        /// </summary>
        [Serializable]
        internal sealed class RunTestsAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public FSharpList<string> tests;
            public bool isContinuous;
            public bool shouldSubmit;
            public FSharpOption<string> tags;
            [DebuggerNonUserCode]
            internal RunTestsAsync(FSharpList<string> a, bool b, bool c, FSharpOption<string> e)
            {
                this.tests = a;
                this.isContinuous = b;
                this.shouldSubmit = c;
                this.tags = e;
            }
            public override FSharpAsync<Unit> Invoke(Unit _u)
            {
                // A new token source is made each time Invoke runs, so separate runs never share
                // cancellation.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Using(new CancellationTokenSource(), new ServerCommand.RunTestsWithCancellation(this.tests, this.isContinuous, this.shouldSubmit, this.tags));
            }
        }
        [Serializable]
        internal sealed class RunTestsWithCancellation : FSharpFunc<CancellationTokenSource, FSharpAsync<Unit>>
        {
            public FSharpList<string> tests;
            public bool isContinuous;
            public bool shouldSubmit;
            public FSharpOption<string> tags;
            [DebuggerNonUserCode]
            internal RunTestsWithCancellation(FSharpList<string> a, bool b, bool c, FSharpOption<string> e)
            {
                this.tests = a;
                this.isContinuous = b;
                this.shouldSubmit = c;
                this.tags = e;
            }
            public override FSharpAsync<Unit> Invoke(CancellationTokenSource cts)
            {
                // The CancellationHolder workflow is started fire-and-forget on the same token, so
                // it is stopped once cts is cancelled.
                var delayedCancellation = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ServerCommand.CancellationHolder(cts));
                Microsoft.FSharp.Control.FSharpAsync.Start(delayedCancellation, Microsoft.FSharp.Core.FSharpOption<CancellationToken>.Some(cts.Token));
                // Sampling begins before any test runs. The result pairs the sampling task
                // (timestamped sensor readings plus a double) with the token source that stops it.
                var tuple = SensorTask.StartTimedSampling(500, false);
                var sensorTask = tuple.Item1;
                var sensorCancelToken = tuple.Item2;
                // The handle made from the task and its token source is disposed by Using when the
                // inner workflow ends, however it ends.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Using(SensorTask.CreateSensorHandle(sensorTask, sensorCancelToken), new ServerCommand.RunTestsWithSensors(this.tests, this.isContinuous, this.shouldSubmit, this.tags, cts, sensorTask, sensorCancelToken));
            }
        }
        /// <summary>
        /// Ignores the disposable handle it receives and builds the try/finally around the core
        /// test logic.
        /// </summary>
        [Serializable]
        internal sealed class RunTestsWithSensors : FSharpFunc<IDisposable, FSharpAsync<Unit>>
        {
            public FSharpList<string> tests;
            public bool isContinuous;
            public bool shouldSubmit;
            public FSharpOption<string> tags;
            public CancellationTokenSource cts;
            public Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> sensorTask;
            public CancellationTokenSource sensorCancelToken;
            [DebuggerNonUserCode]
            internal RunTestsWithSensors(FSharpList<string> a, bool b, bool c, FSharpOption<string> e, CancellationTokenSource f, Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> g, CancellationTokenSource i)
            {
                this.tests = a;
                this.isContinuous = b;
                this.shouldSubmit = c;
                this.tags = e;
                this.cts = f;
                this.sensorTask = g;
                this.sensorCancelToken = i;
            }
            public override FSharpAsync<Unit> Invoke(IDisposable _disposable)
            {
                // A new list per run, passed by reference down to RunNetTestsOnce, which receives
                // it along with the other run data.
                var resultDatas = new List<NetTest.NetTestResultData>();
                var coreLogic = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ServerCommand.RunNetTestsAsync(this.tests, this.isContinuous, this.shouldSubmit, this.tags, this.cts, this.sensorTask, this.sensorCancelToken, resultDatas));
                // CancelNetTestHandler is given the outer cts and runs in a finally, after the
                // core logic and before the sensor handle and token source are disposed.
                FSharpFunc<Unit, Unit> compensation = new ServerCommand.CancelNetTestHandler(this.cts);
                return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new ServerCommand.SensorsTryFinally(coreLogic, compensation));
            }
        }
        /// <summary>
        /// Same async try/finally shape as TryFinallyAsync2, used here around the network test
        /// logic.
        /// </summary>
        [Serializable]
        internal sealed class SensorsTryFinally : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, Unit> compensation;
            [DebuggerNonUserCode]
            internal SensorsTryFinally(FSharpAsync<Unit> a, FSharpFunc<Unit, Unit> b)
            {
                this.computation = a;
                this.compensation = b;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> asyncActivation)
            {
                return Microsoft.FSharp.Control.AsyncPrimitives.TryFinally(asyncActivation, this.computation, this.compensation);
            }
        }
        /// <summary>
        /// Picks between a continuous loop and a single run based on isContinuous.
        /// </summary>
        [Serializable]
        internal sealed class RunNetTestsAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public FSharpList<string> tests;
            public bool isContinuous;
            public bool shouldSubmit;
            public FSharpOption<string> tags;
            public CancellationTokenSource cts;
            public Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> sensorTask;
            public CancellationTokenSource sensorCancelToken;
            public List<NetTest.NetTestResultData> resultDatas;
            [DebuggerNonUserCode]
            internal RunNetTestsAsync(FSharpList<string> a, bool b, bool c, FSharpOption<string> e, CancellationTokenSource f, Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> g, CancellationTokenSource i, List<NetTest.NetTestResultData> k)
            {
                this.tests = a;
                this.isContinuous = b;
                this.shouldSubmit = c;
                this.tags = e;
                this.cts = f;
                this.sensorTask = g;
                this.sensorCancelToken = i;
                this.resultDatas = k;
            }
            public override FSharpAsync<Unit> Invoke(Unit _u)
            {
                // The sleep-inhibitor handle is disposed by Using once the loop workflow ends.
                // Only the token source and sensor data reach SleepInhibitedRun; tests,
                // shouldSubmit, tags and resultDatas are not passed to it.
                if (this.isContinuous)
                    return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Using(SleepInhibitor.KeepAwake(SleepInhibitor.Reason.SystemIdle, true), new ServerCommand.SleepInhibitedRun(this.cts, this.sensorTask, this.sensorCancelToken));
                else
                    return ServerCommand.RunNetTestsOnce(this.tests, this.shouldSubmit, this.tags, this.cts, this.sensorTask, this.sensorCancelToken, this.resultDatas, null);
            }
        }
        /// <summary>
        /// Builds the continuous loop followed by a completion step that receives the sensor task.
        /// </summary>
        [Serializable]
        internal sealed class SleepInhibitedRun : FSharpFunc<SleepInhibitor.Handle, FSharpAsync<Unit>>
        {
            public CancellationTokenSource cts;
            public Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> sensorTask;
            public CancellationTokenSource sensorCancelToken;
            [DebuggerNonUserCode]
            internal SleepInhibitedRun(CancellationTokenSource a, Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> b, CancellationTokenSource c)
            {
                this.cts = a;
                this.sensorTask = b;
                this.sensorCancelToken = c;
            }
            public override FSharpAsync<Unit> Invoke(SleepInhibitor.Handle _)
            {
                // These reference cells are shared by ShouldContinueLoop, LoopState and
                // SensorTaskCompletion, so a value written by one is seen by the others.
                FSharpRef<bool> shouldContinue = new FSharpRef<bool>(true);
                FSharpRef<FSharpOption<string>> lastErrorMessage = new FSharpRef<FSharpOption<string>>(null);
                // While checks its condition before every iteration, so if the token is already
                // cancelled the body never runs.
                var part1 = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.While(new ServerCommand.ShouldContinueLoop(this.cts, shouldContinue), Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ServerCommand.LoopState(this.cts, shouldContinue, lastErrorMessage)));
                // Delay means SensorTaskCompletion's body runs only after the loop finishes, when
                // it reads the final lastErrorMessage.
                var computation = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new ServerCommand.SensorTaskCompletion(this.sensorTask, this.sensorCancelToken, lastErrorMessage));
                FSharpFunc<Unit, FSharpAsync<Unit>> part2 = new ServerCommand.ReturnComputation(computation);
                // Bind runs the loop first and then the completion step; if the loop throws, the
                // completion step is skipped and the exception moves outward to the enclosing
                // finally.
                return Microsoft.FSharp.Control.AsyncPrimitives.MakeAsync(new ServerCommand.BindComputation(part1, part2));
            }
        }
        /// <summary>
        /// Loop condition: returns false once cancellation is requested, otherwise the shared flag.
        /// For example, with the flag true but the token cancelled, the loop stops.
        /// </summary>
        [Serializable]
        internal sealed class ShouldContinueLoop : FSharpFunc<Unit, bool>
        {
            public CancellationTokenSource cts;
            public FSharpRef<bool> shouldContinue;
            [DebuggerNonUserCode]
            internal ShouldContinueLoop(CancellationTokenSource a, FSharpRef<bool> b)
            {
                this.cts = a;
                this.shouldContinue = b;
            }
            public override bool Invoke(Unit _u)
            {
                var cancelled = this.cts.Token.IsCancellationRequested;
                if (cancelled)
                {

                }
                else
                    return this.shouldContinue.contents;
                return false;
            }
        }
        /// <summary>
        /// Ignores its unit argument and returns the computation built beforehand, so
        /// SensorTaskCompletion is constructed once when SleepInhibitedRun is invoked.
        /// </summary>
        [Serializable]
        internal sealed class ReturnComputation : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation2;
            [DebuggerNonUserCode]
            internal ReturnComputation(FSharpAsync<Unit> a)
            {
                this.computation2 = a;
            }
            public override FSharpAsync<Unit> Invoke(Unit _u)
            {
                return this.computation2;
            }
        }
        /// <summary>
        /// Sequences two steps: computation1 runs to completion and then part2 produces the next
        /// async, which receives the same activation.
        /// </summary>
        [Serializable]
        internal sealed class BindComputation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Unit>> part2;
            [DebuggerNonUserCode]
            internal BindComputation(FSharpAsync<Unit> a, FSharpFunc<Unit, FSharpAsync<Unit>> b)
            {
                this.computation1 = a;
                this.part2 = b;
            }
            public override AsyncReturn Invoke(AsyncActivation<Unit> asyncActivation)
            {
                return Microsoft.FSharp.Control.AsyncPrimitives.Bind(asyncActivation, this.computation1, this.part2);
            }
        }
        [Serializable]
        internal sealed partial class LoopState : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// The same token source and reference cells that are given to ShouldContinueLoop and
            /// SensorTaskCompletion, so writes made through them reach both the loop condition and
            /// the completion step.
            /// </summary>
            public CancellationTokenSource cts;
            public FSharpRef<bool> shouldContinue;
            public FSharpRef<FSharpOption<string>> lastErrorMessage;
        }
    }
}
