/*
 * Builds the asynchronous steps that finish stress, battery and AI test runs, each one an F#
 * function object whose Invoke returns or runs an FSharpAsync. For stress runs,
 * StressCompletionStep passes the finished components to RunStressTestAsync. StressResultBuilder
 * reduces them to one Stress record, saves it, notifies the state store and, when submission is
 * requested, uploads it through StressUploader inside a StressSaveGuard try-with. Battery runs go
 * from BatteryRunStep through BatteryBindStep to BatteryResultHandler, then to BatteryResultSaver
 * under BatteryGuard, so both a failed run and a failing save end in an abort. AiRunStep gives
 * AiRunCommandAsync a fresh CancellationTokenSource whose lifetime Using limits to one run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;

namespace Renvato
{
    public static partial class ServerCommand
    {
        /// <summary>
        /// Continuation that moves a stress run on only when at least one component has finished.
        /// </summary>
        [Serializable]
        internal sealed class StressCompletionStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            /// <summary>
            /// Captured inputs, passed unchanged to RunStressTestAsync together with the component
            /// list.
            /// </summary>
            public ServerTypes.StressRequest request;

            public FSharpOption<string> tags;

            public int duration;

            /// <summary>
            /// Shared mutable list of (name, result, text) tuples; only the reference is stored, so
            /// Invoke sees whatever entries the list holds when it runs, not when the step was
            /// built.
            /// </summary>
            public List<Tuple<string, TestTypes.StressResult, string>> completedComponents;

            [DebuggerNonUserCode]
            internal StressCompletionStep(ServerTypes.StressRequest request, FSharpOption<string> tags, int duration, List<Tuple<string, TestTypes.StressResult, string>> completedComponents)
            {
                this.request = request;
                this.tags = tags;
                this.duration = duration;
                this.completedComponents = completedComponents;
            }

            public override FSharpAsync<Unit> Invoke(Unit u)
            {
                // With no finished components the step yields Zero, an async that completes at
                // once with unit and starts nothing.
                if (completedComponents.Count > 0)
                {
                    return ServerCommand.RunStressTestAsync(request, tags, duration, completedComponents, null);
                }
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Returns the same stored computation for any input, so a ready-made async can stand where
        /// a unit-to-async continuation is expected, such as the part2 of BindStep.
        /// </summary>
        [Serializable]
        internal sealed class ConstantAsyncFunc : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation2;

            [DebuggerNonUserCode]
            internal ConstantAsyncFunc(FSharpAsync<Unit> computation2)
            {
                this.computation2 = computation2;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar0)
            {
                return computation2;
            }
        }

        /// <summary>
        /// Async body for MakeAsync that sequences two steps.
        /// </summary>
        [Serializable]
        internal sealed class BindStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation1;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Unit, FSharpAsync<Unit>> part2;

            [DebuggerNonUserCode]
            internal BindStep(FSharpAsync<Unit> computation1, FSharpFunc<Unit, FSharpAsync<Unit>> part2)
            {
                this.computation1 = computation1;
                this.part2 = part2;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> asyncActivation)
            {
                // Bind runs computation1 in this activation and, when it completes, calls part2
                // with its unit result and continues with the async that part2 returns; an
                // exception or cancellation in computation1 skips part2 and goes to the
                // activation's own continuations.
                return AsyncPrimitives.Bind(asyncActivation, computation1, part2);
            }
        }

        /// <summary>
        /// Reduces the completed component list to one saved Stress record and, optionally, a
        /// guarded upload of it.
        /// </summary>
        [Serializable]
        internal sealed class StressResultBuilder : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public ServerTypes.StressRequest request;

            public FSharpOption<string> tags;

            public int duration;

            public List<Tuple<string, TestTypes.StressResult, string>> completedComponents;

            /// <summary>
            /// F# ref cell, so systemInfo.contents is read when Invoke runs, not when the builder
            /// is created.
            /// </summary>
            public FSharpRef<InfoTypes.SystemInfo> systemInfo;

            [DebuggerNonUserCode]
            internal StressResultBuilder(ServerTypes.StressRequest request, FSharpOption<string> tags, int duration, List<Tuple<string, TestTypes.StressResult, string>> completedComponents, FSharpRef<InfoTypes.SystemInfo> systemInfo)
            {
                this.request = request;
                this.tags = tags;
                this.duration = duration;
                this.completedComponents = completedComponents;
                this.systemInfo = systemInfo;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar0)
            {
                string platform;
                // Windows and Linux each get their own platform text, while Mac and any other tag
                // share a third one.
                switch (systemInfo.contents.Platform.Tag)
                {
                    case InfoTypes.Platform.Tags.Windows:
                        platform = ResourceDecoder.LookupString(-1293199744);
                        break;
                    case InfoTypes.Platform.Tags.Linux:
                        platform = ResourceDecoder.LookupString(-1293198633);
                        break;
                    case InfoTypes.Platform.Tags.Mac:
                    default:
                        platform = ResourceDecoder.LookupString(-1293198615);
                        break;
                }
                // Copies the List into an immutable F# list, so every aggregate below works on the
                // same snapshot even if the shared List changes afterwards.
                FSharpList<Tuple<string, TestTypes.StressResult, string>> orig = SeqModule.ToList(completedComponents);
                // True only when the predicate holds for every component; ForAll also returns true
                // for an empty list.
                bool allSuccess = ListModule.ForAll(ServerCommand.CompletedPredicate.Instance, orig);
                FSharpList<int> chosenValues = ListModule.Choose(ServerCommand.ComponentValueSelector.Instance, orig);
                // None when no component yields a value, otherwise the smallest, e.g. chosen
                // values [72; 65] give Some 65; the IsEmpty check keeps Min from running on an
                // empty list.
                FSharpOption<int> minValue = chosenValues.IsEmpty ? null : FSharpOption<int>.Some(ListModule.Min(chosenValues));
                // Seconds, minutes and hours take the largest value over all components, but days
                // takes the smallest; ListModule.Max and Min throw on an empty list, so these
                // lines need at least one component.
                int maxSeconds = ListModule.Max(ListModule.Map(ServerCommand.ComponentSecondsMapper.Instance, orig));
                int maxMinutes = ListModule.Max(ListModule.Map(ServerCommand.ComponentMinutesMapper.Instance, orig));
                int maxHours = ListModule.Max(ListModule.Map(ServerCommand.ComponentHoursMapper.Instance, orig));
                int minDays = ListModule.Min(ListModule.Map(ServerCommand.ComponentDaysMapper.Instance, orig));
                // Collect joins every component's sensor readings into one list, in component
                // order.
                FSharpList<TestTypes.SensorData> sensorData = ListModule.Collect(ServerCommand.ComponentSensorMapper.Instance, orig);
                // Component labels joined with a separator and framed by a prefix and a suffix,
                // e.g. two components give prefix, label1, separator, label2, suffix.
                string componentList = string.Concat(ResourceDecoder.LookupString(-1293365653), StringModule.Concat(ResourceDecoder.LookupString(-1293215996), ListModule.Map(ServerCommand.ComponentLabelMapper.Instance, ListModule.Map(ServerCommand.CompletedComponentNameSelector.Instance, orig))), ResourceDecoder.LookupString(-1293406874));
                // Same framing as the component list, but each entry is the duration text
                // DurationFormatter builds for one component from the requested duration.
                string durationList = string.Concat(ResourceDecoder.LookupString(-1293365653), StringModule.Concat(ResourceDecoder.LookupString(-1293215996), ListModule.Map(new ServerCommand.DurationFormatter(duration), orig)), ResourceDecoder.LookupString(-1293406874));
                // Fresh Guid and UTC timestamp, no submission error and the submission flag false;
                // the last argument puts the duration text in components.
                Stress stress = new Stress(Guid.NewGuid(), DateTime.UtcNow, duration, componentList, "", false, null, ResourceDecoder.LookupString(-1293240486), tags, platform, 6002, allSuccess, minValue, maxSeconds, maxMinutes, maxHours, minDays, sensorData, systemInfo.contents, FSharpOption<string>.Some(durationList));
                // Takes id, timestamp, submission error, host info and components from stress and
                // repeats every other value, so both records hold the same contents.
                Stress record = new Stress(stress.id, stress.timestamp, duration, componentList, "", false, stress.submissionError, ResourceDecoder.LookupString(-1293240486), tags, platform, 6002, allSuccess, minValue, maxSeconds, maxMinutes, maxHours, minDays, sensorData, stress.hostInfo, stress.components);
                // The record is saved and announced before any upload, so it stays stored locally
                // even when the later submission fails.
                StressData.SaveStress(record);
                State.store.Dispatch(State.Actions.NewStressResultSaved(new State.StressResultSavedAction(record.id)));
                if (request.shouldSubmitValue)
                {
                    // Delay defers the upload until the returned async runs, and StressSaveGuard
                    // sends any exception it raises to HandleStressError along with this record.
                    FSharpAsync<Unit> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new ServerCommand.StressUploader(record));
                    return AsyncPrimitives.MakeAsync<Unit>(new ServerCommand.StressSaveGuard(record, computation));
                }
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Handler for the try-with around the upload; it returns Some for every exception, so each
        /// one continues with the async from HandleStressError instead of being rethrown.
        /// </summary>
        [Serializable]
        internal sealed class StressErrorHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
        {
            public Stress stress;

            [DebuggerNonUserCode]
            internal StressErrorHandler(Stress stress)
            {
                this.stress = stress;
            }

            public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception e)
            {
                return FSharpOption<FSharpAsync<Unit>>.Some(ServerCommand.HandleStressError(stress, e));
            }
        }

        /// <summary>
        /// Async body that runs the delayed upload under a try-with whose handler keeps the record
        /// for error reporting.
        /// </summary>
        [Serializable]
        internal sealed class StressSaveGuard : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            public Stress stress;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;

            [DebuggerNonUserCode]
            internal StressSaveGuard(Stress stress, FSharpAsync<Unit> computation)
            {
                this.stress = stress;
                this.computation = computation;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> asyncActivation)
            {
                return AsyncPrimitives.TryWith(asyncActivation, computation, new ServerCommand.StressErrorHandler(stress));
            }
        }

        /// <summary>
        /// Delayed body that submits one Stress record and writes the outcome back onto it by id.
        /// </summary>
        [Serializable]
        internal sealed class StressUploader : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public Stress stress;

            [DebuggerNonUserCode]
            internal StressUploader(Stress stress)
            {
                this.stress = stress;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar0)
            {
                FSharpResult<Account, string> account = AccountData.RefreshPrimaryAccount();
                // Sets the static V2Envelope.FallbackTeam from the refreshed account before the
                // record is serialized; being static, the value is shared with every other user of
                // V2Envelope.
                V2Envelope.FallbackTeam = Api.GetTeamContext(account);
                string body = V2Envelope.SerializeStress(stress);
                int code = Api.PostBodyText(account, body);
                // Only a 2xx status counts as accepted, setting the flag true with no message; any
                // other code, e.g. 500, sets the flag false with a message formatted from that
                // code.
                if (code >= 200 && code < 300)
                {
                    StressData.SetStressFlag(stress.id, true, null);
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
                }
                StressData.SetStressFlag(stress.id, false, FSharpOption<string>.Some(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293239131), new object[] { code }, null))));
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Cancels a stress run from outside and, if the store still shows it running, marks it
        /// complete first.
        /// </summary>
        [Serializable]
        internal sealed class CancelStressRun : FSharpFunc<Unit, Unit>
        {
            public CancellationTokenSource CancellationSource;

            [DebuggerNonUserCode]
            internal CancelStressRun(CancellationTokenSource cts)
            {
                this.CancellationSource = cts;
            }

            public override Unit Invoke(Unit unitVar0)
            {
                // The completion action is dispatched only while the store reports a run in
                // progress, so cancelling an idle run adds no extra completion; the store is
                // updated before the token is cancelled.
                if (State.store.GetState().stress.inProgress)
                {
                    State.store.Dispatch(State.Actions.NewStressAllComplete(new State.StressAllCompleteAction(null)));
                }
                CancellationSource.Cancel();
                // F# represents unit as null.
                return null;
            }
        }

        /// <summary>
        /// Starts a battery test from the captured request and app-load selections, then hands its
        /// Result to BatteryResultHandler.
        /// </summary>
        [Serializable]
        internal sealed class BatteryRunStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public ServerTypes.BatteryRequest request;

            public FSharpList<BatteryTestRunner.BatteryAppLoadSelection> selections;

            public FSharpOption<string> tags;

            [DebuggerNonUserCode]
            internal BatteryRunStep(ServerTypes.BatteryRequest request, FSharpList<BatteryTestRunner.BatteryAppLoadSelection> selections, FSharpOption<string> tags)
            {
                this.request = request;
                this.selections = selections;
                this.tags = tags;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar0)
            {
                // The run takes its stop threshold, maximum minutes and submit flag from the
                // request; tags are used only later, by the handler.
                FSharpAsync<FSharpResult<TestTypes.BatteryTestResult, string>> computation = BatteryTestRunner.RunBatteryTestAsync(request.stopThreshold, request.maxDurationMinutes, request.shouldSubmitValue, selections);
                FSharpFunc<FSharpResult<TestTypes.BatteryTestResult, string>, FSharpAsync<Unit>> binder = new ServerCommand.BatteryResultHandler(request, tags);
                return AsyncPrimitives.MakeAsync<Unit>(new ServerCommand.BatteryBindStep(computation, binder));
            }
        }

        /// <summary>
        /// Turns a finished battery run into either a guarded save or an abort action.
        /// </summary>
        [Serializable]
        internal sealed class BatteryResultHandler : FSharpFunc<FSharpResult<TestTypes.BatteryTestResult, string>, FSharpAsync<Unit>>
        {
            public ServerTypes.BatteryRequest request;

            public FSharpOption<string> tags;

            [DebuggerNonUserCode]
            internal BatteryResultHandler(ServerTypes.BatteryRequest request, FSharpOption<string> tags)
            {
                this.request = request;
                this.tags = tags;
            }

            public override FSharpAsync<Unit> Invoke(FSharpResult<TestTypes.BatteryTestResult, string> res)
            {
                // On Ok the save is delayed and wrapped in BatteryGuard, so an exception while
                // saving ends in AbortBatteryTest instead of escaping the async.
                if (!res.IsError)
                {
                    TestTypes.BatteryTestResult result = res.ResultValue;
                    FSharpAsync<Unit> computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Unit>(new ServerCommand.BatteryResultSaver(request, tags, result));
                    return AsyncPrimitives.MakeAsync<Unit>(new ServerCommand.BatteryGuard(computation));
                }
                // On Error the message is dispatched as an abort action, nothing is saved, and the
                // step completes at once.
                string e = res.ErrorValue;
                State.store.Dispatch(State.Actions.NewBatteryAbort(e));
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Like BindStep, but the first computation yields a Result, which binder receives to
        /// choose the next async.
        /// </summary>
        [Serializable]
        internal sealed class BatteryBindStep : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpResult<TestTypes.BatteryTestResult, string>> computation;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<FSharpResult<TestTypes.BatteryTestResult, string>, FSharpAsync<Unit>> binder;

            [DebuggerNonUserCode]
            internal BatteryBindStep(FSharpAsync<FSharpResult<TestTypes.BatteryTestResult, string>> computation, FSharpFunc<FSharpResult<TestTypes.BatteryTestResult, string>, FSharpAsync<Unit>> binder)
            {
                this.computation = computation;
                this.binder = binder;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> asyncActivation)
            {
                return AsyncPrimitives.Bind(asyncActivation, computation, binder);
            }
        }

        /// <summary>
        /// Async body that runs the delayed battery save under a try-with using the shared
        /// BatteryErrorHandler.
        /// </summary>
        [Serializable]
        internal sealed class BatteryGuard : FSharpFunc<AsyncActivation<Unit>, AsyncReturn>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<Unit> computation;

            [DebuggerNonUserCode]
            internal BatteryGuard(FSharpAsync<Unit> computation)
            {
                this.computation = computation;
            }

            public override AsyncReturn Invoke(AsyncActivation<Unit> asyncActivation)
            {
                return AsyncPrimitives.TryWith(asyncActivation, computation, ServerCommand.BatteryErrorHandler.Instance);
            }
        }

        /// <summary>
        /// Holds no state, so the single Instance can serve every guard.
        /// </summary>
        [Serializable]
        internal sealed class BatteryErrorHandler : FSharpFunc<Exception, FSharpOption<FSharpAsync<Unit>>>
        {
            [DebuggerNonUserCode]
            internal BatteryErrorHandler()
            {
            }

            internal static readonly ServerCommand.BatteryErrorHandler Instance = new ServerCommand.BatteryErrorHandler();

            /// <summary>
            /// Returns Some for every exception, so none is rethrown; each continues with the async
            /// that AbortBatteryTest builds from it.
            /// </summary>
            public override FSharpOption<FSharpAsync<Unit>> Invoke(Exception e)
            {
                return FSharpOption<FSharpAsync<Unit>>.Some(ServerCommand.AbortBatteryTest(e));
            }
        }

        /// <summary>
        /// Delayed body that saves a successful battery result.
        /// </summary>
        [Serializable]
        internal sealed class BatteryResultSaver : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public ServerTypes.BatteryRequest request;

            public FSharpOption<string> tags;

            public TestTypes.BatteryTestResult result;

            [DebuggerNonUserCode]
            internal BatteryResultSaver(ServerTypes.BatteryRequest request, FSharpOption<string> tags, TestTypes.BatteryTestResult result)
            {
                this.request = request;
                this.tags = tags;
                this.result = result;
            }

            /// <summary>
            /// The save runs when Invoke is called, which is when the delayed async starts inside
            /// BatteryGuard; the async returned afterwards is already complete.
            /// </summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar0)
            {
                // SaveBatteryResultIfNeeded decides from the request, tags and result whether
                // anything is written.
                ServerCommand.SaveBatteryResultIfNeeded(request, tags, result);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
            }
        }

        /// <summary>
        /// Starts an AI run with its own CancellationTokenSource.
        /// </summary>
        [Serializable]
        internal sealed class AiRunStep : FSharpFunc<Unit, FSharpAsync<Unit>>
        {
            public ServerTypes.AiRequest request;

            public FSharpOption<string> tags;

            public FSharpList<AiTestRunner.CellSelection> selections;

            public int iterationCount;

            [DebuggerNonUserCode]
            internal AiRunStep(ServerTypes.AiRequest request, FSharpOption<string> tags, FSharpList<AiTestRunner.CellSelection> selections, int iterationCount)
            {
                this.request = request;
                this.tags = tags;
                this.selections = selections;
                this.iterationCount = iterationCount;
            }

            public override FSharpAsync<Unit> Invoke(Unit unitVar0)
            {
                // Using disposes the new CancellationTokenSource when the async built by
                // AiRunCommandAsync ends, whether it completes, fails or is cancelled, so each
                // source serves one run only.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Using(new CancellationTokenSource(), new ServerCommand.AiRunCommandAsync(request, tags, selections, iterationCount));
            }
        }

        [Serializable]
        internal sealed partial class AiRunCommandAsync : FSharpFunc<CancellationTokenSource, FSharpAsync<Unit>>
        {
            /// <summary>
            /// AI run inputs captured by AiRunStep; the CancellationTokenSource is not a field but
            /// arrives as the Invoke argument from Using.
            /// </summary>
            public ServerTypes.AiRequest request;

            public FSharpOption<string> tags;

            public FSharpList<AiTestRunner.CellSelection> selections;

            public int iterationCount;
        }
    }
}
