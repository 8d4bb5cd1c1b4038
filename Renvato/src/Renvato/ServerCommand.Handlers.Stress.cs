// The stress-run pieces the server's stress route names and that were written nowhere: one entry
// run through StressTest.Run, its parallel wrapper, and the pollers that cancel a run once the
// app state no longer shows it running (after a cancel request).
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class ServerCommand
  {
    /// <summary>
    /// Runs one stress entry for the run's duration and adds (group, result, gpu id) to the
    /// completed list; false (stop the sequence) when it failed or the run was cancelled.
    /// </summary>
    internal static bool RunStressEntry(int duration, CancellationTokenSource cts, List<Tuple<string, TestTypes.StressResult, string>> completedComponents, ServerTypes.StressTestEntry entry, int index)
    {
      string gpuId = entry.gpuId == null ? null : entry.gpuId.Value;
      TestTypes.StressResult result = StressTest.Run(ParseStressGroup(entry.testGroup), duration, gpuId);
      lock (completedComponents)
        completedComponents.Add(new Tuple<string, TestTypes.StressResult, string>(entry.testGroup, result, gpuId ?? string.Empty));
      return result.HasPassed && !cts.IsCancellationRequested;
    }

    /// <summary>One entry of a parallel stress run, as an async.</summary>
    internal sealed class StressTestRunner2 : OptimizedClosures.FSharpFunc<int, ServerTypes.StressTestEntry, FSharpAsync<Unit>>
    {
      public int duration;
      public CancellationTokenSource cts;
      public List<Tuple<string, TestTypes.StressResult, string>> completedComponents;

      internal StressTestRunner2(int duration, CancellationTokenSource cts, List<Tuple<string, TestTypes.StressResult, string>> completedComponents)
      {
        this.duration = duration;
        this.cts = cts;
        this.completedComponents = completedComponents;
      }

      public override FSharpAsync<Unit> Invoke(int index, ServerTypes.StressTestEntry entry)
      {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(_ =>
        {
          if (!cts.IsCancellationRequested)
            RunStressEntry(duration, cts, completedComponents, entry, index);
          return ExtraTopLevelOperators.DefaultAsyncBuilder.Zero();
        }));
      }
    }

    /// <summary>Every 500 ms: cancels the source once the state shows the run stopped.</summary>
    internal static FSharpAsync<Unit> PollUntilStopped(CancellationTokenSource cts, Func<State.AppState, bool> isRunning)
    {
      return FSharpAsync.AwaitTask(System.Threading.Tasks.Task.Run(async () =>
      {
        while (!cts.IsCancellationRequested)
        {
          await System.Threading.Tasks.Task.Delay(500);
          if (!isRunning(State.store.GetState()))
            cts.Cancel();
        }
      }));
    }

    /// <summary>The stress run's cancellation poller.</summary>
    internal sealed class PollingLoopWorkflow : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      public CancellationTokenSource cts;
      internal PollingLoopWorkflow(CancellationTokenSource cts) { this.cts = cts; }
      public override FSharpAsync<Unit> Invoke(Unit unit) => PollUntilStopped(cts, s => s.stress.isRunning);
    }

    /// <summary>The AI run's cancellation poller.</summary>
    internal sealed class PollingLoopWorkflowAlt : FSharpFunc<Unit, FSharpAsync<Unit>>
    {
      public CancellationTokenSource cts;
      internal PollingLoopWorkflowAlt(CancellationTokenSource cts) { this.cts = cts; }
      public override FSharpAsync<Unit> Invoke(Unit unit) => PollUntilStopped(cts, s => s.ai.isRunning);
    }

    /// <summary>
    /// The one-shot network run: each test phase in turn (a cancelled or failed step stops the
    /// rest), then the sensor completion step.
    /// </summary>
    internal static FSharpAsync<Unit> RunNetTestsOnce(Microsoft.FSharp.Collections.FSharpList<string> tests, bool shouldSubmit, FSharpOption<string> tags, CancellationTokenSource cts, System.Threading.Tasks.Task<Tuple<Microsoft.FSharp.Collections.FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> sensorTask, CancellationTokenSource sensorCancelToken, List<NetTest.NetTestResultData> resultDatas, Unit unitVar)
    {
      foreach (string phase in tests)
        if (!RunNetTestStep(cts, resultDatas, phase, tests.Length))
          break;
      return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new SensorTaskCompletion(sensorTask, sensorCancelToken, new FSharpRef<FSharpOption<string>>(null)));
    }
  }
}
