/*
 * Runs timed stress tests and turns their sensor samples into a summary result. RunVramPreTest is
 * the entry for a run: it may run a short pre-test first, then hands off to StartStressTest.
 * StartStressTest launches the external command, stops the progress task and passes the output to
 * FinishStressTest. FinishStressTest reduces the sensor samples with ComputeSeriesStat into
 * min/avg/max figures. Each of these paths dispatches a stress-end action to the shared
 * State.store and returns a StressTestResult, so the UI state and the returned value stay in step.
 * RunStressMode is a separate path that drives the native GPU benchmark or the native stress
 * signal directly.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato {
  public static partial class StressTest {
    [DllImport("nb.dll", EntryPoint = "s1", CallingConvention = CallingConvention.Cdecl)]
    public static extern bool ReadStressSignal();

    [DllImport("nb.dll", EntryPoint = "b1", CallingConvention = CallingConvention.Cdecl)]
    public static extern CTestResult RunGpuBenchmark(int workload, ulong gpuId);

    /// <summary>
    /// Shared by every external command run here, so each output string goes through the same
    /// parser before it is compared with the expected outcome strings.
    /// </summary>
    private static readonly FSharpFunc<string, string> OutputParser =
      FSharpFunc<string, string>.FromConverter(RunnerExternal.ParseOutput);

    /// <summary>
    /// Gives 0 for an empty series instead of dividing by zero, and rounds to a whole number, e.g.
    /// [1200, 1250, 1301] gives 1250.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<double>, double> AverageOfSeries =
      FSharpFunc<FSharpList<double>, double>.FromConverter(series => series.IsEmpty ? 0d : Math.Round(series.Sum() / series.Length, 0));

    /// <summary>
    /// Throws on an empty list; ComputeSeriesStat catches that and returns 0.
    /// </summary>
    private static readonly FSharpFunc<FSharpList<double>, double> MaxOfSeries =
      FSharpFunc<FSharpList<double>, double>.FromConverter(series => series.Max());

    private static readonly FSharpFunc<FSharpList<double>, double> MinOfSeries =
      FSharpFunc<FSharpList<double>, double>.FromConverter(series => series.Min());

    /// <summary>
    /// Tunes the native benchmark's workload, then repeats that workload until a call throws.
    /// Calibration starts at n = 8 (workload 21) and raises n while a call takes under 2 s. It
    /// stops at the first n whose call takes 2–5 s. If a call takes 5 s or more, n drops back by
    /// one and calibration stops. It always returns true once the repeat loop ends.
    /// </summary>
    internal static bool RunGpuStressLoop(ulong gpuId) {
      var duration = 8;
      var findDuration = false;
      var stopwatch = new System.Diagnostics.Stopwatch();
      // The cap bounds calibration: if every run through n = 15 stays under 2 s, the loop exits
      // with n = 16, so the workload becomes Fibonacci(16) = 987.
      while (!findDuration && duration <= 15) {
        stopwatch.Restart();
        var fib = Fibonacci(duration);
        RunGpuBenchmark(fib, gpuId);
        stopwatch.Stop();
        // Exactly 2000 ms fails both tests and falls into the slow branch, so it also steps n down
        // and ends calibration.
        if (stopwatch.ElapsedMilliseconds > 2000 && stopwatch.ElapsedMilliseconds < 5000) {
          findDuration = true;
        } else {
          if (stopwatch.ElapsedMilliseconds < 2000) {
            duration = duration + 1;
          } else {
            duration = duration - 1;
            findDuration = true;
          }
        }
      }
      var fib2 = Fibonacci(duration);
      var stopped = false;
      // The only way out is an exception from the native call.
      while (!stopped) {
        try {
          RunGpuBenchmark(fib2, gpuId);
        } catch (Exception) {
          stopped = true;
        }
      }
      return true;
    }

    /// <summary>
    /// Picks a stress action by matching `which` against three mode names: the native stress
    /// signal, the GPU loop, or both run through RunConcurrently. Any other name selects a function
    /// that returns false. The action's result is discarded and the method returns an empty string
    /// in every case. Any exception is written to standard error as its type name and message.
    /// </summary>
    public static string RunStressMode(string which, ulong dGpuOpenCLId) {
      try {
        Func<Unit, bool> testFn;
        if (string.Equals(which, ResourceDecoder.LookupString(-1293263443))) {
          testFn = unit => ReadStressSignal();
        } else if (string.Equals(which, ResourceDecoder.LookupString(-1293263461))) {
          testFn = unit => RunGpuStressLoop(dGpuOpenCLId);
        } else if (string.Equals(which, ResourceDecoder.LookupString(-1293296992))) {
          testFn = unit => RunConcurrently(ListModule.OfArray(new[] {
            FSharpFunc<Unit, bool>.FromConverter(arg => ReadStressSignal()),
            FSharpFunc<Unit, bool>.FromConverter(arg => RunGpuStressLoop(dGpuOpenCLId))
          }));
        } else {
          testFn = unit => false;
        }
        testFn(null);
        return string.Empty;
      } catch (Exception ex) {
        var print = PrintfModule.PrintFormatLineToTextWriter(
          Console.Error,
          new PrintfFormat<FSharpFunc<string, FSharpFunc<string, Unit>>, TextWriter, Unit, Unit>(ResourceDecoder.LookupString(-1293292627)));
        // The format takes two string arguments, so the curried printer is invoked once per
        // argument.
        print.Invoke(ex.GetType().FullName).Invoke(ex.Message);
        return string.Empty;
      }
    }

    /// <summary>
    /// Truncates toward zero, so 59.9 s reports as 59.
    /// </summary>
    internal static int SecondsSince(DateTime start) {
      TimeSpan diff = DateTime.UtcNow - start;
      return (int)diff.TotalSeconds;
    }

    /// <summary>
    /// Collects every reading from samples whose sensor name matches, in list order, then trims and
    /// filters them before applying the reducer. A `maxCount` of Some n keeps only the first n
    /// readings; null keeps all. Any exception, including Min or Max on an empty list, yields 0.
    /// </summary>
    public static double ComputeSeriesStat(FSharpList<TestTypes.SensorData> results, string sensorName, FSharpFunc<FSharpList<double>, double> reducer, FSharpOption<int> maxCount) {
      try {
        var values = ListModule.OfSeq(results.Where(a => string.Equals(a.sensor, sensorName)).SelectMany(a => a.readings));
        FSharpList<double> trimmed;
        if (maxCount != null) {
          trimmed = ListModule.Truncate(maxCount.Value, values);
        } else {
          trimmed = values;
        }
        // Drops the leading tenth of the readings, never fewer than one: 25 readings skip 2, 5
        // readings skip 1. If one reading or none is left, the skip empties the list.
        var filtered0 = ListModule.Skip(Math.Max(1, trimmed.Length / 10), trimmed);
        // Zero and negative readings are removed before reducing, so they never pull the minimum
        // or average down.
        var filtered = ListModule.OfSeq(filtered0.Where(v => v > 0));
        return reducer.Invoke(filtered);
      } catch (Exception) {
        return 0;
      }
    }

    /// <summary>
    /// Only dispatches the cancel action. The running command and tasks are expected to react
    /// through the state store.
    /// </summary>
    public static void CancelStressTest() => State.store.Dispatch(State.Actions.StressCancel);

    /// <summary>
    /// Builds a result with no samples, all statistics at 0, both flags false, and the caller's
    /// elapsed-seconds option.
    /// </summary>
    internal static TestTypes.StressResult CreateEmptyResult(string which, int seconds, FSharpOption<int> ageSec) {
      return new TestTypes.StressResult(DateTime.UtcNow, ListModule.Empty<TestTypes.SensorData>(), which, seconds, false, ageSec, 0, 0, 0, 0, 0, 0, 0, 0, 0, false);
    }

    /// <summary>
    /// Plain doubly recursive, so cost grows exponentially with n. The callers here pass n no
    /// larger than 16.
    /// </summary>
    internal static int Fibonacci(int n) {
      switch (n) {
        case 0:
        case 1:
          return n;
        default:
          return Fibonacci(n - 1) + Fibonacci(n - 2);
      }
    }

    /// <summary>
    /// Runs the fixed five-argument command followed by `extraArgs`, with a five-minute timeout. It
    /// is the non-cancellable twin of RunStressCommandOptional.
    /// </summary>
    internal static string RunStressCommand(FSharpList<string> extraArgs, Unit unit) {
      return RunnerExternal.RunCommand(
        RunnerExternal.PrimaryText,
        ListModule.Append(ListModule.OfArray(new[] {
          ResourceDecoder.LookupString(-1293182094),
          ResourceDecoder.LookupString(-1293195363),
          ResourceDecoder.LookupString(-1293292771),
          ResourceDecoder.LookupString(-1293195382),
          ResourceDecoder.LookupString(-1293269468)
        }), extraArgs),
        TimeSpan.FromMinutes(5),
        OutputParser
      );
    }

    /// <summary>
    /// Same arguments and timeout as RunStressCommand, but passes the token, and the result is an
    /// option. RunVramPreTest treats a null result as a failed pre-test.
    /// </summary>
    internal static FSharpOption<string> RunStressCommandOptional(CancellationToken ct, FSharpList<string> extraArgs, Unit unit) {
      return RunnerExternal.TryRunCommand(
        RunnerExternal.PrimaryText,
        ListModule.Append(ListModule.OfArray(new[] {
          ResourceDecoder.LookupString(-1293182094),
          ResourceDecoder.LookupString(-1293195363),
          ResourceDecoder.LookupString(-1293292771),
          ResourceDecoder.LookupString(-1293195382),
          ResourceDecoder.LookupString(-1293269468)
        }), extraArgs),
        TimeSpan.FromMinutes(5),
        OutputParser,
        ct
      );
    }

    /// <summary>
    /// Requires a non-null `output`, since its Value is read straight away; StartStressTest checks
    /// this before calling.
    /// </summary>
    internal static StressTestResult FinishStressTest(int seconds, string gpuId, string which, DateTime startTime, Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> sensorTask, CancellationTokenSource sensorCts, FSharpOption<string> output, Unit unit) {
      var outcome = output.Value;
      bool failed;
      // Each mode has its own success string, and both modes also accept one shared string. Any
      // other outcome counts as a failure.
      if (string.Equals(which, ResourceDecoder.LookupString(-1293195286))) {
        failed = !string.Equals(outcome, ResourceDecoder.LookupString(-1293401627)) && !string.Equals(outcome, ResourceDecoder.LookupString(-1293374327));
      } else {
        failed = !string.Equals(outcome, ResourceDecoder.LookupString(-1293182191)) && !string.Equals(outcome, ResourceDecoder.LookupString(-1293374327));
      }
      // A failure counts as an early end only if it arrives before the planned duration. A failure
      // reported after `seconds` have passed still gives a result marked as having run the full
      // time.
      var endedEarly = failed && SecondsSince(startTime) < seconds;

      FSharpOption<long> defaultGpuKey = null;
      var gpus = WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(false, false, SystemInfoCache.ClockProbe.Precise)).GpuParts;
      if (gpus != null && gpus.Value.Length > 0) {
        var parts = gpus.Value;
        try {
          // Packs vendor and device into one key: vendor 0x1234 and device 0x5678 give 0x12345678.
          // The same packing is used for matching in RunVramPreTest.
          defaultGpuKey = FSharpOption<long>.Some(parts[0].VendorId << 16 | parts[0].DeviceId);
        } catch (Exception) {
          defaultGpuKey = null;
        }
      }

      // Only the two GPU modes use the caller's hex id, and an empty id string falls back to the
      // first detected GPU. An id that fails to parse as hexadecimal also falls back.
      var usesGpuId = (string.Equals(which, ResourceDecoder.LookupString(-1293263461)) || string.Equals(which, ResourceDecoder.LookupString(-1293195286)))
        && !(gpuId != null && gpuId.Length == 0);
      FSharpOption<long> gpuKey;
      if (usesGpuId) {
        try {
          gpuKey = FSharpOption<long>.Some(Convert.ToInt64(gpuId, 16));
        } catch (Exception) {
          gpuKey = defaultGpuKey;
        }
      } else {
        gpuKey = defaultGpuKey;
      }

      // Ends sensor collection and keeps only the sample list. The GPU key selects which GPU's
      // readings are included.
      var samples = SensorTask.CollectSamples(sensorTask, sensorCts, gpuKey).Item1;

      // The first mode reads one set of three sensor names. Every other mode, including both GPU
      // modes, reads the other set.
      var isFirstMode = string.Equals(which, ResourceDecoder.LookupString(-1293263443));
      var primarySensor = isFirstMode ? ResourceDecoder.LookupString(-1293392634) : ResourceDecoder.LookupString(-1293392541);
      var secondarySensor = isFirstMode ? ResourceDecoder.LookupString(-1293244750) : ResourceDecoder.LookupString(-1293244605);
      var freqSensorName = isFirstMode ? ResourceDecoder.LookupString(-1293392746) : ResourceDecoder.LookupString(-1293392768);

      var primaryMin = ComputeSeriesStat(samples, primarySensor, MinOfSeries, null);
      var secondaryMin = ComputeSeriesStat(samples, secondarySensor, MinOfSeries, null);
      var primaryMax = ComputeSeriesStat(samples, primarySensor, MaxOfSeries, null);
      var secondaryMax = ComputeSeriesStat(samples, secondarySensor, MaxOfSeries, null);
      var primaryAvg = ComputeSeriesStat(samples, primarySensor, AverageOfSeries, null);
      var secondaryAvg = ComputeSeriesStat(samples, secondarySensor, AverageOfSeries, null);
      var freqAvg = ComputeSeriesStat(samples, freqSensorName, AverageOfSeries, null);
      var freqMax = ComputeSeriesStat(samples, freqSensorName, MaxOfSeries, null);

      // The frequency sensor's own sampling interval sets the cap below. When that sensor is
      // absent, the cap assumes 500 ms per sample.
      var freqData = ListModule.TryFind(FSharpFunc<TestTypes.SensorData, bool>.FromConverter(a => string.Equals(a.sensor, freqSensorName)), samples);
      var msPerSample = freqData != null ? freqData.Value.interval : 500d;
      // Limits the frequency minimum to readings that fit in the planned run: 60 s at 500 ms per
      // sample keeps the first 120 readings.
      var cap = (int)(seconds * 1000 / msPerSample);
      var freqMinCapped = ComputeSeriesStat(samples, freqSensorName, MinOfSeries, FSharpOption<int>.Some(cap));
      // The flag is true only when this sensor's largest kept reading is exactly 1.
      var flagMax = ComputeSeriesStat(samples, ResourceDecoder.LookupString(-1293392666), MaxOfSeries, null);

      var endTime = DateTime.UtcNow;
      var res = new TestTypes.StressResult(
        endTime, samples, which, seconds, !endedEarly,
        endedEarly ? FSharpOption<int>.Some(SecondsSince(startTime)) : null,
        primaryMin, primaryAvg, primaryMax, secondaryMin, secondaryAvg, secondaryMax,
        freqMax, freqAvg, freqMinCapped, flagMax == 1d);
      // Publishes the result to the store before returning it, so listeners see the same record
      // the caller gets.
      State.store.Dispatch(State.Actions.NewStressEnd(new State.StressEndAction(res)));
      return StressTestResult.FromCompleted(res);
    }

    /// <summary>
    /// Passes the planned duration to the external command in milliseconds. The command's timeout
    /// is the duration plus 30 s of slack. The GPU-only mode uses a shorter argument list; every
    /// other mode also passes `which` as an argument.
    /// </summary>
    internal static StressTestResult StartStressTest(int seconds, string gpuId, CancellationToken ct, string which, DateTime startTime, CancellationTokenSource progressCts, Task progressTask, Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> sensorTask, CancellationTokenSource sensorCts, FSharpList<string> extraArgs, Unit unit) {
      FSharpOption<string> output;
      if (string.Equals(which, ResourceDecoder.LookupString(-1293195286))) {
        output = RunnerExternal.TryRunCommand(
          RunnerExternal.PrimaryText,
          ListModule.Append(ListModule.OfArray(new[] {
            ResourceDecoder.LookupString(-1293182094),
            ResourceDecoder.LookupString(-1293195363),
            ResourceDecoder.LookupString(-1293292771),
            ResourceDecoder.LookupString(-1293195382),
            (seconds * 1000).ToString(CultureInfo.InvariantCulture)
          }), extraArgs),
          TimeSpan.FromSeconds(seconds + 30d),
          OutputParser,
          ct);
      } else {
        output = RunnerExternal.TryRunCommand(
          RunnerExternal.PrimaryText,
          ListModule.Append(ListModule.OfArray(new[] {
            ResourceDecoder.LookupString(-1293182094),
            ResourceDecoder.LookupString(-1293195363),
            ResourceDecoder.LookupString(-1293292790),
            ResourceDecoder.LookupString(-1293217189),
            which,
            ResourceDecoder.LookupString(-1293195382),
            (seconds * 1000).ToString(CultureInfo.InvariantCulture)
          }), extraArgs),
          TimeSpan.FromSeconds(seconds + 30d),
          OutputParser,
          ct);
      }
      // The progress task is stopped and awaited before any result is built, so it cannot outlive
      // the run.
      progressCts.Cancel();
      progressTask.Wait();
      // A null output is treated as a cancelled run. Samples are still collected to stop the
      // sensor task, then thrown away, and an empty result is dispatched.
      if (output == null) {
        SensorTask.CollectSamples(sensorTask, sensorCts, null);
        var res = new TestTypes.StressResult(DateTime.UtcNow, FSharpList<TestTypes.SensorData>.Empty, which, seconds, false, null, 0, 0, 0, 0, 0, 0, 0, 0, 0, false);
        State.store.Dispatch(State.Actions.NewStressEnd(new State.StressEndAction(res)));
        return StressTestResult.Cancelled;
      }
      return FinishStressTest(seconds, gpuId, which, startTime, sensorTask, sensorCts, output, null);
    }

    /// <summary>
    /// Finds the GPU named by the hex id, or the first GPU when the id is empty, fails to parse or
    /// matches nothing. A pre-test runs only in the GPU-loop mode and only when that GPU's OpenCL
    /// id is 0. Other modes, and GPUs that do not qualify, go straight to StartStressTest.
    /// </summary>
    internal static StressTestResult RunVramPreTest(int seconds, string gpuId, CancellationToken ct, string which, DateTime startTime, CancellationTokenSource progressCts, Task progressTask, Task<Tuple<FSharpList<Tuple<DateTime, InfoTypes.Sensors>>, double>> sensorTask, CancellationTokenSource sensorCts, FSharpList<string> extraArgs, Unit unit) {
      var vramEligible = false;
      var gpus = WindowsSystemInfo.GetSystemInfo(new SystemInfoCache.GetOptions(false, false, SystemInfoCache.ClockProbe.Precise)).GpuParts;
      if (gpus != null && gpus.Value.Length > 0) {
        var parts = gpus.Value;
        InfoTypes.GpuPart selected;
        if (!(gpuId != null && gpuId.Length == 0)) {
          try {
            var targetId = Convert.ToInt64(gpuId, 16);
            var match = ListModule.TryFind(FSharpFunc<InfoTypes.GpuPart, bool>.FromConverter(p => (p.VendorId << 16 | p.DeviceId) == targetId), parts);
            selected = match != null ? match.Value : parts[0];
          } catch (Exception) {
            selected = parts[0];
          }
        } else {
          selected = parts[0];
        }
        // A GPU with no OpenCL id is not eligible.
        vramEligible = selected.OpenClId != null && selected.OpenClId.Value == 0;
      }

      VramPreTestResult preTest;
      if (string.Equals(which, ResourceDecoder.LookupString(-1293263461)) && vramEligible) {
        // The pre-test gets a second try. A success on either run passes, a null result on either
        // run fails, and two runs with any other output count as skipped.
        var first = RunStressCommandOptional(ct, extraArgs, null);
        if (first == null) {
          preTest = VramPreTestResult.Failed;
        } else if (string.Equals(first.Value, ResourceDecoder.LookupString(-1293401627))) {
          preTest = VramPreTestResult.Passed;
        } else {
          var second = RunStressCommandOptional(ct, extraArgs, null);
          if (second == null) {
            preTest = VramPreTestResult.Failed;
          } else if (string.Equals(second.Value, ResourceDecoder.LookupString(-1293401627))) {
            preTest = VramPreTestResult.Passed;
          } else {
            preTest = VramPreTestResult.Skipped;
          }
        }
      } else {
        preTest = VramPreTestResult.Passed;
      }

      // Only a pass goes on to the real run. Both other outcomes must still stop the progress and
      // sensor tasks below.
      if (preTest.IsPassed) {
        return StartStressTest(seconds, gpuId, ct, which, startTime, progressCts, progressTask, sensorTask, sensorCts, extraArgs, null);
      }

      progressCts.Cancel();
      progressTask.Wait();
      SensorTask.CollectSamples(sensorTask, sensorCts, null);
      // Skipped is reported as an error result that records the elapsed seconds. Failed is
      // reported as Cancelled with no elapsed time.
      if (preTest.IsSkipped) {
        var elapsed = FSharpOption<int>.Some(SecondsSince(startTime));
        var res = new TestTypes.StressResult(DateTime.UtcNow, FSharpList<TestTypes.SensorData>.Empty, which, seconds, false, elapsed, 0, 0, 0, 0, 0, 0, 0, 0, 0, false);
        State.store.Dispatch(State.Actions.NewStressEnd(new State.StressEndAction(res)));
        return StressTestResult.FromError(res);
      }
      var res2 = new TestTypes.StressResult(DateTime.UtcNow, FSharpList<TestTypes.SensorData>.Empty, which, seconds, false, null, 0, 0, 0, 0, 0, 0, 0, 0, 0, false);
      State.store.Dispatch(State.Actions.NewStressEnd(new State.StressEndAction(res2)));
      return StressTestResult.Cancelled;
    }

    [Serializable]
    public struct CTestResult : IEquatable<CTestResult>, IStructuralEquatable, IComparable<CTestResult>, IComparable, IStructuralComparable {
      internal int status;
      internal ulong handle;

      public int Status => status;

      public ulong Handle => handle;

      public int CompareTo(CTestResult other) {
        var byStatus = (status > other.status ? 1 : 0) - (status < other.status ? 1 : 0);
        if (byStatus != 0) {
          return byStatus;
        }
        return (handle > other.handle ? 1 : 0) - (handle < other.handle ? 1 : 0);
      }

      public int CompareTo(object obj) => CompareTo((CTestResult)obj);

      public int CompareTo(object obj, IComparer comparer) => CompareTo((CTestResult)obj);

      public int GetHashCode(IEqualityComparer comparer) {
        var hash = 0;
        // Folds the 64-bit handle into 32 bits by XORing its halves. Status is then mixed in with
        // the same shift-and-add step.
        hash = -1640531527 + (((int)handle ^ (int)(handle >> 32)) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (status + ((hash << 6) + (hash >> 2)));
        return hash;
      }

      public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      public bool EqualsWithComparer(CTestResult other, IEqualityComparer comparer) => status == other.status && handle == other.handle;

      public bool Equals(object obj, IEqualityComparer comparer) => obj is CTestResult other && EqualsWithComparer(other, comparer);

      public bool Equals(CTestResult other) => status == other.status && handle == other.handle;

      public override bool Equals(object obj) => obj is CTestResult other && Equals(other);
    }

    [Serializable]
    public abstract class StressTestResult : IEquatable<StressTestResult>, IStructuralEquatable, IComparable<StressTestResult>, IComparable, IStructuralComparable {
      internal static readonly StressTestResult CancelledInstance = new CancelledCase();

      internal StressTestResult() {
      }

      public static StressTestResult FromCompleted(TestTypes.StressResult result) => new Completed(result);

      public static StressTestResult Cancelled => CancelledInstance;

      public static StressTestResult FromError(TestTypes.StressResult result) => new Error(result);

      public bool IsCompleted => this is Completed;

      public bool IsCancelled => this is CancelledCase;

      public bool IsError => this is Error;

      public int Tag => this is Error ? 2 : this is CancelledCase ? 1 : 0;

      /// <summary>
      /// Null for Cancelled, which is why two Cancelled values compare as equal.
      /// </summary>
      private TestTypes.StressResult Payload =>
        this is Completed completed ? completed.Result : this is Error error ? error.Result : null;

      public override string ToString() =>
        ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<StressTestResult, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

      public int CompareTo(StressTestResult other) => CompareTo(other, LanguagePrimitives.GenericComparer);

      public int CompareTo(object obj) => CompareTo((StressTestResult)obj);

      /// <summary>
      /// A null counts as smaller than any case. Different cases order by Tag, so Completed &lt;
      /// Cancelled &lt; Error; the same case compares payloads.
      /// </summary>
      public int CompareTo(object obj, IComparer comparer) {
        var other = (StressTestResult)obj;
        if (other == null) {
          return 1;
        }
        if (Tag != other.Tag) {
          return Tag - other.Tag;
        }
        var payload = Payload;
        return payload == null ? 0 : payload.CompareTo(other.Payload, comparer);
      }

      /// <summary>
      /// Completed and Error mix their tag into the payload hash, and Cancelled hashes to its tag,
      /// 1.
      /// </summary>
      public int GetHashCode(IEqualityComparer comparer) {
        if (this is Completed completed) {
          var seed = 0;
          return -1640531527 + (completed.Result.GetHashCode(comparer) + ((seed << 6) + (seed >> 2)));
        }
        if (this is Error error) {
          var seed = 2;
          return -1640531527 + (error.Result.GetHashCode(comparer) + ((seed << 6) + (seed >> 2)));
        }
        return Tag;
      }

      public sealed override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      /// <summary>
      /// The Tag check comes first, so the casts below cannot fail on a case mismatch.
      /// </summary>
      public bool EqualsWithComparer(StressTestResult other, IEqualityComparer comparer) {
        if (other == null || Tag != other.Tag) {
          return false;
        }
        if (this is Completed completed) {
          return completed.Result.Equals(((Completed)other).Result, comparer);
        }
        if (this is Error error) {
          return error.Result.Equals(((Error)other).Result, comparer);
        }
        return true;
      }

      public bool Equals(object obj, IEqualityComparer comparer) => obj is StressTestResult other && EqualsWithComparer(other, comparer);

      public bool Equals(StressTestResult other) {
        if (other == null || Tag != other.Tag) {
          return false;
        }
        if (this is Completed completed) {
          return completed.Result.Equals(((Completed)other).Result);
        }
        if (this is Error error) {
          return error.Result.Equals(((Error)other).Result);
        }
        return true;
      }

      public sealed override bool Equals(object obj) => obj is StressTestResult other && Equals(other);

      [Serializable]
      public sealed class Completed : StressTestResult {
        internal readonly TestTypes.StressResult item;

        internal Completed(TestTypes.StressResult result) {
          item = result;
        }

        public TestTypes.StressResult Result => item;
      }

      [Serializable]
      public sealed class Error : StressTestResult {
        internal readonly TestTypes.StressResult item;

        internal Error(TestTypes.StressResult result) {
          item = result;
        }

        public TestTypes.StressResult Result => item;
      }

      [Serializable]
      internal sealed class CancelledCase : StressTestResult {
        internal CancelledCase() {
        }
      }
    }

    [Serializable]
    internal sealed class VramPreTestResult : IEquatable<VramPreTestResult>, IStructuralEquatable, IComparable<VramPreTestResult>, IComparable, IStructuralComparable {
      internal readonly int _tag;

      internal static readonly VramPreTestResult PassedInstance = new VramPreTestResult(0);

      internal static readonly VramPreTestResult SkippedInstance = new VramPreTestResult(1);

      internal static readonly VramPreTestResult FailedInstance = new VramPreTestResult(2);

      internal VramPreTestResult(int tag) {
        _tag = tag;
      }

      internal static VramPreTestResult Passed => PassedInstance;

      internal bool IsPassed => Tag == 0;

      internal static VramPreTestResult Skipped => SkippedInstance;

      internal bool IsSkipped => Tag == 1;

      internal static VramPreTestResult Failed => FailedInstance;

      internal bool IsFailed => Tag == 2;

      internal int Tag => _tag;

      public override string ToString() =>
        ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<VramPreTestResult, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506))).Invoke(this);

      /// <summary>
      /// Null sorts below every outcome; otherwise the tag difference gives the order, e.g. Failed
      /// vs Passed is 2.
      /// </summary>
      public int CompareTo(VramPreTestResult other) {
        if (other == null) {
          return 1;
        }
        return _tag == other._tag ? 0 : _tag - other._tag;
      }

      public int CompareTo(object obj) => CompareTo((VramPreTestResult)obj);

      public int CompareTo(object obj, IComparer comparer) => CompareTo((VramPreTestResult)obj);

      public int GetHashCode(IEqualityComparer comparer) => _tag;

      public override int GetHashCode() => GetHashCode(LanguagePrimitives.GenericEqualityComparer);

      internal bool EqualsWithComparer(VramPreTestResult other, IEqualityComparer comparer) => other != null && _tag == other._tag;

      public bool Equals(object obj, IEqualityComparer comparer) => obj is VramPreTestResult other && EqualsWithComparer(other, comparer);

      public bool Equals(VramPreTestResult other) => other != null && _tag == other._tag;

      public override bool Equals(object obj) => obj is VramPreTestResult other && Equals(other);
    }
  }
}
