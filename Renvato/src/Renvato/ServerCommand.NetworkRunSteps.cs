/*
 * Runs the steps of a network test and supplies a set of small server helpers, all as F# function
 * objects. LoopState runs one traceroute pass per call, reports elapsed progress to the shared
 * state store, and writes to shared reference cells to stop the loop or record an error.
 * SensorTaskCompletion and NetworkTestRunner end a run by dispatching a completion action.
 * NetworkTestRunner first optionally uploads the result, with errors caught, through a chain built
 * from Bind, TryWith and Delay. The remaining classes are stateless singletons or closures over
 * one captured value, used as HTTP handlers, dependency providers, filters, selectors and
 * serializers.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    public static partial class ServerCommand
    {
        internal sealed partial class LoopState : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// FSharpRef is a reference type, so the loop that creates these cells sees every write
            /// Invoke makes to shouldContinue and lastErrorMessage.
            /// </summary>
            internal LoopState(CancellationTokenSource cts, FSharpRef<bool> shouldContinue, FSharpRef<FSharpOption<string>> lastErrorMessage)
            {
                this.cts = cts;
                this.shouldContinue = shouldContinue;
                this.lastErrorMessage = lastErrorMessage;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // StartedAt is an option, and a run with no start time reports zero elapsed
                // seconds instead of failing.
                FSharpOption<DateTime> startedAt = State.store.GetState().Network.StartedAt;
                // The cast truncates toward zero: a start 90.7 seconds ago reports 90.
                int elapsedSeconds = startedAt == null ? 0 : (int)(DateTime.UtcNow - startedAt.Value).TotalSeconds;
                // Progress is dispatched before the trace starts, so the state holds this step's
                // label while RunTracert blocks; the last argument is 0.
                State.store.Dispatch(State.Actions.NewNetProgress(new State.NetProgressAction(elapsedSeconds, FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293248263)), 0)));
                // The trace runs synchronously under the loop's token, so all the work is done
                // inside Invoke before any async value is returned.
                FSharpOption<NetTest.NetTestResultData> result = NetTest.RunTracert(cts.Token);
                // A None result stops the loop without touching lastErrorMessage.
                if (result == null)
                {
                    shouldContinue.contents = false;
                    // Zero is an already finished unit async, because the real work has already
                    // run by this point.
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                // Only a status equal to the looked-up string records an error and stops the loop.
                // Any other status leaves shouldContinue unchanged, so the caller may run another
                // pass.
                if (string.Equals(result.Value.status, ResourceDecoder.LookupString(-1293270603)))
                {
                    // This overwrites any earlier message, and the value may itself be None.
                    lastErrorMessage.contents = result.Value.errorMessage;
                    shouldContinue.contents = false;
                }
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Ends a sensor-backed run: it first collects the sensor samples, then announces
        /// completion with whatever error the loop recorded.
        /// </summary>
        internal sealed class SensorTaskCompletion : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> sensorTask;
            public CancellationTokenSource sensorCancelToken;
            public FSharpRef<FSharpOption<string>> lastErrorMessage;

            internal SensorTaskCompletion(Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> sensorTask, CancellationTokenSource sensorCancelToken, FSharpRef<FSharpOption<string>> lastErrorMessage)
            {
                this.sensorTask = sensorTask;
                this.sensorCancelToken = sensorCancelToken;
                this.lastErrorMessage = lastErrorMessage;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // The third argument is null, which is F#'s None. Samples are collected before the
                // completion dispatch, so the state store sees completion only after
                // CollectSamples returns.
                SensorTask.CollectSamples(sensorTask, sensorCancelToken, null);
                // No NetworkTest is attached. The error is read from the shared cell at this
                // moment, so it holds the last value LoopState wrote.
                State.store.Dispatch(State.Actions.NewNetAllComplete(new State.NetAllCompleteAction(null, lastErrorMessage.contents)));
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Ignores its unit input and returns the same prebuilt async each time, which lets an
        /// existing computation serve as the continuation of a Bind.
        /// </summary>
        internal sealed class DeferredComputation : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public FSharpAsync<Unit> computation2;

            internal DeferredComputation(FSharpAsync<Unit> computation2)
            {
                this.computation2 = computation2;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Runs computation1 in the given activation context and then the async that part2 returns,
        /// which amounts to "do! a; return! b".
        /// </summary>
        internal sealed class SequencedBindComputation : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation1;
            public FSharpFunc<Unit, FSharpAsync<Unit>> part2;

            internal SequencedBindComputation(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Unit>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctx)
            {
                return AsyncPrimitives.Bind<Unit, Unit>(ctx, computation1, part2);
            }
        }

        /// <summary>
        /// Builds the end of a network run: an optional result upload, followed by a completion
        /// dispatch carrying the test.
        /// </summary>
        internal sealed class NetworkTestRunner : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public bool shouldSubmit;
            public NetworkTest networkTest;

            internal NetworkTestRunner(bool shouldSubmit, NetworkTest networkTest)
            {
                this.shouldSubmit = shouldSubmit;
                this.networkTest = networkTest;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                FSharpAsync<Unit> submit;
                // With shouldSubmit false, the upload step is an empty Zero, so the chain reduces
                // to the completion dispatch alone.
                if (shouldSubmit)
                {
                    // Delay defers the account refresh and the HTTP post until the async actually
                    // starts, not when this runner is invoked.
                    FSharpAsync<Unit> submitBody = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new NetworkResultSubmitter(networkTest));
                    // The upload is wrapped in TryWith. An exception from NetworkResultSubmitter
                    // is then replaced by HandleNetworkTestError's async, and the completion step
                    // still follows if that async finishes normally.
                    submit = AsyncPrimitives.MakeAsync<Unit>(new SubmitWithErrorHandling(networkTest, submitBody));
                }
                else
                {
                    submit = ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                // The completion dispatch is also delayed, so it cannot reach the store before the
                // upload step finishes.
                FSharpAsync<Unit> complete = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new NetAllCompleteDispatcher(networkTest));
                FSharpFunc<Unit, FSharpAsync<Unit>> continuation = new DeferredComputationSource(complete);
                // Binding orders the steps as upload (or nothing), then completion.
                return AsyncPrimitives.MakeAsync<Unit>(new BindComputation2(submit, continuation));
            }
        }

        /// <summary>
        /// Behaves the same as DeferredComputation: it returns the captured async unchanged on
        /// every call.
        /// </summary>
        internal sealed class DeferredComputationSource : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public FSharpAsync<Unit> computation2;

            internal DeferredComputationSource(FSharpAsync<Unit> computation2)
            {
                this.computation2 = computation2;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Behaves the same as SequencedBindComputation: computation1 runs first, then the async
        /// produced by part2.
        /// </summary>
        internal sealed class BindComputation2 : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public FSharpAsync<Unit> computation1;
            public FSharpFunc<Unit, FSharpAsync<Unit>> part2;

            internal BindComputation2(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Unit>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctx)
            {
                return AsyncPrimitives.Bind<Unit, Unit>(ctx, computation1, part2);
            }
        }

        /// <summary>
        /// Runs the captured computation so that any exception it raises goes to
        /// ExceptionToComputationHandler and not to the caller.
        /// </summary>
        internal sealed class SubmitWithErrorHandling : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public NetworkTest networkTest;
            public FSharpAsync<Unit> computation;

            internal SubmitWithErrorHandling(NetworkTest networkTest, FSharpAsync<Unit> computation)
            {
                this.networkTest = networkTest;
                this.computation = computation;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> ctx)
            {
                // If computation succeeds, its result passes through. If it throws, the handler's
                // returned option decides what runs instead.
                return AsyncPrimitives.TryWith<Unit>(ctx, computation, new ExceptionToComputationHandler(networkTest));
            }
        }

        internal sealed class ExceptionToComputationHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
        {
            public NetworkTest networkTest;

            internal ExceptionToComputationHandler(NetworkTest networkTest)
            {
                this.networkTest = networkTest;
            }

            public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception ex)
            {
                // This always returns Some, so every exception counts as handled and is replaced
                // by the error-handling async; none is rethrown from here.
                return FSharpOption<FSharpAsync<Unit>>.Some(ServerCommand.HandleNetworkTestError(networkTest, ex));
            }
        }

        internal sealed class NetworkResultSubmitter : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public NetworkTest networkTest;

            internal NetworkResultSubmitter(NetworkTest networkTest)
            {
                this.networkTest = networkTest;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // The Result is passed unchanged to GetTeamContext and PostBodyText, so the Error
                // case is handled, if at all, by those calls.
                FSharpResult<Account, string> account = AccountData.RefreshPrimaryAccount();
                // FallbackTeam is static and is assigned before serialization runs, and the value
                // stays for any later reader.
                V2Envelope.FallbackTeam = Api.GetTeamContext(account);
                string body = V2Envelope.SerializeNetworkTest(networkTest, null);
                int statusCode = Api.PostBodyText(account, body);
                // Only 2xx counts as success: 204 is logged as success, while 300 or 500 is logged
                // as failure.
                if (statusCode >= 200 && statusCode < 300)
                {
                    NetworkData.LogGuidEvent(networkTest.id, true, null);
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                // The failure message is formatted with the status code, such as 500. Exceptions
                // raised by the calls above are not caught here but by SubmitWithErrorHandling.
                NetworkData.LogGuidEvent(networkTest.id, false, FSharpOption<string>.Some(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293239131), new object[] { statusCode }, null))));
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        internal sealed class NetAllCompleteDispatcher : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public NetworkTest networkTest;

            internal NetAllCompleteDispatcher(NetworkTest networkTest)
            {
                this.networkTest = networkTest;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                // Unlike SensorTaskCompletion, this carries Some test and no error message.
                State.store.Dispatch(State.Actions.NewNetAllComplete(new State.NetAllCompleteAction(FSharpOption<NetworkTest>.Some(networkTest), null)));
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Cancels a running network test, making sure the state store is told the run ended.
        /// </summary>
        internal sealed class CancelNetTestHandler : FSharpFunc<Unit, Unit>
        {
            public CancellationTokenSource cts;

            internal CancelNetTestHandler(CancellationTokenSource cts)
            {
                this.cts = cts;
            }

            public override Unit Invoke(Unit unitVar)
            {
                // Completion is dispatched only while the state still says running, so cancelling
                // after a run has finished sends no second completion.
                if (State.store.GetState().Network.IsRunning)
                {
                    State.store.Dispatch(State.Actions.NewNetAllComplete(new State.NetAllCompleteAction(null, null)));
                }
                // The token is cancelled in both cases, and after the dispatch, so the store has
                // recorded the end before cancellation reaches RunTracert.
                cts.Cancel();
                // null is how F# represents the unit value.
                return null;
            }
        }

        /// <summary>
        /// Reduces a stress-result entry to its failureElapsed option and ignores the name and the
        /// third item.
        /// </summary>
        internal sealed class ComponentValueSelector : FSharpFunc<Tuple<string, TestTypes.StressResult, string>, FSharpOption<int>>
        {
            internal static readonly ComponentValueSelector Instance = new ComponentValueSelector();

            internal ComponentValueSelector()
            {
            }

            public override FSharpOption<int> Invoke(Tuple<string, TestTypes.StressResult, string> entry)
            {
                TestTypes.StressResult result = entry.Item2;
                return result.failureElapsed;
            }
        }

        /// <summary>
        /// Clears the response and then continues the pipeline. ASP.NET Core's Response.Clear
        /// throws once the response has started, so this must run before anything is flushed.
        /// </summary>
        internal sealed class ClearResponseHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly ClearResponseHandler Instance = new ClearResponseHandler();

            internal ClearResponseHandler()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                ctx.Response.Clear();
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Sets status 500 and then passes control on, so whatever the next handler writes goes out
        /// with that status unless it changes it.
        /// </summary>
        internal sealed class InternalErrorHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly InternalErrorHandler Instance = new InternalErrorHandler();

            internal InternalErrorHandler()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                ctx.Response.StatusCode = 500;
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Supplies the account by refreshing the secondary account, unlike NetworkResultSubmitter,
        /// which refreshes the primary one.
        /// </summary>
        internal sealed class AccountProvider : FSharpFunc<Unit, FSharpResult<Account, string>>
        {
            internal static readonly AccountProvider Instance = new AccountProvider();

            internal AccountProvider()
            {
            }

            public override FSharpResult<Account, string> Invoke(Unit unitVar)
            {
                return AccountData.RefreshSecondaryAccount();
            }
        }

        /// <summary>
        /// Builds a fresh DeviceIdentity on every call, so system values are read again each time,
        /// not cached.
        /// </summary>
        internal sealed class DeviceIdentityProvider : FSharpFunc<Unit, FeedbackPollCommand.DeviceIdentity>
        {
            internal static readonly DeviceIdentityProvider Instance = new DeviceIdentityProvider();

            internal DeviceIdentityProvider()
            {
            }

            public override FeedbackPollCommand.DeviceIdentity Invoke(Unit unitVar)
            {
                return new FeedbackPollCommand.DeviceIdentity(WindowsSystemInfo.GetPreferredValue(), WindowsSystemInfo.GetFilteredIdentifier(), SystemInfo.GetHostName(), FeedbackPollCommand.GetPlatformName());
            }
        }

        /// <summary>
        /// Adapts Http.Get to a curried two-argument function value, returning either an
        /// int-and-string pair or an error string.
        /// </summary>
        internal sealed class FeedbackDependencyC : OptimizedClosures.FSharpFunc<string, string, FSharpResult<Tuple<int, string>, string>>
        {
            internal static readonly FeedbackDependencyC Instance = new FeedbackDependencyC();

            internal FeedbackDependencyC()
            {
            }

            public override FSharpResult<Tuple<int, string>, string> Invoke(string url, string token)
            {
                return FeedbackPollCommand.Http.Get(url, token);
            }
        }

        /// <summary>
        /// Adapts Http.Post to a curried three-argument function value with the same Result shape
        /// as FeedbackDependencyC.
        /// </summary>
        internal sealed class FeedbackDependencyD : OptimizedClosures.FSharpFunc<string, string, string, FSharpResult<Tuple<int, string>, string>>
        {
            internal static readonly FeedbackDependencyD Instance = new FeedbackDependencyD();

            internal FeedbackDependencyD()
            {
            }

            public override FSharpResult<Tuple<int, string>, string> Invoke(string url, string token, string body)
            {
                return FeedbackPollCommand.Http.Post(url, token, body);
            }
        }

        /// <summary>
        /// Exposes EnableFeedbackPoll as a unit-taking function value whose Result reports failure
        /// as a string.
        /// </summary>
        internal sealed class FeedbackDependencyE : FSharpFunc<Unit, FSharpResult<Unit, string>>
        {
            internal static readonly FeedbackDependencyE Instance = new FeedbackDependencyE();

            internal FeedbackDependencyE()
            {
            }

            public override FSharpResult<Unit, string> Invoke(Unit unitVar)
            {
                return FeedbackPollCommand.EnableFeedbackPoll();
            }
        }

        /// <summary>
        /// Produces one "key, separator, JSON value" fragment per pair. Only the value is
        /// serialized, using the shared settings; the key is inserted as given, without quoting or
        /// escaping.
        /// </summary>
        internal sealed class JsonPairSerializer : FSharpFunc<Tuple<string, object>, string>
        {
            internal static readonly JsonPairSerializer Instance = new JsonPairSerializer();

            internal JsonPairSerializer()
            {
            }

            public override string Invoke(Tuple<string, object> pair)
            {
                string key = pair.Item1;
                object value = pair.Item2;
                return string.Concat(key, ResourceDecoder.LookupString(-1293204268), JsonConvert.SerializeObject(value, Extensions.SerializerSettings));
            }
        }

        /// <summary>
        /// Keeps sensor readings whose lowercased name starts with the captured prefix or with one
        /// fixed fallback prefix.
        /// </summary>
        internal sealed class SensorPrefixFilter : FSharpFunc<TestTypes.SensorData, bool>
        {
            public string prefix;

            internal SensorPrefixFilter(string prefix)
            {
                this.prefix = prefix;
            }

            public override bool Invoke(TestTypes.SensorData data)
            {
                // The name is lowercased with the invariant culture, so the prefix must be
                // lowercase to match. For example, "CPU Core" becomes "cpu core" and matches
                // "cpu", but never "CPU".
                string name = data.sensor.ToLowerInvariant();
                if (name.StartsWith(prefix))
                {
                    return true;
                }
                // A name that misses the captured prefix can still pass through this second, fixed
                // prefix.
                return name.StartsWith(ResourceDecoder.LookupString(-1293263910));
            }
        }

        /// <summary>
        /// Selects stress results belonging to two specific test names, excluding entries whose
        /// third item is an empty string.
        /// </summary>
        internal sealed class StressResultFilter : FSharpFunc<Tuple<string, TestTypes.StressResult, string>, bool>
        {
            internal static readonly StressResultFilter Instance = new StressResultFilter();

            internal StressResultFilter()
            {
            }

            public override bool Invoke(Tuple<string, TestTypes.StressResult, string> entry)
            {
                string testName = entry.Item1;
                string error = entry.Item3;
                // Only an empty string counts as empty here. A null third item is not empty and
                // goes on to the name checks.
                bool isEmpty = error != null && error.Length == 0;
                if (isEmpty)
                {
                    return false;
                }
                // Only the two looked-up names pass, and every other name is rejected.
                if (string.Equals(testName, ResourceDecoder.LookupString(-1293263461)))
                {
                    return true;
                }
                return string.Equals(testName, ResourceDecoder.LookupString(-1293195286));
            }
        }

        /// <summary>
        /// Serves crash-capture status by calling GetCrashCaptureStatus with the default dependency
        /// set and the current pipeline continuation.
        /// </summary>
        internal sealed class CrashCaptureStatusHandlers : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly CrashCaptureStatusHandlers Instance = new CrashCaptureStatusHandlers();

            internal CrashCaptureStatusHandlers()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                return ServerCommand.GetCrashCaptureStatus(ServerCommand.DefaultCrashCaptureDependencies, next, ctx);
            }
        }

        /// <summary>
        /// Captures one status code when constructed and, on each request, hands it to Giraffe's
        /// setStatusCode, which sets it and continues with next.
        /// </summary>
        internal sealed class StatusCodeHandler2 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public int statusCode;

            internal StatusCodeHandler2(int statusCode)
            {
                this.statusCode = statusCode;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                return Giraffe.Core.setStatusCode(statusCode, next, ctx);
            }
        }
    }
}
