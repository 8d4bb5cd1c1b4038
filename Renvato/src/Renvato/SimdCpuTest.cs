using System;
using System.Diagnostics;
using System.Runtime.Intrinsics;
using System.Runtime.Intrinsics.Arm;
using System.Runtime.Intrinsics.X86;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class SimdCpuTest
{
    /// <summary>
    /// Runs 128-bit SSE multiplies for the given number of milliseconds and returns float
    /// operations per second.
    /// </summary>
    [Serializable]
    internal sealed class SseBenchmark : FSharpFunc<int, double>
    {
        /// <summary>
        /// Both addresses are read without checks; the second buffer must hold at least 260 floats,
        /// since the last load starts at index 256.
        /// </summary>
        public nint FirstBuffer;
        public nint SecondBuffer;

        internal SseBenchmark(nint firstBuffer, nint secondBuffer)
        {
            FirstBuffer = firstBuffer;
            SecondBuffer = secondBuffer;
        }

        public override unsafe double Invoke(int duration)
        {
            var watch = new Stopwatch();

            // Initialize source tensor into registers
            var s00 = Sse.LoadVector128((float*)(FirstBuffer + (0 * sizeof(float))));

            // Initialize weights into registers
            var w0 = Sse.LoadVector128((float*)(SecondBuffer + (0 * sizeof(float))));
            // Loads from float index 2, so it overlaps the w0 load by two lanes.
            var w2 = Sse.LoadVector128((float*)(SecondBuffer + (2 * sizeof(float))));

            var result = Sse.LoadVector128((float*)(SecondBuffer + (256 * sizeof(float))));

            double count = 0.0;
            watch.Start();
            while (watch.ElapsedMilliseconds < duration)
            {
                // Run the actual test
                result = Sse.Multiply(s00, w0);
                // Each multiply depends on the one before it, so this measures chained latency,
                // not independent throughput.
                w0 = Sse.Multiply(result, w2);
                result = Sse.Multiply(s00, w0);
                w0 = Sse.Multiply(result, w2);
                result = Sse.Multiply(s00, w0);
                w0 = Sse.Multiply(result, w2);
                result = Sse.Multiply(s00, w0);
                w0 = Sse.Multiply(result, w2);

                count += 1.0;
            }

            watch.Stop();

            // Eight four-lane multiplies per pass give 32 float operations.
            var e = count * 32;
            return e / watch.Elapsed.TotalSeconds;
        }
    }

    /// <summary>
    /// ARM AdvSimd version of the SSE benchmark, with the same buffer layout, sizes and counting.
    /// </summary>
    [Serializable]
    internal sealed class AdvSimdBenchmark : FSharpFunc<int, double>
    {
        public nint FirstBuffer;
        public nint SecondBuffer;

        internal AdvSimdBenchmark(nint firstBuffer, nint secondBuffer)
        {
            FirstBuffer = firstBuffer;
            SecondBuffer = secondBuffer;
        }

        public override unsafe double Invoke(int duration)
        {
            var watch = new Stopwatch();

            // Initialize source tensor into registers
            var s00 = AdvSimd.LoadVector128((float*)(FirstBuffer + (0 * sizeof(float))));

            // Initialize weights into registers
            var w0 = AdvSimd.LoadVector128((float*)(SecondBuffer + (0 * sizeof(float))));
            var w2 = AdvSimd.LoadVector128((float*)(SecondBuffer + (2 * sizeof(float))));

            var result = AdvSimd.LoadVector128((float*)(SecondBuffer + (256 * sizeof(float))));

            double count = 0.0;
            watch.Start();
            while (watch.ElapsedMilliseconds < duration)
            {
                // Run the actual test
                result = AdvSimd.Multiply(s00, w0);
                // Same dependent multiply chain as the SSE loop, so results compare across
                // architectures.
                w0 = AdvSimd.Multiply(result, w2);
                result = AdvSimd.Multiply(s00, w0);
                w0 = AdvSimd.Multiply(result, w2);
                result = AdvSimd.Multiply(s00, w0);
                w0 = AdvSimd.Multiply(result, w2);
                result = AdvSimd.Multiply(s00, w0);
                w0 = AdvSimd.Multiply(result, w2);

                count += 1.0;
            }

            watch.Stop();

            // Eight multiplies of four lanes each give 32 operations per pass.
            var e = count * 32;
            return e / watch.Elapsed.TotalSeconds;
        }
    }
}
