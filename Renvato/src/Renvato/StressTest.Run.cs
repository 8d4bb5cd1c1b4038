// The stress test's entry point (missing; written from its caller StressCommand.RunStress and
// from the steps it chains in StressTest.cs): the group picks the mode, the duration is in
// minutes, sensors are sampled while the runner works, and a cancelled run gives an empty result.
// GpuPart carries no OpenCL id in this build, so OpenClId is always None and the VRAM pre-check
// is not run.
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato {
  public static partial class StressTest {
    extension(InfoTypes.GpuPart part) {
      internal FSharpOption<int> OpenClId => null;
    }

    public static TestTypes.StressResult Run(TestTypes.StressGroup group, int duration, string gpuId) {
      var which = group.IsGpuStress ? ResourceDecoder.LookupString(-1293263461)
        : group.IsVramStress ? ResourceDecoder.LookupString(-1293195286)
        : ResourceDecoder.LookupString(-1293263443);
      var seconds = duration * 60;
      var startTime = DateTime.UtcNow;
      var progressCts = new CancellationTokenSource();
      Task progressTask = Task.Run(() => progressCts.Token.WaitHandle.WaitOne());
      var sampling = SensorTask.StartDefaultSampling();
      var outcome = RunVramPreTest(seconds, gpuId, CancellationToken.None, which, startTime, progressCts, progressTask,
        sampling.Item1, sampling.Item2, FSharpList<string>.Empty, null);
      return outcome is StressTestResult.Completed completed ? completed.Result
        : outcome is StressTestResult.Error error ? error.Result
        : CreateEmptyResult(which, seconds, null);
    }
  }
}
