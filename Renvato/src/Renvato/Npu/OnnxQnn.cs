using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.ML.OnnxRuntime;
using Microsoft.ML.OnnxRuntime.Tensors;

namespace Renvato.Npu
{
    /// <summary>
    /// Measures Qualcomm NPU performance using ONNX models and the QNN execution provider.
    /// </summary>
    public static partial class OnnxQnn
    {
        /// <summary>
        /// ONNX Runtime execution provider option: use Qualcomm QNN HTP (Hexagon) backend.
        /// </summary>
        public static readonly Dictionary<string, string> qnnProviderOptions = new Dictionary<string, string>
        {
            { "backend_path", "QnnHtp.dll" },
        };

        internal static Saturation.TopsOutcome saturateMs(
            InfoTypes.NpuModelInfo qnn,
            double hoursUptoStream)
        {
            try
            {
                // 1) Create InferenceSession using the NPU model path
                // and the QNN session options with QNN execution provider
                Tuple<InferenceSession, bool> sessionTuple;
                try
                {
                    // Session creation is tried first with the QNN graph dump on. If that throws,
                    // a second attempt runs without it. Item2 records which attempt succeeded:
                    // true means the fallback was used, and it is passed out as the last field of
                    // the outcome.
                    sessionTuple = new Tuple<InferenceSession, bool>(new InferenceSession(qnn.onnxPath, qnnSessionOptions(true)), false);
                }
                catch (Exception innerEx)
                {
                    // An exception here escapes to the outer catch, so a model that loads in
                    // neither configuration yields emptyOutcome.
                    sessionTuple = new Tuple<InferenceSession, bool>(new InferenceSession(qnn.onnxPath, qnnSessionOptions(false)), true);
                }
                var session = sessionTuple.Item1;
                try
                {
                    // We'll use the first input's name by default
                    string? inputName = session.InputMetadata.Keys.FirstOrDefault();
                    if (inputName is null)
                    {
                        // This is reached only when the model declares no inputs. The name is then
                        // absent from the metadata, so input preparation falls back to its fixed
                        // shape.
                        inputName = "x";
                    }
                    // And generate a random DenseTensor<float> matching the expected input shape
                    var rand = new Random();
                    // We'll pre-create stream outside of loops to purposefully avoid as much overhead as possible
                    // , which would skew results, as this should be a minimalistic benchmark
                    List<IReadOnlyCollection<NamedOnnxValue>> pool = new List<IReadOnlyCollection<NamedOnnxValue>>();
                    // calibrate with just one inference pass
                    FSharpFunc<int, FSharpFunc<Unit, Unit>[]> protoPool = FSharpFunc<int, FSharpFunc<Unit, Unit>[]>.FromConverter(n => prepareStreams(session, inputName, rand, pool, n));
                    // A single stream is built before calibration so the warm-up below has
                    // something to invoke. The list is replaced once the calibrated count is
                    // known.
                    FSharpFunc<Unit, Unit>[] streams = prepareStreams(session, inputName, rand, pool, 1);

                    // preheat with three passes first
                    for (int i = 1; i < 4; ++i)
                    {
                        // Warm-up runs are not timed, so first-run setup cost stays out of the
                        // measurement.
                        streams[0].Invoke(null);
                    }

                    // calibrate the iteration count
                    var toInf = Saturation.CalibrateWithPool(protoPool);
                    // Streams are rebuilt at the calibrated size. They share the same pool list
                    // that calibration used through protoPool.
                    streams = prepareStreams(session, inputName, rand, pool, toInf.BestCount);

                    // then measure
                    var manyIterationsTime = Saturation.RunWorkers(hoursUptoStream, ArrayModule.GetSubArray(streams, 0, toInf.BestCount));

                    // calculate a single operation's weight
                    int factor = manyIterationsTime.Item1;
                    // The executed count divided by the elapsed time gives inferences per time
                    // unit of measureMany. For example, 1000 inferences in 2.0 units gives 500.
                    double flopsPerInference = factor
                        / manyIterationsTime.Item2;
                    // Operations per inference times inferences per unit, scaled by 1e12. For
                    // example, nflops = 2e9 at 500 per unit gives 1e12, which is 1.0 TOPS.
                    double tops = ((double)qnn.flopsPerInference * flopsPerInference) / 1_000_000_000_000.0;

                    // Rounded to two decimals, so any result below 0.005 is reported as 0.
                    double low = Math.Round(tops, 2);

                    // The mixed figure is copied from emptyOutcome, so this path never fills it.
                    // The iteration count and the fallback flag are always Some here.
                    return new Saturation.TopsOutcome(low, FSharpOption<int>.Some(toInf.BestCount), Saturation.EmptyOutcome.UpperBound, FSharpOption<bool>.Some(sessionTuple.Item2));
                }
                finally
                {
                    // Disposal sits in finally so the native session is released even when
                    // calibration or measurement throws.
                    session.Dispose();
                }

            }
            catch (Exception ex)
            {
                // Any failure, at load time or during the run, is printed and turned into
                // emptyOutcome instead of propagating.
                PrintfModule.PrintFormatLineToTextWriter(Console.Out, (new PrintfFormat<
                    Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>,
                    System.IO.TextWriter,
                    Microsoft.FSharp.Core.Unit,
                    Microsoft.FSharp.Core.Unit, string>("ML.NET type conversion is shaky, some platform dependent conversions raise an error: %s"))).Invoke(ex.Message);
                return Saturation.EmptyOutcome;
            }
        }

        public static Tuple<Saturation.TopsOutcome, double[]> getTops_Ms(
            FSharpOption<InfoTypes.NpuModelInfo> fp16Info,
            FSharpOption<InfoTypes.NpuModelInfo> quantInfo)
        {
            // An F# option of None is null in .NET, so this branch needs both options to be Some.
            if (fp16Info is not null
                && quantInfo is not null)
            {
                var q = fp16Info.Value;
                var fp = quantInfo.Value;
                var qOut = saturateMs(q, 10.0);
                var fpOuts = measureLatencies(fp.onnxPath, 5.0);
                return new Tuple<Saturation.TopsOutcome, double[]>(qOut, fpOuts);
            }
            else
            {
                // If either model is missing, nothing is measured and the latency array is empty.
                return new Tuple<Saturation.TopsOutcome, double[]>(Saturation.EmptyOutcome, []);
            }
        }

        internal static Saturation.TopsOutcome trySaturateQuantized(
            InfoTypes.NpuModelInfo qnn,
            double hoursUptoStream)
        {
            try
            {
                // 1) Create InferenceSession using the NPU model path
                // and the QNN session options with QNN execution provider
                Tuple<InferenceSession, bool> sessionTuple;
                try
                {
                    // This path follows the same load-then-fallback rule, using the S8 options.
                    sessionTuple = new Tuple<InferenceSession, bool>(new InferenceSession(qnn.onnxPath, qnnSessionOptionsS8(true)), false);
                }
                catch (Exception innerEx)
                {
                    sessionTuple = new Tuple<InferenceSession, bool>(new InferenceSession(qnn.onnxPath, qnnSessionOptionsS8(false)), true);
                }
                var session = sessionTuple.Item1;
                try
                {
                    // We'll use the first input's name by default
                    string? inputName = session.InputMetadata.Keys.FirstOrDefault();
                    if (inputName is null)
                    {
                        inputName = "x";
                    }
                    // And generate a random DenseTensor<float> matching the expected input shape
                    var rand = new Random();
                    // We'll pre-create stream outside of loops to purposefully avoid as much overhead as possible
                    // , which would skew results, as this should be a minimalistic benchmark
                    List<IReadOnlyCollection<NamedOnnxValue>> pool = new List<IReadOnlyCollection<NamedOnnxValue>>();
                    // calibrate with just one inference pass
                    FSharpFunc<int, FSharpFunc<Unit, Unit>[]> protoPool = FSharpFunc<int, FSharpFunc<Unit, Unit>[]>.FromConverter(n => prepareStreamsUint8(session, inputName, rand, pool, n));
                    FSharpFunc<Unit, Unit>[] streams = prepareStreamsUint8(session, inputName, rand, pool, 1);

                    // preheat with three passes first
                    for (int i = 1; i < 4; ++i)
                    {
                        streams[0].Invoke(null);
                    }

                    // calibrate the iteration count
                    var toInf = Saturation.CalibrateWithPool(protoPool);
                    streams = prepareStreamsUint8(session, inputName, rand, pool, toInf.BestCount);

                    // then measure
                    var manyIterationsTime = Saturation.RunWorkers(hoursUptoStream, ArrayModule.GetSubArray(streams, 0, toInf.BestCount));

                    // calculate a single operation's weight
                    int factor = manyIterationsTime.Item1;
                    // The same ratio as the half-precision path: inferences per time unit of
                    // measureMany.
                    double flopsPerInference = factor
                        / manyIterationsTime.Item2;
                    // For example, nflops = 4e9 at 250 inferences per unit gives 1.0 TOPS.
                    double tops = ((double)qnn.flopsPerInference * flopsPerInference) / 1_000_000_000_000.0;

                    double low = Math.Round(tops, 2);

                    // The mixed figure again comes from emptyOutcome and is left unset.
                    return new Saturation.TopsOutcome(low, FSharpOption<int>.Some(toInf.BestCount), Saturation.EmptyOutcome.UpperBound, FSharpOption<bool>.Some(sessionTuple.Item2));
                }
                finally
                {
                    session.Dispose();
                }

            }
            catch (Exception ex)
            {
                PrintfModule.PrintFormatLineToTextWriter(Console.Out, (new PrintfFormat<
                    Microsoft.FSharp.Core.FSharpFunc<string, Microsoft.FSharp.Core.Unit>,
                    System.IO.TextWriter,
                    Microsoft.FSharp.Core.Unit,
                    Microsoft.FSharp.Core.Unit, string>("ML.NET type conversion is shaky, some platform dependent conversions raise an error: %s"))).Invoke(ex.Message);
                return Saturation.EmptyOutcome;
            }
        }

        public static Tuple<Saturation.TopsOutcome, double[]> getTops_Quant(
            FSharpOption<InfoTypes.NpuModelInfo> fp16Info,
            FSharpOption<InfoTypes.NpuModelInfo> quantInfo)
        {

            // Both options must be Some; otherwise an empty outcome is returned with no latencies.
            if (fp16Info is not null
                && quantInfo is not null)
            {
                var q = fp16Info.Value;
                var fp = quantInfo.Value;
                var qOut = trySaturateQuantized(q, 10.0);
                var fpOuts = measureLatenciesQuantized(fp.onnxPath, 5.0);
                return new Tuple<Saturation.TopsOutcome, double[]>(qOut, fpOuts);
            }
            else
            {
                return new Tuple<Saturation.TopsOutcome, double[]>(Saturation.EmptyOutcome, []);
            }
        }

        /// <summary>
        /// Builds <see cref="SessionOptions"/> that route inference through the Qualcomm HTP NPU,
        /// optionally enabling a QNN graph dump.
        /// </summary>
        /// <returns>Configured <see cref="SessionOptions"/> ready for <see cref="InferenceSession"/>.</returns>
        internal static SessionOptions qnnSessionOptions(bool withDump)
        {
            // Memory-pattern planning is off and execution is sequential, so each run does the
            // same single-threaded work.
            SessionOptions so = new SessionOptions
            {
                EnableMemoryPattern = false,
                ExecutionMode = ExecutionMode.ORT_SEQUENTIAL,
                GraphOptimizationLevel = GraphOptimizationLevel.ORT_ENABLE_ALL,
            };
            if (withDump)
            {
                so.AddSessionConfigEntry("qnn.dump_json_qnn_graph", "1");
            }
            // The provider is appended after the config entries, so the dump setting is already in
            // place when QNN is registered.
            so.AppendExecutionProvider("QNN", qnnProviderOptions);
            return so;
        }

        internal static SessionOptions qnnSessionOptionsS8(bool withDump)
        {
            SessionOptions so = new SessionOptions
            {
                EnableMemoryPattern = false,
                ExecutionMode = ExecutionMode.ORT_SEQUENTIAL,
                GraphOptimizationLevel = GraphOptimizationLevel.ORT_ENABLE_ALL,
            };
            if (withDump)
            {
                so.AddSessionConfigEntry("qnn.dump_json_qnn_graph", "1");
            }
            so.AppendExecutionProvider("QNN", qnnProviderOptions);
            return so;
        }

        /// <summary>
        /// Creates a random input tensor by resolving dimensions from the session's input metadata,
        /// replacing dynamic axes (<c>-1</c>) with 1, and filling with uniform random values in [-1, 1].
        /// </summary>
        internal static DenseTensor<Float16> prepareInput(InferenceSession session, string inputName, Random rand, Unit _unit)
        {
            int[] dims;
            // Possibly check if the metadata includes that name
            if (session.InputMetadata.ContainsKey(inputName))
            {
                var metadata = session.InputMetadata[inputName];
                var metaDims = metadata.Dimensions;
                if (metaDims is null)
                {
                    throw new ArgumentNullException("metaDims are null");
                }
                else
                {
                    // ONNX might have -1 for dynamic axes; fix with a default, e.g. 1
                    dims = new int[metaDims.Length];
                    for (int i = 0; i < dims.Length; i++)
                    {
                        // Any non-positive extent, a dynamic -1 or a 0, becomes 1. For example,
                        // [-1, 3, 224, 224] becomes [1, 3, 224, 224].
                        dims[i] = (metaDims[i] > 0) ? metaDims[i] : 1;
                    }
                }
            }
            else
            {
                // Fixed shape used when the name is not in the metadata. It holds 1*3*300*300 =
                // 270000 elements.
                dims = new int[] { 1, 3, 300, 300 };
            }
            // Create the tensor random data
            var size = dims.Aggregate(1, (acc, d) => acc * d);
            var array = new Float16[size];
            for (int i = 0; i < array.Length; i++)
            {
                // NextDouble is in [0, 1), so the value falls in [-1, 1).
                var f32 = (float)(rand.NextDouble() * 2 - 1);
                // The value is narrowed to half precision. Values in [-1, 1) fit without overflow
                // but lose precision.
                array[i] = (Float16)f32;

            }
            return new DenseTensor<Float16>(array, dims);
        }

        /// <summary>
        /// The tensor is float despite the name, and follows the same shape rules as prepareInput.
        /// </summary>
        internal static DenseTensor<float> prepareInputUint8(InferenceSession session, string inputName, Random rand, Unit _unit)
        {
            int[] dims;
            // Possibly check if the metadata includes that name
            if (session.InputMetadata.ContainsKey(inputName))
            {
                var metadata = session.InputMetadata[inputName];
                var metaDims = metadata.Dimensions;
                if (metaDims is null)
                {
                    throw new ArgumentNullException("metaDims are null");
                }
                else
                {
                    // ONNX might have -1 for dynamic axes; fix with a default, e.g. 1
                    dims = new int[metaDims.Length];
                    for (int i = 0; i < dims.Length; i++)
                    {
                        dims[i] = (metaDims[i] > 0) ? metaDims[i] : 1;
                    }
                }
            }
            else
            {
                // Same fixed shape as the half-precision fallback.
                dims = new int[] { 1, 3, 300, 300 };
            }
            // Create the tensor random data
            var size = dims.Aggregate(1, (acc, d) => acc * d);
            var array = new float[size];
            for (int i = 0; i < array.Length; i++)
                array[i] = (float)(rand.NextDouble() * 2 - 1);
            return new DenseTensor<float>(array, dims);
        }
    }
}
