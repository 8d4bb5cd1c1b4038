/*
 * Runs battery-drain tests by cycling through a list of scenarios until a stop condition is met,
 * and gathers average power and energy for each scenario name. RunScenarioLoop checks stop reasons
 * before each cycle, before each scenario and after each cycle. RunScenario sends each scenario to
 * plain sampling, a CPU load or an app test run. The sampling loops poll BatteryReader about once
 * a second and write their results into FSharpRef cells that the caller reads back. Shared state
 * lives in BatteryTestState and in State.store, whose cancel flag and dispatched progress actions
 * connect this code to the rest of the app. Pure helpers handle validation, estimates and the
 * recommendation checks.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static Renvato.ExternalTests.Runner;

namespace Renvato {
    public static partial class BatteryTestRunner {
        public static SensorReader DefaultSensorReader => BatteryTestState.Reader;

        /// <summary>
        /// BuildRecommendations takes its sensor snapshot from this reader's ReadSensors function,
        /// so replacing it changes what the recommendations see.
        /// </summary>
        public static SensorReader CurrentSensorReader {
            get => BatteryTestState.ActiveReader;
            set => BatteryTestState.ActiveReader = value;
        }

        internal static int GetSampleIntervalMs() => 15_000;

        /// <summary>
        /// Turns one sensor snapshot into a BatteryReading. The rate is divided by 1000 (12 500
        /// becomes 12.5), isOnBattery fills IsValid, and the percent is truncated into IdleSeconds.
        /// If reading throws, the result has no watts, IsValid is false and IdleSeconds is 0, which
        /// the sample loops treat as an invalid reading.
        /// </summary>
        internal static BatteryReading ReadBattery() {
            try {
                var sensors = ReadSensors();
                return new BatteryReading(
                    FSharpOption<double>.Some(sensors.batteryRate / 1000.0),
                    sensors.isOnBattery,
                    (int) sensors.batteryPercent);
            }
            catch (Exception) {
                return new BatteryReading(null, false, 0);
            }
        }

        /// <summary>
        /// The sample loops invoke this function on every iteration. Assigning a new function
        /// changes the source of every later reading.
        /// </summary>
        public static FSharpFunc<Unit, BatteryReading> BatteryReader {
            get => BatteryTestState.ReadingSource;
            set => BatteryTestState.ReadingSource = value;
        }

        /// <summary>
        /// This shared ref holds the optional cancellation source for the current run.
        /// CancelBatteryTest cancels whatever it holds, and contents of null mean there is nothing
        /// to cancel.
        /// </summary>
        internal static FSharpRef<FSharpOption<CancellationTokenSource>> CurrentCancellation =>
            BatteryTestState.CancellationRef;

        public static int GetDefaultStopThreshold() => 90;

        /// <summary>
        /// Computes a mean weighted by duration. For example, 10 W for 60 s and 20 W for 30 s gives
        /// (600 + 600) / 90 = 13.33. A total duration of zero or less returns 0.0 instead of
        /// dividing.
        /// </summary>
        public static double WeightedAverage(double w1, int d1, double w2, int d2) {
            var totalDuration = d1 + d2;
            return totalDuration > 0 ? (w1 * d1 + w2 * d2) / totalDuration : 0.0;
        }

        /// <summary>
        /// Converts seconds to hours before multiplying, so 12 W for 1800 s gives 12 × 0.5 = 6 Wh.
        /// </summary>
        public static double ComputeWattHours(double watts, int elapsedSeconds) =>
            watts * (elapsedSeconds / 3600.0);

        /// <summary>
        /// Returns 0.0 whenever the denominator is zero or negative, not only when it is zero.
        /// </summary>
        public static double SafeDivide(double numerator, double denominator) =>
            denominator > 0 ? numerator / denominator : 0.0;

        /// <summary>
        /// The comparison is inclusive, so a value equal to the floor counts as reached.
        /// </summary>
        public static bool IsAtOrBelow(int current, int floor) => current <= floor;

        /// <summary>
        /// Estimates in minutes how long the battery lasts from startPercent down to empty. It
        /// returns the estimate with a confidence level and tries three methods in turn: the
        /// observed percent drop, then measured energy, then plain elapsed time.
        /// </summary>
        public static Tuple<double, TestTypes.TteConfidence> EstimateRuntime(
            int startPercent,
            int currentPercent,
            double elapsedMinutes,
            double energyWh,
            double avgPowerWatts) {
            // The drop is counted in whole percentage points. A rise in charge makes it negative,
            // which fails the first check below.
            var batteryDrop = startPercent - currentPercent;
            // A drop of at least 2 points is scaled linearly. Starting at 80% and reaching 70%
            // after 30 minutes gives 30 × 80 / 10 = 240 minutes. Confidence then comes from
            // GetConfidence.
            if (batteryDrop >= 2 && startPercent > 0) {
                return Tuple.Create(
                    elapsedMinutes * (startPercent / (double) batteryDrop),
                    GetConfidence(elapsedMinutes, batteryDrop, null));
            }

            // With too small a drop, the estimate uses energy instead. The energy spent over the
            // observed drop gives the full capacity, and capacity divided by average power gives
            // the runtime.
            if (energyWh > 0 && avgPowerWatts > 0 && startPercent > 0) {
                // A drop of 0 or less is clamped to 1 point, so there is never a division by zero.
                // For example, 0.5 Wh over 1 point gives 50 Wh of capacity. With a start of 80% at
                // 10 W, the estimate is 0.8 × 50 / 10 × 60 = 240 minutes.
                var effectiveDrop = batteryDrop < 1 ? 1 : batteryDrop;
                var dropFraction = effectiveDrop / 100.0;
                var fullCapacityWh = energyWh / dropFraction;
                var startFraction = startPercent / 100.0;
                return Tuple.Create(startFraction * fullCapacityWh / avgPowerWatts * 60.0,
                    TestTypes.TteConfidence.Low);
            }

            // With no usable drop or energy data, the elapsed time itself is returned at Low
            // confidence.
            return Tuple.Create(elapsedMinutes, TestTypes.TteConfidence.Low);
        }

        /// <summary>
        /// The stop reasons are checked in priority order: cancellation, AC power, the charge
        /// threshold, then maximum duration. The first one that matches wins. A null result means
        /// the run continues, and a null maxDurationMs turns the duration limit off.
        /// </summary>
        public static FSharpOption<TestTypes.StopReason> EvaluateStopReason(int currentPercent, int stopThreshold,
            long elapsedMs, FSharpOption<long> maxDurationMs, bool onBattery, bool isCancelled) {
            if (isCancelled)
                return FSharpOption<TestTypes.StopReason>.Some(TestTypes.StopReason.Cancelled);
            // CheckStopReason passes ReadAcConnected() here. That function returns false when the
            // sensor read fails, so a failed read also ends the run as AcReconnected.
            if (!onBattery)
                return FSharpOption<TestTypes.StopReason>.Some(TestTypes.StopReason.AcReconnected);
            if (currentPercent <= stopThreshold)
                return FSharpOption<TestTypes.StopReason>.Some(TestTypes.StopReason.Threshold);
            // The limit is inclusive: once elapsedMs equals the maximum, the run stops.
            if (maxDurationMs != null && elapsedMs >= maxDurationMs.Value)
                return FSharpOption<TestTypes.StopReason>.Some(TestTypes.StopReason.MaxDuration);
            return null;
        }

        /// <summary>
        /// An explicit maximum duration must be positive. The run also needs a positive threshold
        /// or a maximum duration. Ok(null) is the F# unit value.
        /// </summary>
        public static FSharpResult<Unit, string> ValidateRunParameters(int stopThreshold,
            FSharpOption<int> maxDurationMinutes) {
            // Some(0) or a negative value is rejected even when the threshold alone would be
            // enough to stop the run.
            if (maxDurationMinutes != null && maxDurationMinutes.Value <= 0)
                return FSharpResult<Unit, string>.NewError("Max duration must be greater than 0 minutes");
            if (stopThreshold <= 0 && maxDurationMinutes == null)
                return FSharpResult<Unit, string>.NewError(
                    "Set at least one stop condition (time threshold or max duration)");
            return FSharpResult<Unit, string>.NewOk(null);
        }

        /// <summary>
        /// A count of zero or less turns an otherwise complete result into an error, because no
        /// scenario produced metrics.
        /// </summary>
        public static FSharpResult<TestTypes.BatteryTestResult, string> ValidateResult(int completedScenarios,
            TestTypes.BatteryTestResult result) =>
            completedScenarios <= 0
                ? FSharpResult<TestTypes.BatteryTestResult, string>.NewError(
                    "the test stopped before any scenario could complete")
                : FSharpResult<TestTypes.BatteryTestResult, string>.NewOk(result);

        /// <summary>
        /// Only WorkloadFailed turns into an error, and the error carries its reason text. Every
        /// other stop reason passes the result through.
        /// </summary>
        public static FSharpResult<TestTypes.BatteryTestResult, string> CheckWorkloadResult(
            TestTypes.StopReason stopReason,
            TestTypes.BatteryTestResult result) =>
            stopReason is TestTypes.StopReason.WorkloadFailed wf
                ? FSharpResult<TestTypes.BatteryTestResult, string>.NewError($"test aborted - {wf._reason}")
                : FSharpResult<TestTypes.BatteryTestResult, string>.NewOk(result);

        public static FSharpList<Scenario> Scenarios => BatteryTestState.Scenarios;

        /// <summary>
        /// The percent is truncated toward zero, and a failed read gives 0. EvaluateStopReason
        /// treats 0 as at or below any non-negative threshold.
        /// </summary>
        internal static int ReadChargePercent() {
            try {
                var sensors = ReadSensors();
                return (int) sensors.batteryPercent;
            }
            catch (Exception) {
                return 0;
            }
        }

        /// <summary>
        /// Returns the isOnBattery flag from the sensors, or false when the read throws.
        /// CheckStopReason passes this value as onBattery.
        /// </summary>
        internal static bool ReadAcConnected() {
            try {
                return ReadSensors().isOnBattery;
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// The three values come back as design capacity, full-charge capacity and cycle count, in that order,
        /// or all zeros if the sensors cannot be read.
        /// </summary>
        internal static Tuple<int, int, int> ReadPowerCounters() {
            try {
                var sensors = ReadSensors();
                return Tuple.Create(sensors.batteryDesignCapacity, sensors.batteryFullCapacity,
                    sensors.batteryCycles);
            }
            catch (Exception) {
                return Tuple.Create(0, 0, 0);
            }
        }

        /// <summary>
        /// A zero record works as the neutral starting value when merging: with zero duration it
        /// adds nothing to WeightedAverage or to the sums.
        /// </summary>
        internal static TestTypes.BatteryScenarioMetrics EmptyMetrics() =>
            new TestTypes.BatteryScenarioMetrics(0, 0.0, 0.0);

        /// <summary>
        /// Runs a scenario with no workload: it only samples the battery until the duration passes,
        /// the token is cancelled or an early stop is recorded. The FSharpRef cells let
        /// SampleBatteryLoop hand its results back. The result is an error only when sampling ran
        /// normally but found no watt values. Otherwise it reports the average drain and the energy
        /// derived from it.
        /// </summary>
        public static FSharpResult<TestTypes.BatteryScenarioMetrics, string> RunBatteryScenario(int durationSeconds,
            int batteryFloor, CancellationToken token) {
            var startTime = DateTime.UtcNow;
            // The samples are prepended, so the newest comes first. The order does not matter,
            // because only their average is used.
            var drainRates = new FSharpRef<FSharpList<double>>(FSharpList<double>.Empty);
            // This flag becomes true once BatteryReader has been invoked at least once, even if
            // that reading had no watts.
            var sampleTaken = new FSharpRef<bool>(false);
            var earlyStopReason = new FSharpRef<FSharpOption<string>>(null);

            SampleBatteryLoop(durationSeconds, batteryFloor, token, startTime, drainRates, sampleTaken,
                earlyStopReason, null);

            var elapsedSeconds = (int) (DateTime.UtcNow - startTime).TotalSeconds;

            // An error needs all four conditions: no early stop, no cancellation, at least one
            // sample and an empty list. TailOrNull is null only for the empty F# list. A
            // durationSeconds of 0 or less takes no sample, so it returns Ok with zero metrics.
            if (earlyStopReason.contents == null && !token.IsCancellationRequested &&
                sampleTaken.contents && drainRates.contents.TailOrNull == null)
                return FSharpResult<TestTypes.BatteryScenarioMetrics, string>.NewError(
                    "battery sensors unavailable - no drain readings could be taken during this run");

            // Math.Abs makes the average positive even if the source reports negative rates. For
            // example, samples of 10 and 12 average to 11, and over 1800 s that gives 11 × 0.5 =
            // 5.5 Wh.
            var avgDrain = drainRates.contents.TailOrNull == null ? 0.0 : Math.Abs(drainRates.contents.Average());
            return FSharpResult<TestTypes.BatteryScenarioMetrics, string>.NewOk(
                new TestTypes.BatteryScenarioMetrics(elapsedSeconds,
                    avgDrain,
                    avgDrain * (elapsedSeconds / 3600.0)));
        }

        internal static int GetPollIntervalMs() => 10_000;

        /// <summary>
        /// AppScenario and SuiteScenario each map to a ScenarioRun, with fixed suite and scenario
        /// ids looked up in StringTable. Neither case produces a SuiteWorkload. NoWorkload and
        /// CpuLoad give null.
        /// </summary>
        public static FSharpOption<AppTestInvocation> ToAppInvocation(ScenarioType scenario) {
            if (scenario.IsAppScenario)
                return FSharpOption<AppTestInvocation>.Some(AppTestInvocation.CreateScenarioRun(
                    StringTable.LookupString(-1293264813),
                    ScenarioRef.FromId(StringTable.LookupString(-1293189882))));
            if (scenario.IsSuiteScenario)
                return FSharpOption<AppTestInvocation>.Some(AppTestInvocation.CreateScenarioRun(
                    StringTable.LookupString(-1293264821),
                    ScenarioRef.FromId(StringTable.LookupString(-1293189762))));
            return null;
        }

        /// <summary>
        /// Applies a user selection to an invocation. No selection returns the invocation
        /// unchanged. A ScenarioRun keeps its suite and takes the override scenario if one is
        /// given. A SuiteWorkload with an override becomes a ScenarioRun, and without one it is
        /// returned unchanged.
        /// </summary>
        public static AppTestInvocation ApplySelection(AppTestInvocation invocation,
            FSharpOption<BatteryAppLoadSelection> selection) {
            if (selection == null)
                return invocation;

            var scenarioOverride = selection.Value.OptionalScenarioRef;
            if (invocation is AppTestInvocation.ScenarioRun scenarioRun) {
                return AppTestInvocation.CreateScenarioRun(scenarioRun._suiteId,
                    scenarioOverride == null ? scenarioRun._scenarioRef : scenarioOverride.Value);
            }

            // The cast assumes the invocation is one of the two cases. Any other subtype would
            // throw InvalidCastException.
            var suiteWorkload = (AppTestInvocation.SuiteWorkload) invocation;
            if (scenarioOverride == null)
                return invocation;
            return AppTestInvocation.CreateScenarioRun(suiteWorkload._suiteId, scenarioOverride.Value);
        }

        /// <summary>
        /// Matches selections to an invocation by suite id, using ordinal string equality. With
        /// duplicate suite ids, TryFind returns the first one in the list.
        /// </summary>
        public static FSharpOption<BatteryAppLoadSelection> FindSelection(
            FSharpList<BatteryAppLoadSelection> selections, AppTestInvocation invocation) {
            var suiteId = invocation is AppTestInvocation.ScenarioRun scenarioRun
                ? scenarioRun._suiteId
                : ((AppTestInvocation.SuiteWorkload) invocation)._suiteId;
            return ListModule.TryFind(
                FuncConvert.FromFunc<BatteryAppLoadSelection, bool>(selection =>
                    string.Equals(selection.SuiteId, suiteId)),
                selections);
        }

        internal static int GetWarmupMs() => 30_000;

        /// <summary>
        /// Wraps the app suite run in a task started with the token, and adds the suite id to any
        /// error message. RunWorkload receives false as its third argument here, while
        /// RunScenarioRef passes true.
        /// </summary>
        internal static FSharpResult<TestTypes.BatteryScenarioMetrics, string> RunSuite(string suiteId,
            int durationSeconds, int batteryFloor, CancellationToken token) =>
            RunWorkload(durationSeconds, batteryFloor, false, token,
                FuncConvert.FromFunc<CancellationToken, Task<FSharpResult<Unit, string>>>(t =>
                    Task.Run(() => {
                        var result = AppTest.RunSuiteAsync(suiteId, t);
                        return result.IsError
                            ? FSharpResult<Unit, string>.NewError("app test suite '" + suiteId + "' failed: " +
                                                                  result.ErrorValue)
                            : FSharpResult<Unit, string>.NewOk(null);
                    }, t)));

        /// <summary>
        /// Runs a single app scenario. durationSeconds is passed both to RunWorkload and to
        /// AppTest.RunScenario. There are two error layers: the call itself can fail, and a
        /// successful call can carry an ErrorValue from the execution. Both become Error results.
        /// </summary>
        internal static FSharpResult<TestTypes.BatteryScenarioMetrics, string> RunScenarioRef(string suiteId,
            ScenarioRef scenarioRef, int durationSeconds, int batteryFloor, CancellationToken token) =>
            RunWorkload(durationSeconds, batteryFloor, true, token,
                FuncConvert.FromFunc<CancellationToken, Task<FSharpResult<Unit, string>>>(t =>
                    Task.Run(() => {
                        var result = AppTest.RunScenario(suiteId, scenarioRef,
                            FSharpOption<int>.Some(durationSeconds), t);
                        if (result.IsError)
                            return FSharpResult<Unit, string>.NewError("app test scenario '" + suiteId +
                                                                       "' failed: " + result.ErrorValue);
                        var execution = result.ResultValue;
                        if (execution.ErrorValue != null)
                            return FSharpResult<Unit, string>.NewError("app test scenario '" + suiteId +
                                                                       StringTable.LookupString(-1293190509) +
                                                                       execution.ErrorValue.Value);
                        return FSharpResult<Unit, string>.NewOk(null);
                    }, t)));

        /// <summary>
        /// Sends the scenario to a runner based on its kind. NoWorkload only samples, CpuLoad runs
        /// RunCpuLoad with its target percent, and the app kinds go through ToAppInvocation,
        /// FindSelection and ApplySelection. batteryFloor is the stopThreshold that RunScenarioLoop
        /// passes in.
        /// </summary>
        internal static FSharpResult<TestTypes.BatteryScenarioMetrics, string> RunScenario(
            FSharpList<BatteryAppLoadSelection> selections,
            Scenario scenario, int batteryFloor, CancellationToken token) {
            var kind = scenario.Kind;
            if (kind.IsNoWorkload)
                return RunBatteryScenario(scenario.DurationSeconds, batteryFloor, token);
            if (kind is ScenarioType.CpuLoad cpuLoad)
                return RunCpuLoad(cpuLoad._targetPercent, scenario.DurationSeconds, batteryFloor, token);

            var invocationOption = ToAppInvocation(scenario.Kind);
            // PrintFormatToStringThenFail formats the message and throws, like failwithf. A kind
            // with no invocation therefore raises an exception instead of returning an Error.
            var invocation = invocationOption != null
                ? invocationOption.Value
                : PrintfModule.PrintFormatToStringThenFail<FSharpFunc<ScenarioType, AppTestInvocation>, AppTestInvocation>(
                    new PrintfFormat<FSharpFunc<ScenarioType, AppTestInvocation>, Unit, string, AppTestInvocation, ScenarioType>(
                        StringTable.LookupString(-1293190010))).Invoke(scenario.Kind);
            var selection = FindSelection(selections, invocation);
            var effectiveInvocation = ApplySelection(invocation, selection);
            // When the matched selection has a RepeatCount, that value replaces the scenario's
            // DurationSeconds as the duration passed to the runner.
            var repeatCount = selection != null ? selection.Value.RepeatCount : null;
            var durationSeconds = repeatCount != null ? repeatCount.Value : scenario.DurationSeconds;
            if (effectiveInvocation is AppTestInvocation.ScenarioRun scenarioRun)
                return RunScenarioRef(scenarioRun._suiteId, scenarioRun._scenarioRef, durationSeconds,
                    batteryFloor, token);
            var suiteWorkload = (AppTestInvocation.SuiteWorkload) effectiveInvocation;
            return RunSuite(suiteWorkload._suiteId, durationSeconds, batteryFloor, token);
        }

        internal static int SecondsSince(DateTime startTime) => (int) (DateTime.UtcNow - startTime).TotalSeconds;

        public static FSharpList<string> SuiteNames => BatteryTestState.ScenarioNames;

        /// <summary>
        /// Checks a synchronous test request and starts it. ValidateRunParameters only needs to
        /// know whether a maximum duration exists, so any maxDurationMs is passed as Some(1). The
        /// counters follow ReadPowerCounters' order: design capacity, full-charge capacity, then
        /// cycle count.
        /// </summary>
        public static FSharpResult<TestTypes.BatteryTestResult, string> RunBatteryTest(int stopThreshold,
            FSharpOption<long> maxDurationMs, int startPercent, FSharpList<Scenario> scenarios) {
            var durationCheck = maxDurationMs != null ? FSharpOption<int>.Some(1) : null;
            var configCheck = ValidateRunParameters(stopThreshold, durationCheck);
            if (configCheck.IsError)
                return FSharpResult<TestTypes.BatteryTestResult, string>.NewError(configCheck.ErrorValue);

            var startTime = DateTime.UtcNow;
            var counters = ReadPowerCounters();
            var secondCounter = counters.Item2;
            var firstCounter = counters.Item1;
            var thirdCounter = counters.Item3;
            // The starting charge must be above the threshold. Otherwise the first stop check
            // would end the run at once.
            if (startPercent <= stopThreshold)
                return FSharpResult<TestTypes.BatteryTestResult, string>.NewError(
                    StringTable.LookupString(-1293190120));

            FSharpOption<int> maxDurationMinutes = null;
            if (maxDurationMs != null) {
                // Integer division truncates the minutes, and the result is clamped to at least 1.
                // So 150 000 ms gives 2, 90 000 ms gives 1 and 30 000 ms gives 1.
                var minutes = (int) (maxDurationMs.Value / 60_000L);
                maxDurationMinutes = FSharpOption<int>.Some(minutes < 1 ? 1 : minutes);
            }

            return RunBatteryScenarios(startTime, startPercent, firstCounter, secondCounter, thirdCounter,
                stopThreshold, maxDurationMs, maxDurationMinutes, false, FSharpList<BatteryAppLoadSelection>.Empty,
                scenarios);
        }

        /// <summary>
        /// Delay postpones the work until the async is started. RunBatteryTestSync then runs in
        /// full on the thread that started it, and Return only wraps the finished result.
        /// </summary>
        public static FSharpAsync<FSharpResult<TestTypes.BatteryTestResult, string>> RunBatteryTestAsync(
            int stopThreshold,
            FSharpOption<int> maxDurationMinutes,
            bool shouldSubmit, FSharpList<BatteryAppLoadSelection> selections) =>
            ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                FuncConvert.FromFunc<Unit, FSharpAsync<FSharpResult<TestTypes.BatteryTestResult, string>>>(_ => {
                    var result = RunBatteryTestSync(stopThreshold, maxDurationMinutes, shouldSubmit, selections);
                    return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(result);
                }));

        /// <summary>
        /// Dispatches the cancel action first, so the next CheckStopReason reads isCancelled and
        /// reports Cancelled. It then cancels the stored source, if there is one.
        /// </summary>
        public static void CancelBatteryTest() {
            State.store.Dispatch(State.Actions.BatteryCancel);
            var cts = CurrentCancellation.contents;
            if (cts == null) return;
            // Any exception from Cancel is ignored, such as one from a source that has already
            // been disposed. The state flag set above still stops the loop.
            try {
                cts.Value.Cancel();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// A positive full-charge or design capacity counts as having a power source. Both at zero
        /// counts as none.
        /// </summary>
        public static bool HasActivePowerSource(InfoTypes.Sensors sensors) =>
            sensors.batteryFullCapacity > 0 || sensors.batteryDesignCapacity > 0;

        /// <summary>
        /// Builds the recommendation inputs from several separate sensor reads: one from
        /// CurrentSensorReader and one each inside ReadChargePercent and ReadAcConnected. The
        /// record fields are filled by position: CoreCount gets the charge percent, HasBattery gets
        /// hasPowerSource, AcConnected gets the isOnBattery flag and RecommendedDuration gets the
        /// platform code.
        /// </summary>
        public static Recommendations BuildRecommendations() {
            var sensors = CurrentSensorReader.ReadSensors.Invoke(null);
            var platformCode = PlatformDetector.GetPlatformCode();
            var chargePercent = ReadChargePercent();
            // Adapter speeds are collected only on Linux. On other platforms an empty map is
            // passed to GetGatewayAdapters.
            var adapterSpeeds = RuntimeInformation.IsOSPlatform(OSPlatform.Linux)
                ? LinuxSystemInfo.GetNetworkAdapterSpeeds()
                : MapModule.Empty<string, double>();
            var networkAdapter = ListModule.TryFind(
                FuncConvert.FromFunc<InfoTypes.NetworkAdapter, bool>(adapter => adapter.isUp),
                PartService.GetGatewayAdapters(adapterSpeeds));
            // Only the first gateway adapter that is up decides the result. No adapter that is up
            // means not wireless.
            var isWifi = networkAdapter != null &&
                         networkAdapter.Value.interfaceType == NetworkInterfaceType.Wireless80211;
            var hasPowerSource = HasActivePowerSource(sensors);
            var onBattery = ReadAcConnected();
            // Portable requires both a power source and a charge percent above zero.
            var isPortable = hasPowerSource && sensors.batteryPercent > 0.0;
            return new Recommendations(chargePercent, hasPowerSource, onBattery, isPortable, platformCode,
                FSharpOption<bool>.Some(isWifi));
        }

        /// <summary>
        /// Turns the recommendations into a verdict. A missing battery is a hard error. The other
        /// checks add warnings to the list, and an empty list in Ok means no problems were found.
        /// </summary>
        public static FSharpResult<FSharpList<string>, string> DescribeRecommendations(Recommendations recs,
            int threshold) {
            if (!recs.HasBattery)
                return FSharpResult<FSharpList<string>, string>.NewError(
                    "Your system does not meet the Renvato battery test compliance requirements");
            var problems = FSharpList<string>.Empty;
            if (!recs.AcConnected)
                problems = FSharpList<string>.Cons(StringTable.LookupString(-1293189222), problems);
            // The check compares CoreCount with threshold. For example, 40 and 50 produce
            // "Threshold (40%) is too high, reduce and try again (max: 50%)".
            if (recs.CoreCount < threshold)
                problems = FSharpList<string>.Cons(
                    $"Threshold ({recs.CoreCount}%) is too high, reduce and try again (max: {threshold}%)",
                    problems);
            return FSharpResult<FSharpList<string>, string>.NewOk(problems);
        }

        public static FSharpResult<FSharpList<string>, string> GetRecommendations(int threshold) =>
            DescribeRecommendations(BuildRecommendations(), threshold);

        /// <summary>
        /// Gives High confidence for a drop of 5 or more points over at least 15 minutes. A drop of
        /// 5 or more over less time, or a smaller drop over 15 minutes or more, gives Medium.
        /// Anything else gives Low.
        /// </summary>
        internal static TestTypes.TteConfidence GetConfidence(double elapsedMinutes, int batteryDrop, Unit unit) {
            var longEnough = elapsedMinutes >= 15.0;
            if (batteryDrop >= 5)
                return longEnough ? TestTypes.TteConfidence.High : TestTypes.TteConfidence.Medium;
            return longEnough ? TestTypes.TteConfidence.Medium : TestTypes.TteConfidence.Low;
        }

        /// <summary>
        /// Polls BatteryReader about once a second until the duration passes, the token is
        /// cancelled or an early stop is recorded. An invalid reading stops the loop with "adapter
        /// reconnected". An IdleSeconds value at or below batteryFloor stops it as well. A valid
        /// reading with watts adds a sample, and one without watts only sets sampleTaken.
        /// </summary>
        internal static void SampleBatteryLoop(int durationSeconds, int batteryFloor, CancellationToken token,
            DateTime startTime,
            FSharpRef<FSharpList<double>> drainRates,
            FSharpRef<bool> sampleTaken,
            FSharpRef<FSharpOption<string>> earlyStopReason,
            Unit unit) {
            while (!token.IsCancellationRequested && earlyStopReason.contents == null) {
                var elapsed = (DateTime.UtcNow - startTime).TotalSeconds;
                // Time is checked before reading, so no sample is taken once the duration has
                // passed.
                if (elapsed >= durationSeconds)
                    return;

                var battery = BatteryReader.Invoke(null);
                sampleTaken.contents = true;
                if (!battery.IsValid)
                    earlyStopReason.contents = FSharpOption<string>.Some("adapter reconnected");
                else if (battery.IdleSeconds <= batteryFloor)
                    earlyStopReason.contents = FSharpOption<string>.Some(StringTable.LookupString(-1293192635));
                else if (battery.Watts != null)
                    drainRates.contents = FSharpList<double>.Cons(battery.Watts.Value, drainRates.contents);

                if (token.IsCancellationRequested || earlyStopReason.contents != null)
                    break;
                // The sleep does not watch the token, so cancellation is noticed up to about one
                // second late.
                Thread.Sleep(1_000);
            }
        }

        /// <summary>
        /// Works like SampleBatteryLoop but also stops when loadTask completes. It never looks at
        /// the task's result, so the caller has to check success or failure itself.
        /// </summary>
        internal static void SampleBatteryLoopWithTask(int durationSeconds, int batteryFloor,
            CancellationToken token,
            DateTime startTime,
            Task<FSharpResult<Unit, string>> loadTask,
            FSharpRef<FSharpList<double>> drainRates,
            FSharpRef<bool> sampleTaken,
            FSharpRef<FSharpOption<string>> earlyStopReason,
            Unit unit) {
            while (!token.IsCancellationRequested && earlyStopReason.contents == null && !loadTask.IsCompleted) {
                var elapsed = (DateTime.UtcNow - startTime).TotalSeconds;
                if (elapsed >= durationSeconds)
                    return;

                var battery = BatteryReader.Invoke(null);
                sampleTaken.contents = true;
                if (!battery.IsValid)
                    earlyStopReason.contents = FSharpOption<string>.Some("adapter reconnected");
                else if (battery.IdleSeconds <= batteryFloor)
                    earlyStopReason.contents = FSharpOption<string>.Some(StringTable.LookupString(-1293192635));
                else if (battery.Watts != null)
                    drainRates.contents = FSharpList<double>.Cons(battery.Watts.Value, drainRates.contents);

                if (token.IsCancellationRequested || earlyStopReason.contents != null || loadTask.IsCompleted)
                    break;
                Thread.Sleep(1_000);
            }
        }

        /// <summary>
        /// Works like SampleBatteryLoop, but on either early stop it also cancels cts, so anything
        /// watching that source's token stops along with the sampling. An exception from Cancel is
        /// ignored.
        /// </summary>
        internal static void SampleBatteryLoopWithCancel(int durationSeconds, int batteryFloor,
            DateTime startTime,
            CancellationTokenSource cts,
            CancellationToken token,
            FSharpRef<FSharpList<double>> drainRates,
            FSharpRef<bool> sampleTaken,
            FSharpRef<FSharpOption<string>> earlyStopReason,
            Unit unit) {
            while (!token.IsCancellationRequested && earlyStopReason.contents == null) {
                var elapsed = (DateTime.UtcNow - startTime).TotalSeconds;
                if (elapsed >= durationSeconds)
                    return;

                var battery = BatteryReader.Invoke(null);
                sampleTaken.contents = true;
                if (!battery.IsValid) {
                    earlyStopReason.contents = FSharpOption<string>.Some("adapter reconnected");
                    try {
                        cts.Cancel();
                    }
                    catch (Exception) {
                    }
                }
                else if (battery.IdleSeconds <= batteryFloor) {
                    earlyStopReason.contents = FSharpOption<string>.Some(StringTable.LookupString(-1293192635));
                    try {
                        cts.Cancel();
                    }
                    catch (Exception) {
                    }
                }
                else if (battery.Watts != null)
                    drainRates.contents = FSharpList<double>.Cons(battery.Watts.Value, drainRates.contents);

                if (token.IsCancellationRequested || earlyStopReason.contents != null)
                    break;
                Thread.Sleep(1_000);
            }
        }

        /// <summary>
        /// Takes a fresh snapshot on each call: the cancel flag from the store, the charge percent,
        /// AC status and elapsed milliseconds. EvaluateStopReason then decides from that snapshot.
        /// </summary>
        internal static FSharpOption<TestTypes.StopReason> CheckStopReason(DateTime startTime, int stopThreshold,
            FSharpOption<long> maxDurationMs, Unit unit) {
            var isCancelled = State.store.GetState().battery.isCancelled;
            var currentBattery = ReadChargePercent();
            var elapsed = (long) (DateTime.UtcNow - startTime).TotalMilliseconds;
            return EvaluateStopReason(currentBattery, stopThreshold, elapsed, maxDurationMs, ReadAcConnected(),
                isCancelled);
        }

        /// <summary>
        /// Runs the scenario list in repeated cycles until stopReason is set. Stops are checked
        /// before each cycle, before each scenario and after the cycle. A failed scenario records
        /// WorkloadFailed. Metrics are merged by scenario name, so repeated names and later cycles
        /// add to the same entry.
        /// </summary>
        internal static void RunScenarioLoop(DateTime startTime, int stopThreshold,
            FSharpOption<long> maxDurationMs,
            FSharpList<BatteryAppLoadSelection> selections,
            CancellationTokenSource cts,
            FSharpList<Scenario> scenarios,
            FSharpRef<FSharpMap<string, TestTypes.BatteryScenarioMetrics>> metricsByScenario,
            FSharpRef<FSharpOption<TestTypes.StopReason>> stopReason,
            FSharpRef<int> completedScenarios,
            int cycle) {
            while (stopReason.contents == null) {
                var initialStop = CheckStopReason(startTime, stopThreshold, maxDurationMs, null);
                if (initialStop != null) {
                    stopReason.contents = FSharpOption<TestTypes.StopReason>.Some(initialStop.Value);
                    return;
                }

                var stopped = false;
                foreach (var scenario in scenarios) {
                    // Setting the stopped flag and using continue skips the rest of the list. The
                    // code after the foreach then sees stopReason and breaks.
                    if (stopped)
                        continue;

                    var scenarioStop = CheckStopReason(startTime, stopThreshold, maxDurationMs, null);
                    if (scenarioStop != null) {
                        stopReason.contents = FSharpOption<TestTypes.StopReason>.Some(scenarioStop.Value);
                        stopped = true;
                        continue;
                    }

                    // A progress action is dispatched before each scenario with its name, the
                    // cycle number, the current charge and the elapsed seconds.
                    State.store.Dispatch(State.Actions.NewBatteryProgress(new State.BatteryProgressAction(
                        scenario.Name, cycle, ReadChargePercent(), (int) (DateTime.UtcNow - startTime).TotalSeconds)));
                    var result = RunScenario(selections, scenario, stopThreshold, cts.Token);
                    if (result.IsError) {
                        stopReason.contents =
                            FSharpOption<TestTypes.StopReason>.Some(
                                TestTypes.StopReason.NewWorkloadFailed(result.ErrorValue));
                        stopped = true;
                        continue;
                    }

                    var scenarioMetrics = result.ResultValue;
                    var existing = MapModule.TryFind(scenario.Name, metricsByScenario.contents);
                    var previous = existing != null
                        ? existing.Value
                        : new TestTypes.BatteryScenarioMetrics(0, 0.0, 0.0);
                    // Merging adds durations and energies and weights the power by duration. For
                    // example, 60 s at 10 W plus 30 s at 20 W becomes 90 s at 13.33 W.
                    var combined = new TestTypes.BatteryScenarioMetrics(
                        previous.durationSeconds + scenarioMetrics.durationSeconds,
                        WeightedAverage(previous.avgPowerWatts, previous.durationSeconds,
                            scenarioMetrics.avgPowerWatts, scenarioMetrics.durationSeconds),
                        previous.energyConsumedWh + scenarioMetrics.energyConsumedWh);
                    metricsByScenario.contents = metricsByScenario.contents.Add(scenario.Name, combined);
                    completedScenarios.contents = completedScenarios.contents + 1;
                    State.store.Dispatch(State.Actions.NewBatteryScenarioComplete(
                        new State.BatteryScenarioCompleteAction(scenario.Name, combined)));
                }

                if (stopReason.contents != null)
                    break;

                var cycleStop = CheckStopReason(startTime, stopThreshold, maxDurationMs, null);
                if (cycleStop != null) {
                    stopReason.contents = FSharpOption<TestTypes.StopReason>.Some(cycleStop.Value);
                    return;
                }

                // The cycle number is only incremented locally, to label progress actions for the
                // next pass.
                cycle = cycle + 1;
            }
        }

        /// <summary>
        /// Returns the merged metrics for a name, or a zero record when that name has none yet.
        /// </summary>
        internal static TestTypes.BatteryScenarioMetrics GetScenarioMetrics(
            FSharpRef<FSharpMap<string, TestTypes.BatteryScenarioMetrics>> metricsByScenario, string scenarioName) {
            var existing = MapModule.TryFind(scenarioName, metricsByScenario.contents);
            var empty = new TestTypes.BatteryScenarioMetrics(0, 0.0, 0.0);
            return existing == null ? empty : existing.Value;
        }

        /// <summary>
        /// Models two cases, a suite run or a single scenario run. The internal constructor keeps
        /// subtypes inside this assembly. CaseTag is 1 for ScenarioRun and 0 otherwise.
        /// </summary>
        public abstract record AppTestInvocation {
            internal AppTestInvocation() {
            }

            public static AppTestInvocation CreateSuite(string suiteId) => new SuiteWorkload(suiteId);

            public bool IsSuiteWorkload => this is SuiteWorkload;

            public static AppTestInvocation CreateScenarioRun(string suiteId, ScenarioRef scenarioRef) =>
                new ScenarioRun(suiteId, scenarioRef);

            public bool IsScenarioRun => this is ScenarioRun;

            public int CaseTag => this is ScenarioRun ? 1 : 0;

            public sealed record ScenarioRun : AppTestInvocation {
                internal readonly string _suiteId;
                internal readonly ScenarioRef _scenarioRef;

                internal ScenarioRun(string suiteId, ScenarioRef scenarioRef) {
                    _suiteId = suiteId;
                    _scenarioRef = scenarioRef;
                }

                public string SuiteId => _suiteId;

                public ScenarioRef ScenarioRef => _scenarioRef;
            }

            public sealed record SuiteWorkload : AppTestInvocation {
                internal readonly string _suiteId;

                internal SuiteWorkload(string suiteId) {
                    _suiteId = suiteId;
                }

                public string SuiteId => _suiteId;
            }
        }

        /// <summary>
        /// FindSelection matches on SuiteId. ApplySelection uses OptionalScenarioRef to replace the
        /// scenario. RunScenario uses RepeatCount in place of DurationSeconds.
        /// </summary>
        public sealed record BatteryAppLoadSelection(
            string SuiteId,
            FSharpOption<ScenarioRef> OptionalScenarioRef,
            FSharpOption<int> RepeatCount);

        /// <summary>
        /// ReadBattery fills these fields: Watts from the rate divided by 1000, IsValid from
        /// isOnBattery and IdleSeconds from the charge percent.
        /// </summary>
        public sealed record BatteryReading(FSharpOption<double> Watts, bool IsValid, int IdleSeconds);

        /// <summary>
        /// DescribeRecommendations reads HasBattery, AcConnected and CoreCount.
        /// BuildRecommendations fills the fields by position, as noted there.
        /// </summary>
        public sealed record Recommendations(
            int CoreCount,
            bool HasBattery,
            bool AcConnected,
            bool IsPortable,
            FSharpOption<int> RecommendedDuration,
            FSharpOption<bool> WirelessActive);

        /// <summary>
        /// DurationSeconds applies to NoWorkload, CpuLoad and app kinds unless a selection's
        /// RepeatCount replaces it.
        /// </summary>
        public sealed record Scenario(ScenarioType Kind, string Name, int DurationSeconds, bool IsEnabled);

        /// <summary>
        /// Uses tags 0 to 3. The three fieldless cases are shared singletons, and CpuLoad, tag 3,
        /// carries a target percent. Record equality compares _tag, and for CpuLoad also
        /// _targetPercent.
        /// </summary>
        public record ScenarioType {
            internal readonly int _tag;
            internal static readonly ScenarioType noWorkload = new ScenarioType(0);
            internal static readonly ScenarioType appScenario = new ScenarioType(1);
            internal static readonly ScenarioType suiteScenario = new ScenarioType(2);

            internal ScenarioType(int tag) {
                _tag = tag;
            }

            public static ScenarioType NoWorkload => noWorkload;

            public bool IsNoWorkload => Tag == 0;

            public static ScenarioType AppScenario => appScenario;

            public bool IsAppScenario => Tag == 1;

            public static ScenarioType SuiteScenario => suiteScenario;

            public bool IsSuiteScenario => Tag == 2;

            public static ScenarioType CreateCpuLoad(double targetPercent) => new CpuLoad(targetPercent);

            public bool IsCpuLoad => Tag == 3;

            public int Tag => _tag;

            public sealed record CpuLoad : ScenarioType {
                internal readonly double _targetPercent;

                internal CpuLoad(double targetPercent) : base(3) {
                    _targetPercent = targetPercent;
                }

                public double TargetPercent => _targetPercent;
            }
        }

        /// <summary>
        /// Wraps a function that returns a sensor snapshot, so the source can be swapped through
        /// CurrentSensorReader.
        /// </summary>
        public sealed class SensorReader {
            internal FSharpFunc<Unit, InfoTypes.Sensors> readSensors;

            public SensorReader(FSharpFunc<Unit, InfoTypes.Sensors> readSensors) {
                this.readSensors = readSensors;
            }

            public FSharpFunc<Unit, InfoTypes.Sensors> ReadSensors => readSensors;
        }
    }
}
