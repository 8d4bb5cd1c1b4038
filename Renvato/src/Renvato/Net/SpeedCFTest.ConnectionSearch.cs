/*
 * Measures how many parallel download connections give the best throughput, doubling the count
 * each round until the relative gain falls below a configured ratio or the count passes an upper
 * bound. Each worker repeats requests against the url until a shared stop flag is set, counting
 * exceptions instead of failing. When a round ends, the runner sets the flag and waits up to three
 * seconds for the workers. It then computes throughput from the bytes accumulated in the shared
 * state and updates the current, previous and optimal connection cells. These FSharpRef cells are
 * passed by reference between the closures, so the loop condition and GetOptimalConnections see
 * every update; Delay defers each step until its async starts, and Bind runs one step after
 * another.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.Net {
    public static partial class SpeedCFTest {
        internal sealed partial class ConnectionLoopCondition : FSharpFunc<Unit, bool> {
            /// <summary>
            /// The search continues while the count is at most config.port2. If port2 is 32, a
            /// count that doubles to 64 fails this test, and so does the port2 + 1 that
            /// AdjustConnections writes to stop early.
            /// </summary>
            public override bool Invoke(Unit unit) {
                return currentConnections.contents <= config.port2;
            }
        }

        [Serializable]
        internal sealed partial class ConnectionSearch : FSharpFunc<Unit, FSharpAsync<Unit>> {
            public HttpClient client;
            public Config config;
            public string url;
            public int durationMs;
            /// <summary>
            /// These three cells are shared by reference with the runner, the adjust step and the
            /// result reader, so writes made in one closure are visible in the others; copying
            /// their contents would break the loop.
            /// </summary>
            public FSharpRef<int> currentConnections;
            public FSharpRef<double> previousThroughput;
            public FSharpRef<int> optimalConnections;

            internal ConnectionSearch(HttpClient client, Config config, string url, int durationMs, FSharpRef<int> currentConnections, FSharpRef<double> previousThroughput, FSharpRef<int> optimalConnections) {
                this.client = client;
                this.config = config;
                this.url = url;
                this.durationMs = durationMs;
                this.currentConnections = currentConnections;
                this.previousThroughput = previousThroughput;
                this.optimalConnections = optimalConnections;
            }
        }

        /// <summary>
        /// Runs computation first, then passes its unit result to binder and continues with the
        /// async that binder returns.
        /// </summary>
        [Serializable]
        internal sealed class BindComputation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            public FSharpAsync<Unit> computation;
            public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

            internal BindComputation(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> activation) {
                return AsyncPrimitives.Bind<Unit, Unit>(activation, computation, binder);
            }
        }

        /// <summary>
        /// Holds everything needed to finish one round: the round's DownloadState, its worker
        /// tasks, and the shared search cells.
        /// </summary>
        [Serializable]
        internal sealed class SearchRunner : FSharpFunc<Unit, FSharpAsync<Unit>> {
            public Config config;
            public int durationMs;
            public FSharpRef<int> currentConnections;
            public FSharpRef<double> previousThroughput;
            public FSharpRef<int> optimalConnections;
            public DownloadState state;
            public Task<Unit>[] workerTasks;

            internal SearchRunner(Config config, int durationMs, FSharpRef<int> currentConnections, FSharpRef<double> previousThroughput, FSharpRef<int> optimalConnections, DownloadState state, Task<Unit>[] workerTasks) {
                this.config = config;
                this.durationMs = durationMs;
                this.currentConnections = currentConnections;
                this.previousThroughput = previousThroughput;
                this.optimalConnections = optimalConnections;
                this.state = state;
                this.workerTasks = workerTasks;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit) {
                // Signal to stop, ignore workers if stuck for more than 3 seconds
                Interlocked.Exchange(ref state.stopFlag, 1);

                // WaitAsync can throw, which is why we do it inside an async
                FSharpAsync<Unit> waitForWorkers = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new WaitForWorkers(workerTasks));
                // TryWith sends any exception from the wait, including the timeout raised by
                // WaitAsync, to ErrorHandler, which defers to SuppressTimeoutError.
                FSharpAsync<Unit> protectedWait = AsyncPrimitives.MakeAsync<Unit>(new ProtectedAsync(waitForWorkers));

                // Delay makes AdjustConnections.Invoke run only when this async starts, which is
                // after the wait. Its totalBytes read therefore happens once the workers have
                // stopped or the wait has given up. Built eagerly, it would read the counter
                // before the round finished.
                FSharpAsync<Unit> adjust = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new AdjustConnections(config, durationMs, currentConnections, previousThroughput, optimalConnections, state));
                FSharpFunc<Unit, FSharpAsync<Unit>> continuation = new ReturnComputation(adjust);
                // Runs the protected wait, then the adjust step; ReturnComputation discards the
                // wait's unit result and hands over the prebuilt adjust async.
                return AsyncPrimitives.MakeAsync<Unit>(new SequencedAsync2(protectedWait, continuation));
            }
        }

        /// <summary>
        /// A continuation that ignores its input and always returns the same stored async.
        /// </summary>
        [Serializable]
        internal sealed class ReturnComputation : FSharpFunc<Unit, FSharpAsync<Unit>> {
            public FSharpAsync<Unit> computation2;

            internal ReturnComputation(FSharpAsync<Unit> computation2) {
                this.computation2 = computation2;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit) {
                return computation2;
            }
        }

        /// <summary>
        /// Sequences computation1 before part2 through the same Bind primitive as BindComputation.
        /// </summary>
        [Serializable]
        internal sealed class SequencedAsync2 : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            public FSharpAsync<Unit> computation1;
            public FSharpFunc<Unit, FSharpAsync<Unit>> part2;

            internal SequencedAsync2(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Unit>> part2) {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> activation) {
                return AsyncPrimitives.Bind<Unit, Unit>(activation, computation1, part2);
            }
        }

        [Serializable]
        internal sealed class ProtectedAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            public FSharpAsync<Unit> computation;

            internal ProtectedAsync(FSharpAsync<Unit> computation) {
                this.computation = computation;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> activation) {
                return AsyncPrimitives.TryWith<Unit>(activation, computation, ErrorHandler.Instance);
            }
        }

        /// <summary>
        /// A single stateless instance is shared. Because it always returns Some, TryWith treats
        /// every exception as handled by whatever async SuppressTimeoutError returns, so that async
        /// decides whether the error propagates.
        /// </summary>
        [Serializable]
        internal sealed class ErrorHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>> {
            internal ErrorHandler() {
            }

            internal static readonly ErrorHandler Instance = new ErrorHandler();

            public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception exception) {
                return FSharpOption<FSharpAsync<Unit>>.Some(SuppressTimeoutError(exception));
            }
        }

        [Serializable]
        internal sealed class WaitForWorkers : FSharpFunc<Unit, FSharpAsync<Unit>> {
            public Task<Unit>[] workerTasks;

            internal WaitForWorkers(Task<Unit>[] workerTasks) {
                this.workerTasks = workerTasks;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit) {
                // AwaitTask turns each worker task into an async that fails if the task faulted or
                // was cancelled.
                FSharpAsync<Unit>[] awaitedWorkers = Array.ConvertAll(workerTasks, task => FSharpAsync.AwaitTask<Unit>(task));
                // Parallel with a null degree runs all awaits with no concurrency limit and fails
                // if any of them fails; Ignore drops the resulting unit array.
                FSharpAsync<Unit> allWorkers = FSharpAsync.Ignore(FSharpAsync.Parallel<Unit>(awaitedWorkers, null));
                // StartAsTask starts the combined wait immediately. WaitAsync throws
                // TimeoutException if it is not done within 3 seconds, but it does not cancel the
                // workers, which can keep running and writing to the state.
                FSharpAsync<Unit> waitWithTimeout = FSharpAsync.AwaitTask<Unit>(FSharpAsync.StartAsTask<Unit>(allWorkers, null, null).WaitAsync(TimeSpan.FromSeconds(3d)));
                // Once the timed wait succeeds, binding to EmptyAsync completes with unit.
                return AsyncPrimitives.MakeAsync<Unit>(new ThenAsync(waitWithTimeout, EmptyAsync.Instance));
            }
        }

        /// <summary>
        /// A shared continuation that completes immediately with unit.
        /// </summary>
        [Serializable]
        internal sealed class EmptyAsync : FSharpFunc<Unit, FSharpAsync<Unit>> {
            internal EmptyAsync() {
            }

            internal static readonly EmptyAsync Instance = new EmptyAsync();

            public override FSharpAsync<Unit> Invoke(Unit unit) {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Runs computation and then continues with binder, like BindComputation.
        /// </summary>
        [Serializable]
        internal sealed class ThenAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            public FSharpAsync<Unit> computation;
            public FSharpFunc<Unit, FSharpAsync<Unit>> binder;

            internal ThenAsync(FSharpAsync<Unit> computation, FSharpFunc<Unit, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> activation) {
                return AsyncPrimitives.Bind<Unit, Unit>(activation, computation, binder);
            }
        }

        [Serializable]
        internal sealed class AdjustConnections : FSharpFunc<Unit, FSharpAsync<Unit>> {
            public Config config;
            public int durationMs;
            public FSharpRef<int> currentConnections;
            public FSharpRef<double> previousThroughput;
            public FSharpRef<int> optimalConnections;
            public DownloadState state;

            internal AdjustConnections(Config config, int durationMs, FSharpRef<int> currentConnections, FSharpRef<double> previousThroughput, FSharpRef<int> optimalConnections, DownloadState state) {
                this.config = config;
                this.durationMs = durationMs;
                this.currentConnections = currentConnections;
                this.previousThroughput = previousThroughput;
                this.optimalConnections = optimalConnections;
                this.state = state;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit) {
                // Interlocked.Read gives an untorn 64-bit read even on 32-bit platforms, while
                // workers that outlived the timeout may still be writing.
                long totalBytes = Interlocked.Read(ref state.totalBytes);
                // Bytes per second over the nominal round length rather than the measured time.
                // For example, 50,000,000 bytes with durationMs 5000 gives 10,000,000. A
                // durationMs of 0 yields infinity, or NaN when no bytes were counted.
                double throughput = totalBytes / (durationMs / 1000d);

                // A previous throughput of zero means no round has produced bytes yet, so the
                // fallthrough below accepts this round without comparing it.
                if (previousThroughput.contents > 0d) {
                    // Relative gain over the last accepted round: going from 10,000,000 to
                    // 12,000,000 gives 0.2, and a drop gives a negative value.
                    double increase = (throughput - previousThroughput.contents) / previousThroughput.contents;
                    // With ratio 0.1 and a gain of 0.05 after moving from 4 to 8 connections, the
                    // search stops. optimalConnections keeps 4, because it is only updated by
                    // rounds that pass.
                    if (increase < config.ratio) {
                        previousThroughput.contents = throughput;
                        // +1 to break out of the loop
                        currentConnections.contents = config.port2 + 1;
                        return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                    }
                    // The gain is large enough: this count becomes the best so far, its throughput
                    // becomes the baseline, and the next round tries twice as many connections.
                    optimalConnections.contents = currentConnections.contents;
                    previousThroughput.contents = throughput;
                    currentConnections.contents = currentConnections.contents * 2;
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                // The first measured round is accepted unconditionally and sets the baseline. If
                // it counted zero bytes, the baseline stays zero and the next round is treated as
                // first again.
                optimalConnections.contents = currentConnections.contents;
                previousThroughput.contents = throughput;
                currentConnections.contents = currentConnections.contents * 2;
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Reads the cell when Invoke runs, not when the closure is built, so it must be invoked
        /// after the search loop to return the final count.
        /// </summary>
        [Serializable]
        internal sealed class GetOptimalConnections : FSharpFunc<Unit, FSharpAsync<int>> {
            public FSharpRef<int> optimalConnections;

            internal GetOptimalConnections(FSharpRef<int> optimalConnections) {
                this.optimalConnections = optimalConnections;
            }

            public override FSharpAsync<int> Invoke(Unit unit) {
                int result = optimalConnections.contents;
                return AsyncPrimitives.MakeAsync<int>(new ConstantResult(result));
            }
        }

        /// <summary>
        /// Completes the activation at once with the stored integer.
        /// </summary>
        [Serializable]
        internal sealed class ConstantResult : FSharpFunc<AsyncActivation<int>, AsyncReturn> {
            public int value;

            internal ConstantResult(int value) {
                this.value = value;
            }

            public override AsyncReturn Invoke(AsyncActivation<int> activation) {
                return AsyncActivation<int>.Success(activation, value);
            }
        }

        /// <summary>
        /// One worker: issues requests in a loop, checking the stop flag only between requests, so
        /// a slow request can outlast the stop signal.
        /// </summary>
        [Serializable]
        internal sealed class DownloadChunkWorkflow : FSharpFunc<Unit, FSharpAsync<Unit>> {
            public HttpClient client;
            public string url;
            public DownloadState state;

            internal DownloadChunkWorkflow(HttpClient client, string url, DownloadState state) {
                this.client = client;
                this.url = url;
                this.state = state;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit) {
                // Downloading loop, runs until stopped
                return ExtraTopLevelOperators.DefaultAsyncBuilder.While(new NotStopped(state), ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new DownloadOnce(client, url, state)));
            }
        }

        [Serializable]
        internal sealed class NotStopped : FSharpFunc<Unit, bool> {
            public DownloadState state;

            internal NotStopped(DownloadState state) {
                this.state = state;
            }

            public override bool Invoke(Unit unit) {
                // CompareExchange with equal values never changes the flag and returns its current
                // value, giving an atomic, fenced read. Any value other than 1 keeps the loop
                // running.
                return Interlocked.CompareExchange(ref state.stopFlag, 0, 0) != 1;
            }
        }

        /// <summary>
        /// Guards one request so that its exception ends only that iteration, not the worker's
        /// loop.
        /// </summary>
        [Serializable]
        internal sealed class DownloadGuard : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            public DownloadState state;
            public FSharpAsync<Unit> computation;

            internal DownloadGuard(DownloadState state, FSharpAsync<Unit> computation) {
                this.state = state;
                this.computation = computation;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> activation) {
                return AsyncPrimitives.TryWith<Unit>(activation, computation, new CountErrorHandler(state));
            }
        }

        [Serializable]
        internal sealed class CountErrorHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>> {
            public DownloadState state;

            internal CountErrorHandler(DownloadState state) {
                this.state = state;
            }

            public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception exception) {
                // Counts the failure and completes normally, so the While loop rechecks the flag
                // and tries again. A URL that keeps failing makes the worker retry repeatedly
                // until the flag stops it.
                Interlocked.Increment(ref state.errorCount);
                return FSharpOption<FSharpAsync<Unit>>.Some(ExtraTopLevelOperators.DefaultAsyncBuilder.Zero());
            }
        }

        /// <summary>
        /// Builds a single guarded loop iteration.
        /// </summary>
        [Serializable]
        internal sealed class DownloadOnce : FSharpFunc<Unit, FSharpAsync<Unit>> {
            public HttpClient client;
            public string url;
            public DownloadState state;

            internal DownloadOnce(HttpClient client, string url, DownloadState state) {
                this.client = client;
                this.url = url;
                this.state = state;
            }

            public override FSharpAsync<Unit> Invoke(Unit unit) {
                // Delay makes DownloadRequest.Invoke run afresh each time this iteration starts,
                // so its exceptions occur inside the guard where they can be caught.
                FSharpAsync<Unit> request = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new DownloadRequest(client, url, state));
                return AsyncPrimitives.MakeAsync<Unit>(new DownloadGuard(state, request));
            }
        }

        /// <summary>
        /// Binds an async that yields an HttpResponseMessage to a continuation that consumes the
        /// response.
        /// </summary>
        [Serializable]
        internal sealed class BindResponse : FSharpFunc<AsyncActivation<Unit>, AsyncReturn> {
            public FSharpAsync<HttpResponseMessage> computation;
            public FSharpFunc<HttpResponseMessage, FSharpAsync<Unit>> binder;

            internal BindResponse(FSharpAsync<HttpResponseMessage> computation, FSharpFunc<HttpResponseMessage, FSharpAsync<Unit>> binder) {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> activation) {
                return AsyncPrimitives.Bind<Unit, HttpResponseMessage>(activation, computation, binder);
            }
        }

        [Serializable]
        internal sealed partial class DownloadRequest : FSharpFunc<Unit, FSharpAsync<Unit>> {
            /// <summary>
            /// Uses the same client, url and state as the worker loop that created it.
            /// </summary>
            public HttpClient client;
            public string url;
            public DownloadState state;

            internal DownloadRequest(HttpClient client, string url, DownloadState state) {
                this.client = client;
                this.url = url;
                this.state = state;
            }
        }
    }
}
