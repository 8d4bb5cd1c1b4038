using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Microsoft.FSharp.Core;
using Microsoft.ML.OnnxRuntime;

namespace Renvato.Npu
{
    // The stream builders and latency runs of OnnxQnn whose bodies did not survive, written from
    // their callers: a stream is one blocking inference over its own random input, and the shared
    // pool keeps the inputs so a later, larger call reuses the earlier ones.
    public static partial class OnnxQnn
    {
        internal static FSharpFunc<Unit, Unit>[] prepareStreams(InferenceSession session, string inputName, Random rand, List<IReadOnlyCollection<NamedOnnxValue>> pool, int count)
        {
            while (pool.Count < count)
                pool.Add(new[] { NamedOnnxValue.CreateFromTensor(inputName, prepareInput(session, inputName, rand, null)) });
            return ToStreams(session, pool, count);
        }

        internal static FSharpFunc<Unit, Unit>[] prepareStreamsUint8(InferenceSession session, string inputName, Random rand, List<IReadOnlyCollection<NamedOnnxValue>> pool, int count)
        {
            while (pool.Count < count)
                pool.Add(new[] { NamedOnnxValue.CreateFromTensor(inputName, prepareInputUint8(session, inputName, rand, null)) });
            return ToStreams(session, pool, count);
        }

        private static FSharpFunc<Unit, Unit>[] ToStreams(InferenceSession session, List<IReadOnlyCollection<NamedOnnxValue>> pool, int count) =>
            pool.Take(count).Select(inputs => (FSharpFunc<Unit, Unit>)new OnnxVitis.SessionRunClosure(session, inputs)).ToArray();

        /// <summary>Latencies in milliseconds of back-to-back single inferences for the given seconds; empty when the model cannot load.</summary>
        internal static double[] measureLatencies(string modelPath, double seconds) =>
            MeasureLatencies(modelPath, seconds, false);

        internal static double[] measureLatenciesQuantized(string modelPath, double seconds) =>
            MeasureLatencies(modelPath, seconds, true);

        private static double[] MeasureLatencies(string modelPath, double seconds, bool quantized)
        {
            try
            {
                using InferenceSession session = new InferenceSession(modelPath, quantized ? qnnSessionOptionsS8(false) : qnnSessionOptions(false));
                string inputName = session.InputMetadata.Keys.FirstOrDefault() ?? "x";
                List<IReadOnlyCollection<NamedOnnxValue>> pool = new List<IReadOnlyCollection<NamedOnnxValue>>();
                FSharpFunc<Unit, Unit> run = (quantized ? prepareStreamsUint8(session, inputName, new Random(), pool, 1) : prepareStreams(session, inputName, new Random(), pool, 1))[0];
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
