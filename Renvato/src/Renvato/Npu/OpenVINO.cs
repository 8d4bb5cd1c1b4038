/*
 * Pairs two measurements taken through OpenVINO for two optional NPU model descriptions, and
 * supplies the pieces those measurements need. ScoreModelPair goes through the Half-named
 * measurement methods and RankModelPair through the Float-named ones; both return an empty result
 * unless both models are present. The random tensor builders create 1x3x300x300 inputs filled with
 * values in [-1, 1). The closure classes let F# code hold state as callable values: the pool
 * closures keep a compiled model, a Random and one shared request list and pass a count to a
 * pool-growing method, and the runner closures run one inference to completion.
 */
using OpenVinoSharp;
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Renvato.Npu;

public static partial class OpenVINO {
    public static Tuple<Saturation.TopsOutcome, double[]> ScoreModelPair(FSharpOption<InfoTypes.NpuModelInfo> primaryModel, FSharpOption<InfoTypes.NpuModelInfo> secondaryModel) {
        // In F# None is represented as null, so these null checks test for None; both options must
        // be Some before any measurement runs.
        if (primaryModel != null) {
            FSharpOption<InfoTypes.NpuModelInfo> primary = primaryModel;
            if (secondaryModel != null) {
                FSharpOption<InfoTypes.NpuModelInfo> secondary = secondaryModel;
                // The primary model is passed whole with 10.0, while only the ONNX path of the
                // secondary is passed, with 5.0.
                return new Tuple<Saturation.TopsOutcome, double[]>(MeasureHalfTops(primary.Value, 10.0), MeasureHalfLatencies(secondary.Value._onnxPath, 5.0));
            }
        }
        // Reached when either model is None, so the caller gets an empty outcome and a zero-length
        // latency array instead of an exception.
        return new Tuple<Saturation.TopsOutcome, double[]>(Saturation.EmptyOutcome, Array.Empty<double>());
    }

    public static Tuple<Saturation.TopsOutcome, double[]> RankModelPair(FSharpOption<InfoTypes.NpuModelInfo> primaryModel, FSharpOption<InfoTypes.NpuModelInfo> secondaryModel) {
        // Same None handling as ScoreModelPair, including the empty fallback when either option is
        // None.
        if (primaryModel != null) {
            FSharpOption<InfoTypes.NpuModelInfo> primary = primaryModel;
            if (secondaryModel != null) {
                FSharpOption<InfoTypes.NpuModelInfo> secondary = secondaryModel;
                // Same shape as ScoreModelPair, but through MeasureFloatTops and
                // MeasureFloatLatencies instead of MeasureHalfTops and MeasureHalfLatencies.
                return new Tuple<Saturation.TopsOutcome, double[]>(MeasureFloatTops(primary.Value, 10.0), MeasureFloatLatencies(secondary.Value._onnxPath, 5.0));
            }
        }
        return new Tuple<Saturation.TopsOutcome, double[]>(Saturation.EmptyOutcome, Array.Empty<double>());
    }

    internal static Tensor CreateRandomHalfInputTensor(Random random, Unit unit) {
        // 1*3*300*300 gives 270000 elements, each stored as a two-byte Half, which is why the
        // buffer is 540000 bytes.
        Shape shape = new Shape(new int[] { 1, 3, 300, 300 });
        byte[] data = new byte[540000];
        int i = 0;
        while (i < 270000) {
            // NextDouble is in [0, 1), so doubling and subtracting one gives a value in [-1, 1);
            // for example 0.75 becomes 0.5.
            float value = (float)(random.NextDouble() * 2.0 - 1.0);
            ushort bits = BitConverter.HalfToUInt16Bits((Half)value);
            // The bits are written low byte first, whatever the machine's byte order; 0.5 as Half
            // is 0x3800, so it is stored as 0x00 then 0x38.
            data[2 * i]     = (byte)bits;
            data[2 * i + 1] = (byte)(bits >> 8);
            i++;
        }
        Tensor t = new Tensor(new OvType(ElementType.F16), shape); t.data = data; return t;
    }

    internal static Tensor CreateRandomFloatInputTensor(Random random, Unit unit) {
        Shape shape = new Shape(new int[] { 1, 3, 300, 300 });
        float[] values = new float[270000];
        int i = 0;
        while (i < 270000) { values[i] = (float)(random.NextDouble() * 2.0 - 1.0); i++; }
        // 270000 floats at 4 bytes each gives 1080000 bytes, copied in the machine's own byte
        // order.
        byte[] data = new byte[values.Length * sizeof(float)];
        Buffer.BlockCopy(values, 0, data, 0, data.Length);
        Tensor t = new Tensor(new OvType(ElementType.F32), shape); t.data = data; return t;
    }

    [Serializable]
    internal sealed class RequestPoolBuilder : FSharpFunc<int, FSharpFunc<Unit, Unit>[]> {
        public CompiledModel compiledModel;
        public Random random;
        /// <summary>
        /// The list is kept by reference, not copied, so the caller and every Invoke call work on
        /// the same pool.
        /// </summary>
        public List<Tuple<InferRequest, Tensor>> pool;

        internal RequestPoolBuilder(CompiledModel compiledModel, Random random, List<Tuple<InferRequest, Tensor>> pool) {
            this.compiledModel = compiledModel;
            this.random = random;
            this.pool = pool;
        }

        /// <summary>
        /// Turns a count into that many closures through GrowHalfRequestPool, with the pool shared by reference.
        /// </summary>
        public override FSharpFunc<Unit, Unit>[] Invoke(int count) {
            return OpenVINO.GrowHalfRequestPool(compiledModel, random, pool, count);
        }
    }

    [Serializable]
    internal sealed class InferRequestRunner : FSharpFunc<Unit, Unit> {
        public InferRequest request;

        internal InferRequestRunner(InferRequest request) {
            this.request = request;
        }

        /// <summary>
        /// start_async followed at once by wait makes a single blocking inference; null is returned
        /// because F# represents the Unit value as null.
        /// </summary>
        public override Unit Invoke(Unit unit) {
            request.start_async();
            request.wait();
            return null;
        }
    }

    [Serializable]
    internal sealed class RequestPoolRunner : FSharpFunc<int, FSharpFunc<Unit, Unit>[]> {
        public CompiledModel compiledModel;
        public Random random;
        /// <summary>
        /// Kept by reference as in RequestPoolBuilder, so the caller and each Invoke share the same
        /// pool.
        /// </summary>
        public List<Tuple<InferRequest, Tensor>> pool;

        internal RequestPoolRunner(CompiledModel compiledModel, Random random, List<Tuple<InferRequest, Tensor>> pool) {
            this.compiledModel = compiledModel;
            this.random = random;
            this.pool = pool;
        }

        /// <summary>
        /// Same as RequestPoolBuilder but goes through GrowFloatRequestPool.
        /// </summary>
        public override FSharpFunc<Unit, Unit>[] Invoke(int count) {
            return OpenVINO.GrowFloatRequestPool(compiledModel, random, pool, count);
        }
    }

    [Serializable]
    internal sealed class InferRequestWaiter : FSharpFunc<Unit, Unit> {
        public InferRequest request;

        internal InferRequestWaiter(InferRequest request) {
            this.request = request;
        }

        /// <summary>
        /// Blocks until the request finishes, then returns null as the F# Unit value.
        /// </summary>
        public override Unit Invoke(Unit unit) {
            request.start_async();
            request.wait();
            return null;
        }
    }

    [Serializable]
    internal sealed class ClosureArrayGetter : OptimizedClosures.FSharpFunc<FSharpFunc<Unit, Unit>[], int, FSharpFunc<Unit, Unit>> {
        internal ClosureArrayGetter() {
        }

        /// <summary>
        /// The closure has no state, so one shared instance serves every caller.
        /// </summary>
        internal static readonly ClosureArrayGetter Instance = new ClosureArrayGetter();

        /// <summary>
        /// The two-argument OptimizedClosures form lets F# pass both arguments in one call instead
        /// of going through a curried function; an index outside the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override FSharpFunc<Unit, Unit> Invoke(FSharpFunc<Unit, Unit>[] closures, int index) {
            return closures[index];
        }
    }

    [Serializable]
    internal sealed class ClosureArrayIndexer : OptimizedClosures.FSharpFunc<FSharpFunc<Unit, Unit>[], int, FSharpFunc<Unit, Unit>> {
        internal ClosureArrayIndexer() {
        }

        internal static readonly ClosureArrayIndexer Instance = new ClosureArrayIndexer();

        public override FSharpFunc<Unit, Unit> Invoke(FSharpFunc<Unit, Unit>[] closures, int index) {
            // Plain array lookup, so an index outside the array throws IndexOutOfRangeException.
            return closures[index];
        }
    }

    [Serializable]
    internal sealed class IntMultiplier : OptimizedClosures.FSharpFunc<int, int, int> {
        internal IntMultiplier() {
        }

        internal static readonly IntMultiplier Instance = new IntMultiplier();

        /// <summary>
        /// Takes both operands in one call; for example 3 and 300 give 900.
        /// </summary>
        public override int Invoke(int left, int right) {
            return left * right;
        }
    }

    [Serializable]
    internal sealed class IntProduct : OptimizedClosures.FSharpFunc<int, int, int> {
        internal IntProduct() {
        }

        internal static readonly IntProduct Instance = new IntProduct();

        public override int Invoke(int left, int right) {
            // Same product as IntMultiplier; for example 300 and 300 give 90000.
            return left * right;
        }
    }
}
