// Rest of the BatteryTestRunner module, written from its callers (RunSuite, RunScenarioRef,
// RunScenario, RunBatteryTest, RunBatteryTestAsync, BatteryCommand): the workload runners and the
// whole-test driver over RunScenarioLoop.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato {
    public static partial class BatteryTestRunner {
        /// Samples the battery while a workload runs. With cancelOnStop an early stop also cancels
        /// the workload; otherwise sampling ends when the workload completes.
        internal static FSharpResult<TestTypes.BatteryScenarioMetrics, string> RunWorkload(int durationSeconds,
            int batteryFloor, bool cancelOnStop, CancellationToken token,
            FSharpFunc<CancellationToken, Task<FSharpResult<Unit, string>>> startLoad) {
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(token);
            var startTime = DateTime.UtcNow;
            var drainRates = new FSharpRef<FSharpList<double>>(FSharpList<double>.Empty);
            var sampleTaken = new FSharpRef<bool>(false);
            var earlyStopReason = new FSharpRef<FSharpOption<string>>(null);
            var loadTask = startLoad.Invoke(cts.Token);
            if (cancelOnStop)
                SampleBatteryLoopWithCancel(durationSeconds, batteryFloor, startTime, cts, cts.Token, drainRates,
                    sampleTaken, earlyStopReason, null);
            else
                SampleBatteryLoopWithTask(durationSeconds, batteryFloor, cts.Token, startTime, loadTask, drainRates,
                    sampleTaken, earlyStopReason, null);
            try {
                cts.Cancel();
                loadTask.Wait();
            }
            catch (Exception) {
            }
            // A workload that failed on its own (not stopped by us) fails the scenario.
            if (earlyStopReason.contents == null && !token.IsCancellationRequested &&
                loadTask.IsCompletedSuccessfully && loadTask.Result.IsError)
                return FSharpResult<TestTypes.BatteryScenarioMetrics, string>.NewError(loadTask.Result.ErrorValue);
            var elapsedSeconds = SecondsSince(startTime);
            var avgDrain = drainRates.contents.IsEmpty ? 0.0 : Math.Abs(drainRates.contents.Average());
            return FSharpResult<TestTypes.BatteryScenarioMetrics, string>.NewOk(
                new TestTypes.BatteryScenarioMetrics(elapsedSeconds, avgDrain, avgDrain * (elapsedSeconds / 3600.0)));
        }

        /// Busy-loops every core for the target share of each 100 ms slice.
        internal static FSharpResult<TestTypes.BatteryScenarioMetrics, string> RunCpuLoad(double targetPercent,
            int durationSeconds, int batteryFloor, CancellationToken token) =>
            RunWorkload(durationSeconds, batteryFloor, true, token,
                FuncConvert.FromFunc<CancellationToken, Task<FSharpResult<Unit, string>>>(t =>
                    Task.WhenAll(Enumerable.Range(0, Environment.ProcessorCount).Select(_ => Task.Run(() => {
                        var busyMs = (int) (100 * targetPercent);
                        while (!t.IsCancellationRequested) {
                            var sliceStart = DateTime.UtcNow;
                            while ((DateTime.UtcNow - sliceStart).TotalMilliseconds < busyMs) { }
                            Thread.Sleep(100 - busyMs);
                        }
                    }))).ContinueWith(_ => FSharpResult<Unit, string>.NewOk(null))));

        public static FSharpResult<TestTypes.BatteryTestResult, string> RunBatteryTestSync(int stopThreshold,
            FSharpOption<int> maxDurationMinutes, bool shouldSubmit, FSharpList<BatteryAppLoadSelection> selections) {
            var configCheck = ValidateRunParameters(stopThreshold, maxDurationMinutes);
            if (configCheck.IsError)
                return FSharpResult<TestTypes.BatteryTestResult, string>.NewError(configCheck.ErrorValue);
            var startPercent = ReadChargePercent();
            if (startPercent <= stopThreshold)
                return FSharpResult<TestTypes.BatteryTestResult, string>.NewError(
                    StringTable.LookupString(-1293190120));
            var maxDurationMs = maxDurationMinutes != null
                ? FSharpOption<long>.Some(maxDurationMinutes.Value * 60_000L)
                : null;
            var counters = ReadPowerCounters();
            return RunBatteryScenarios(DateTime.UtcNow, startPercent, counters.Item1, counters.Item2, counters.Item3,
                stopThreshold, maxDurationMs, maxDurationMinutes, shouldSubmit, selections, Scenarios);
        }

        /// Runs the scenario cycles until a stop reason, then builds the result. The scenarios
        /// fill the result's six slots in list order.
        internal static FSharpResult<TestTypes.BatteryTestResult, string> RunBatteryScenarios(DateTime startTime,
            int startPercent, int designCapacity, int fullChargeCapacity, int cycleCount, int stopThreshold,
            FSharpOption<long> maxDurationMs, FSharpOption<int> maxDurationMinutes, bool shouldSubmit,
            FSharpList<BatteryAppLoadSelection> selections, FSharpList<Scenario> scenarios) {
            var cts = new CancellationTokenSource();
            CurrentCancellation.contents = FSharpOption<CancellationTokenSource>.Some(cts);
            var metricsByScenario = new FSharpRef<FSharpMap<string, TestTypes.BatteryScenarioMetrics>>(
                MapModule.Empty<string, TestTypes.BatteryScenarioMetrics>());
            var stopReason = new FSharpRef<FSharpOption<TestTypes.StopReason>>(null);
            var completedScenarios = new FSharpRef<int>(0);
            try {
                RunScenarioLoop(startTime, stopThreshold, maxDurationMs, selections, cts, scenarios, metricsByScenario,
                    stopReason, completedScenarios, 1);
            }
            finally {
                CurrentCancellation.contents = null;
                cts.Dispose();
            }

            var endPercent = ReadChargePercent();
            var elapsedSeconds = SecondsSince(startTime);
            var all = scenarios.Select(s => GetScenarioMetrics(metricsByScenario, s.Name)).ToArray();
            TestTypes.BatteryScenarioMetrics At(int i) => i < all.Length ? all[i] : EmptyMetrics();
            var energyWh = all.Sum(m => m.energyConsumedWh);
            var avgPowerWatts = SafeDivide(energyWh, all.Sum(m => m.durationSeconds) / 3600.0);
            var estimate = EstimateRuntime(startPercent, endPercent, elapsedSeconds / 60.0, energyWh, avgPowerWatts);
            var stop = stopReason.contents != null ? stopReason.contents.Value : TestTypes.StopReason.Cancelled;
            var result = new TestTypes.BatteryTestResult(startTime, elapsedSeconds, startPercent, endPercent,
                new TestTypes.BatteryMetrics(estimate.Item1, avgPowerWatts, energyWh,
                    SafeDivide(elapsedSeconds / 60.0, energyWh), estimate.Item2),
                new TestTypes.BatteryScenarioResults(At(0), At(1), At(2), At(3), At(4), At(5)),
                FSharpList<TestTypes.SensorData>.Empty, designCapacity, fullChargeCapacity, cycleCount, stop,
                maxDurationMinutes);
            var checkedResult = CheckWorkloadResult(stop, result);
            return checkedResult.IsError ? checkedResult : ValidateResult(completedScenarios.contents, result);
        }
    }
}
