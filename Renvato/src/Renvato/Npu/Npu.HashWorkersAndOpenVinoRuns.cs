using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using Microsoft.FSharp.Core;
using OpenVinoSharp;

namespace Renvato.Npu;

// Functions of the NPU chain whose bodies did not survive, written from their callers. The OpenVINO
// runtime of this build has no device, so every OpenVINO measurement ends in the empty outcome.

public static partial class ExecutionProvider
{
    /// <summary>Lower-case hex SHA-256 of the file, compared with the catalog checksum.</summary>
    internal static string ComputeFileHash(string path)
    {
        using FileStream stream = File.OpenRead(path);
        return Convert.ToHexStringLower(SHA256.HashData(stream));
    }
}

public static partial class Saturation
{
    /// <summary>
    /// Runs every thunk over and over on its own thread for the given number of seconds and gives
    /// back the calls completed and the seconds actually taken.
    /// </summary>
    internal static Tuple<int, double> RunWorkers(double seconds, FSharpFunc<Unit, Unit>[] workers)
    {
        int completed = 0;
        Stopwatch stopwatch = Stopwatch.StartNew();
        TimeSpan window = TimeSpan.FromSeconds(seconds);
        Thread[] threads = workers.Select(work => new Thread(() =>
        {
            while (stopwatch.Elapsed < window)
            {
                work.Invoke(null);
                Interlocked.Increment(ref completed);
            }
        })).ToArray();
        foreach (Thread thread in threads)
            thread.Start();
        foreach (Thread thread in threads)
            thread.Join();
        return Tuple.Create(completed, stopwatch.Elapsed.TotalSeconds);
    }
}

public static partial class OpenVINO
{
    internal const string NpuDevice = "NPU";

    /// <summary>The application folder when it holds an OpenVINO runtime library, else None.</summary>
    public static FSharpOption<string> FindRuntimePath()
    {
        string dir = AppContext.BaseDirectory;
        return Directory.EnumerateFiles(dir, "*openvino*").Any() ? FSharpOption<string>.Some(dir) : null;
    }

    internal static FSharpOption<CompiledModel> CompileOnNpu(string modelPath)
    {
        OpenVinoSharp.Core core = new OpenVinoSharp.Core();
        if (!core.get_available_devices().Contains(NpuDevice))
            return null;
        return FSharpOption<CompiledModel>.Some(core.compile_model(modelPath, NpuDevice));
    }

    /// <summary>Throughput in TOPS of the model on the NPU with half-precision inputs.</summary>
    internal static Saturation.TopsOutcome MeasureHalfTops(InfoTypes.NpuModelInfo model, double seconds) =>
        MeasureTops(model, seconds, true);

    /// <summary>As MeasureHalfTops with single-precision inputs.</summary>
    internal static Saturation.TopsOutcome MeasureFloatTops(InfoTypes.NpuModelInfo model, double seconds) =>
        MeasureTops(model, seconds, false);

    internal static double[] MeasureHalfLatencies(string modelPath, double seconds) => MeasureLatencies(modelPath, seconds, true);

    internal static double[] MeasureFloatLatencies(string modelPath, double seconds) => MeasureLatencies(modelPath, seconds, false);

    internal static Saturation.TopsOutcome MeasureTops(InfoTypes.NpuModelInfo model, double seconds, bool half)
    {
        FSharpOption<CompiledModel> compiled = CompileOnNpu(model._onnxPath);
        if (compiled == null)
            return Saturation.EmptyOutcome;
        List<Tuple<InferRequest, Tensor>> pool = new List<Tuple<InferRequest, Tensor>>();
        Random random = new Random();
        FSharpFunc<int, FSharpFunc<Unit, Unit>[]> ensurePool = half
            ? new RequestPoolBuilder(compiled.Value, random, pool)
            : new RequestPoolRunner(compiled.Value, random, pool);
        Saturation.CalibrationResult calibration = Saturation.CalibrateWithPool(ensurePool);
        Tuple<int, double> run = Saturation.RunWorkers(seconds, ArrayModuleSub(ensurePool.Invoke(calibration.BestCount), calibration.BestCount));
        double rate = run.Item1 / run.Item2 * model._flopsPerInference / 1e12;
        return new Saturation.TopsOutcome(rate, FSharpOption<int>.Some(calibration.BestCount), null, FSharpOption<bool>.Some(calibration.Saturated));
    }

    internal static double[] MeasureLatencies(string modelPath, double seconds, bool half)
    {
        FSharpOption<CompiledModel> compiled = CompileOnNpu(modelPath);
        if (compiled == null)
            return Array.Empty<double>();
        FSharpFunc<Unit, Unit> run = (half ? GrowHalfRequestPool(compiled.Value, new Random(), new List<Tuple<InferRequest, Tensor>>(), 1) : GrowFloatRequestPool(compiled.Value, new Random(), new List<Tuple<InferRequest, Tensor>>(), 1))[0];
        List<double> latencies = new List<double>();
        Stopwatch total = Stopwatch.StartNew();
        while (total.Elapsed.TotalSeconds < seconds)
        {
            Stopwatch one = Stopwatch.StartNew();
            run.Invoke(null);
            latencies.Add(one.Elapsed.TotalMilliseconds);
        }
        return latencies.ToArray();
    }

    private static FSharpFunc<Unit, Unit>[] ArrayModuleSub(FSharpFunc<Unit, Unit>[] runners, int count) =>
        runners.Take(count).ToArray();

    /// <summary>
    /// Grows the shared pool to count requests, each with its own random half-precision input, and
    /// returns one blocking runner per request.
    /// </summary>
    internal static FSharpFunc<Unit, Unit>[] GrowHalfRequestPool(CompiledModel compiledModel, Random random, List<Tuple<InferRequest, Tensor>> pool, int count) =>
        FillPool(compiledModel, pool, count, () => CreateRandomHalfInputTensor(random, null))
            .Select(p => (FSharpFunc<Unit, Unit>)new InferRequestRunner(p.Item1)).ToArray();

    /// <summary>As GrowHalfRequestPool with single-precision inputs.</summary>
    internal static FSharpFunc<Unit, Unit>[] GrowFloatRequestPool(CompiledModel compiledModel, Random random, List<Tuple<InferRequest, Tensor>> pool, int count) =>
        FillPool(compiledModel, pool, count, () => CreateRandomFloatInputTensor(random, null))
            .Select(p => (FSharpFunc<Unit, Unit>)new InferRequestWaiter(p.Item1)).ToArray();

    private static List<Tuple<InferRequest, Tensor>> FillPool(CompiledModel compiledModel, List<Tuple<InferRequest, Tensor>> pool, int count, Func<Tensor> makeInput)
    {
        while (pool.Count < count)
        {
            InferRequest request = compiledModel.create_infer_request();
            Tensor input = makeInput();
            request.set_input_tensor(input);
            pool.Add(Tuple.Create(request, input));
        }
        return pool;
    }
}
