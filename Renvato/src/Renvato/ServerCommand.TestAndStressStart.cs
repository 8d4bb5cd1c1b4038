/*
 * Builds the Giraffe HTTP handlers and F# async workflows that answer test and stress-run
 * requests. The status-code and JSON handlers each hold one value and pass it to Giraffe together
 * with the next handler and the context. The test-start dispatchers send a TestStart action to the
 * shared State.store. For a stress run, StressRunner opens a CancellationTokenSource for the run's
 * lifetime. StressRunExecutor starts a polling loop on that source's token, then runs
 * StressTestRunner inside a try/finally whose finally step is CancelStressRun. StressTestRunner
 * runs the entries either in parallel or one after another, then runs a completion step over the
 * shared list of completed components.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpResult = System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>;

namespace Renvato
{
    public static partial class ServerCommand
    {
        /// Sets the response status code.
        [Serializable]
        internal sealed class StatusCodeHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            /// <summary>
            /// Status code held at construction and applied on each invocation of this handler.
            /// </summary>
            public int statusCode;

            internal StatusCodeHandler(int statusCode)
            {
                this.statusCode = statusCode;
            }

            /// <summary>
            /// Passes the stored code, the next handler and the context to Giraffe's setStatusCode,
            /// so the response status is set before the pipeline continues with next.
            /// </summary>
            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return Giraffe.Core.setStatusCode(statusCode, next, ctx);
            }
        }

        /// Writes a wrapped string payload as JSON.
        [Serializable]
        internal sealed class JsonObjectHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            /// <summary>
            /// Wrapped payload that is serialized on each invocation; the same instance is reused
            /// for every request this handler serves.
            /// </summary>
            public Payload<string> dataObj;

            internal JsonObjectHandler(Payload<string> dataObj)
            {
                this.dataObj = dataObj;
            }

            /// <summary>
            /// Giraffe's json serializes the stored payload into the response body; next and ctx
            /// are passed through unchanged.
            /// </summary>
            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return Giraffe.Core.json<Payload<string>>(dataObj, next, ctx);
            }
        }

        /// Sets the response status code.
        [Serializable]
        internal sealed class StatusCodeFunction : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            public int statusCode;

            internal StatusCodeFunction(int statusCode)
            {
                this.statusCode = statusCode;
            }

            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return Giraffe.Core.setStatusCode(statusCode, next, ctx);
            }
        }

        /// Writes a string as JSON.
        [Serializable]
        internal sealed class JsonStringHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            public string dataObj;

            internal JsonStringHandler(string dataObj)
            {
                this.dataObj = dataObj;
            }

            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // Serializes the stored string with Giraffe's json; because the value is a bare
                // string, it is written as a quoted JSON string literal.
                return Giraffe.Core.json<string>(dataObj, next, ctx);
            }
        }

        /// Sets the response status code.
        [Serializable]
        internal sealed class StatusCodeOperation : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            public int statusCode;

            internal StatusCodeOperation(int statusCode)
            {
                this.statusCode = statusCode;
            }

            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return Giraffe.Core.setStatusCode(statusCode, next, ctx);
            }
        }

        /// Writes a string as JSON.
        [Serializable]
        internal sealed class JsonStringResponder2 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            public string dataObj;

            internal JsonStringResponder2(string dataObj)
            {
                this.dataObj = dataObj;
            }

            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return Giraffe.Core.json<string>(dataObj, next, ctx);
            }
        }

        /// Serializes the test state to the JSON response.
        [Serializable]
        internal sealed class TestStateHandler2 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            public State.TestState dataObj;

            internal TestStateHandler2(State.TestState dataObj)
            {
                this.dataObj = dataObj;
            }

            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // Writes the stored test state directly through WriteJsonAsync; next is never
                // invoked here, so the task returned by WriteJsonAsync is the handler's result.
                return Giraffe.HttpContextExtensions.WriteJsonAsync<State.TestState>(ctx, dataObj);
            }
        }

        [Serializable]
        internal sealed class CompletedComponentNameSelector : FSharpFunc<Tuple<string, TestTypes.StressResult, string>, string>
        {
            /// <summary>
            /// The selector keeps no state, so one shared instance serves every caller.
            /// </summary>
            internal static readonly CompletedComponentNameSelector Instance = new CompletedComponentNameSelector();

            internal CompletedComponentNameSelector()
            {
            }

            /// <summary>
            /// A completed-component tuple holds a name, a StressResult and a string; only the name
            /// in Item1 is returned, and the other two items are ignored.
            /// </summary>
            public override string Invoke(Tuple<string, TestTypes.StressResult, string> suite)
            {
                var suiteName = suite.Item1;
                return suiteName;
            }
        }

        [Serializable]
        internal sealed class ComponentLabelMapper : FSharpFunc<string, string>
        {
            internal static readonly ComponentLabelMapper Instance = new ComponentLabelMapper();

            internal ComponentLabelMapper()
            {
            }

            public override string Invoke(string suiteName)
            {
                // Places the name between two copies of the same looked-up string; for a suite
                // named "A", the result is that string, then "A", then that string again.
                return ResourceDecoder.LookupString(-1293245038) + suiteName + ResourceDecoder.LookupString(-1293245038);
            }
        }

        [Serializable]
        internal sealed class TestStartDispatcher : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Request, queue, source, thread count, GPU id and tags are all captured together so
            /// the action can be built later, when the workflow runs.
            /// </summary>
            public ServerTypes.TestRequest request;
            public FSharpx.Collections.Queue<TestTypes.Unit> suite;
            public FSharpOption<State.TestSources> source;
            public FSharpOption<int> threads;
            public FSharpOption<long> gpuId;
            public FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, string>> tags;

            internal TestStartDispatcher(
                ServerTypes.TestRequest request,
                FSharpx.Collections.Queue<TestTypes.Unit> suite,
                FSharpOption<State.TestSources> source,
                FSharpOption<int> threads,
                FSharpOption<long> gpuId,
                FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, string>> tags)
            {
                this.request = request;
                this.suite = suite;
                this.source = source;
                this.threads = threads;
                this.gpuId = gpuId;
                this.tags = tags;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // Dispatches the start action as soon as the function is invoked, with submit and
                // compare both true and the iteration count taken from the request; two slots are
                // passed as null.
                State.store.Dispatch(State.Actions.NewTestStart(new State.TestStartAction(suite, source, request.path, threads, gpuId, request.customName, true, true, tags, null, request.iterationCount2, null)));
                // The returned workflow is empty, so the caller's async resumes immediately; the
                // dispatch has already happened synchronously.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        [Serializable]
        internal sealed class ConfigurableTestStartDispatcher : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public ServerTypes.TestRequest request;
            public FSharpx.Collections.Queue<TestTypes.Unit> suite;
            public FSharpOption<State.TestSources> source;
            /// <summary>
            /// Replaces the fixed true that TestStartDispatcher uses for the submit flag.
            /// </summary>
            public bool shouldSubmit;
            public FSharpOption<int> threads;
            public FSharpOption<long> gpuId;
            public FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, string>> tags;
            /// <summary>
            /// Replaces the fixed true that TestStartDispatcher uses for the compare flag.
            /// </summary>
            public bool shouldCompare;

            internal ConfigurableTestStartDispatcher(
                ServerTypes.TestRequest request,
                FSharpx.Collections.Queue<TestTypes.Unit> suite,
                FSharpOption<State.TestSources> source,
                bool shouldSubmit,
                FSharpOption<int> threads,
                FSharpOption<long> gpuId,
                FSharpOption<Microsoft.FSharp.Collections.FSharpMap<string, string>> tags,
                bool shouldCompare)
            {
                this.request = request;
                this.suite = suite;
                this.source = source;
                this.shouldSubmit = shouldSubmit;
                this.threads = threads;
                this.gpuId = gpuId;
                this.tags = tags;
                this.shouldCompare = shouldCompare;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // Builds the same action as TestStartDispatcher, except that shouldSubmit and
                // shouldCompare come from the stored fields.
                State.store.Dispatch(State.Actions.NewTestStart(new State.TestStartAction(suite, source, request.path, threads, gpuId, request.customName, shouldSubmit, shouldCompare, tags, null, request.iterationCount2, null)));
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        [Serializable]
        internal sealed class StressRunner : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public ServerTypes.StressRequest request;
            public FSharpOption<string> tags;
            public ServerTypes.StressTestEntry[] tests;
            public int duration;
            public string executionMode;

            internal StressRunner(ServerTypes.StressRequest request, FSharpOption<string> tags, ServerTypes.StressTestEntry[] tests, int duration, string executionMode)
            {
                this.request = request;
                this.tags = tags;
                this.tests = tests;
                this.duration = duration;
                this.executionMode = executionMode;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // Using disposes the new CancellationTokenSource once the executor's workflow
                // ends, whether it completes, throws or is cancelled.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<CancellationTokenSource, Unit>(
                    new CancellationTokenSource(),
                    new StressRunExecutor(request, tags, tests, duration, executionMode));
            }
        }

        [Serializable]
        internal sealed class StressRunExecutor : FSharpFunc<CancellationTokenSource, FSharpAsync<Unit>>
        {
            public ServerTypes.StressRequest request;
            public FSharpOption<string> tags;
            public ServerTypes.StressTestEntry[] tests;
            public int duration;
            public string executionMode;

            internal StressRunExecutor(ServerTypes.StressRequest request, FSharpOption<string> tags, ServerTypes.StressTestEntry[] tests, int duration, string executionMode)
            {
                this.request = request;
                this.tags = tags;
                this.tests = tests;
                this.duration = duration;
                this.executionMode = executionMode;
            }

            public override FSharpAsync<Unit> Invoke(CancellationTokenSource cts)
            {
                // The polling loop is wrapped in Delay so that it does no work until it is
                // started.
                var pollingLoop = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new PollingLoopWorkflow(cts));
                // Starts the loop without awaiting it, using the run's token, so cancelling cts
                // also stops the loop.
                FSharpAsync.Start(pollingLoop, FSharpOption<CancellationToken>.Some(cts.Token));
                // One list is shared by the test runner and every step it creates; the completion
                // step later reads from this same list.
                var completedComponents = new List<Tuple<string, TestTypes.StressResult, string>>();
                var computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new StressTestRunner(request, tags, tests, duration, executionMode, cts, completedComponents));
                // CancelStressRun receives the same cts that drives the polling loop and the test
                // steps.
                FSharpFunc<Unit, Unit> compensation = new CancelStressRun(cts);
                // TryFinally guarantees that the compensation runs after the stress computation,
                // on success and on failure.
                return AsyncPrimitives.MakeAsync<Unit>(new TryFinallyAsync(computation, compensation));
            }
        }

        [Serializable]
        internal sealed class TryFinallyAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation;
            public FSharpFunc<Unit, Unit> compensation;

            internal TryFinallyAsync(FSharpAsync<Unit> computation, FSharpFunc<Unit, Unit> compensation)
            {
                this.computation = computation;
                this.compensation = compensation;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                // Runs computation and then compensation under the caller's activation, even if
                // computation raises an exception.
                return AsyncPrimitives.TryFinally<Unit>(ctxt, computation, compensation);
            }
        }

        [Serializable]
        internal sealed class ConstantAsync : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public FSharpAsync<Unit> computation2;

            internal ConstantAsync(FSharpAsync<Unit> computation2)
            {
                this.computation2 = computation2;
            }

            /// <summary>
            /// Ignores its unit argument and returns the prebuilt workflow; BindAsync uses it as
            /// the continuation, so the completion step runs after the tests.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                return computation2;
            }
        }

        [Serializable]
        internal sealed class BindAsync : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation1;
            public FSharpFunc<Unit, FSharpAsync<Unit>> part2;

            internal BindAsync(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Unit>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctxt)
            {
                // Runs computation1 first, then applies part2 to its unit result and continues
                // with the workflow that part2 returns.
                return AsyncPrimitives.Bind<Unit, Unit>(ctxt, computation1, part2);
            }
        }

        [Serializable]
        internal sealed class StressTestRunner : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public ServerTypes.StressRequest request;
            public FSharpOption<string> tags;
            public ServerTypes.StressTestEntry[] tests;
            public int duration;
            public string executionMode;
            public CancellationTokenSource cts;
            public List<Tuple<string, TestTypes.StressResult, string>> completedComponents;

            internal StressTestRunner(ServerTypes.StressRequest request, FSharpOption<string> tags, ServerTypes.StressTestEntry[] tests, int duration, string executionMode, CancellationTokenSource cts, List<Tuple<string, TestTypes.StressResult, string>> completedComponents)
            {
                this.request = request;
                this.tags = tags;
                this.tests = tests;
                this.duration = duration;
                this.executionMode = executionMode;
                this.cts = cts;
                this.completedComponents = completedComponents;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                FSharpAsync<Unit> runTests;
                // Ordinal, case-sensitive comparison of the execution mode against a looked-up
                // string selects parallel mode; any other value runs the entries in sequence.
                if (string.Equals(executionMode, ResourceDecoder.LookupString(-1293298437)))
                {
                    // Builds one workflow per entry, and each receives the entry's index; all of
                    // them share the same duration, cts and result list.
                    var tasks = Microsoft.FSharp.Collections.ArrayModule.MapIndexed<ServerTypes.StressTestEntry, FSharpAsync<Unit>>(new StressTestRunner2(duration, cts, completedComponents), tests);
                    // Blocks the current thread until every parallel workflow has finished;
                    // passing null sets no limit on concurrency. The work is done by the time
                    // runTests is set.
                    FSharpAsync.RunSynchronously<Unit[]>(FSharpAsync.Parallel<Unit>(tasks, null), null, null);
                    // Since the parallel work has already finished, runTests is only an empty
                    // workflow that lets the completion step follow.
                    runTests = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                else
                {
                    // Shared by every step of the sequential loop; once one step sets it, all
                    // later steps skip their entries.
                    var cancelled = new FSharpRef<bool>(false);
                    // The range goes from 0 to Length-1 in steps of 1. With 3 entries it yields 0,
                    // 1 and 2; with an empty array it yields 0 to -1, so no step runs.
                    runTests = ExtraTopLevelOperators.DefaultAsyncBuilder.For<int>(
                        Operators.OperatorIntrinsics.RangeInt32(0, 1, tests.Length - 1),
                        new StressTestStep(tests, duration, cts, completedComponents, cancelled));
                }
                // The completion step is delayed and bound after runTests, so in both modes it
                // runs only after the entries finish. It receives the request, tags, duration and
                // the collected results.
                var completion = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new StressCompletionStep(request, tags, duration, completedComponents));
                FSharpFunc<Unit, FSharpAsync<Unit>> part2 = new ConstantAsync(completion);
                return AsyncPrimitives.MakeAsync<Unit>(new BindAsync(runTests, part2));
            }
        }

        [Serializable]
        internal sealed class StressTestStep : FSharpFunc<int, FSharpAsync<Unit>>
        {
            public ServerTypes.StressTestEntry[] tests;
            public int duration;
            public CancellationTokenSource cts;
            public List<Tuple<string, TestTypes.StressResult, string>> completedComponents;
            /// <summary>
            /// A mutable cell shared with the other steps, so a stop requested by one index is seen
            /// by every later index.
            /// </summary>
            public FSharpRef<bool> cancelled;

            internal StressTestStep(ServerTypes.StressTestEntry[] tests, int duration, CancellationTokenSource cts, List<Tuple<string, TestTypes.StressResult, string>> completedComponents, FSharpRef<bool> cancelled)
            {
                this.tests = tests;
                this.duration = duration;
                this.cts = cts;
                this.completedComponents = completedComponents;
                this.cancelled = cancelled;
            }

            public override FSharpAsync<Unit> Invoke(int index)
            {
                // A step runs only if no earlier step has stopped the sequence and the run's token
                // has not been cancelled.
                if (!cancelled.contents)
                {
                    CancellationToken token = cts.Token;
                    if (!token.IsCancellationRequested)
                    {
                        // A false return from RunStressEntry stops the sequence. For example, with
                        // 3 entries, if entry 0 returns false, entries 1 and 2 are skipped, but
                        // the completion step still runs.
                        if (!RunStressEntry(duration, cts, completedComponents, tests[index], index))
                        {
                            cancelled.contents = true;
                        }
                    }
                }
                // Always returns an empty workflow, because the entry has already run
                // synchronously inside this call.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }
    }
}
