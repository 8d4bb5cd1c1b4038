using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Microsoft.FSharp.Core;
using Microsoft.ML.OnnxRuntime;

namespace Renvato.Npu
{
    // The runner builders of OnnxVitis whose bodies did not survive, written from their callers.
    public static partial class OnnxVitis
    {
        /// <summary>
        /// Grows the shared pool to count random inputs for the session's first input and returns
        /// one runner per input; the pool is kept so a later, larger call reuses the earlier inputs.
        /// </summary>
        internal static FSharpFunc<Unit, Unit>[] createCalibrationRunners(InferenceSession session, string inputName, Random random, List<IReadOnlyCollection<NamedOnnxValue>> pool, int count)
        {
            while (pool.Count < count)
                pool.Add(new[] { NamedOnnxValue.CreateFromTensor(inputName, CreateRandomInput(session, inputName, random, null)) });
            return pool.Take(count).Select(inputs => (FSharpFunc<Unit, Unit>)new SessionRunClosure(session, inputs)).ToArray();
        }

        /// <summary>
        /// Latencies in milliseconds of single inferences of the model on the Vitis provider, run
        /// one after another for the given number of seconds; empty when the session cannot start.
        /// </summary>
        internal static double[] runYoloLatencyCalibration(Dictionary<string, string> provOptions, string modelPath, double seconds)
        {
            try
            {
                PreloadNativeLibraries();
                SessionOptions sessionOptions = new SessionOptions();
                sessionOptions.AppendExecutionProvider("VitisAI", provOptions);
                using InferenceSession session = new InferenceSession(modelPath, sessionOptions);
                string inputName = session.InputMetadata.Keys.FirstOrDefault() ?? "input";
                FSharpFunc<Unit, Unit> run = createCalibrationRunners(session, inputName, new Random(), new List<IReadOnlyCollection<NamedOnnxValue>>(), 1)[0];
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
            catch (Exception)
            {
                return Array.Empty<double>();
            }
        }
    }
}
