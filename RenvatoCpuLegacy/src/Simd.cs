/*
 * Measures how many single-precision multiplies per second the Arm AdvSimd unit completes, as a
 * function from a duration in milliseconds to a rate. Invoke loads operands from two unmanaged
 * float buffers, then multiplies repeatedly until the stopwatch passes the duration.
 */
namespace Renvato.CpuLegacy
{
    using System;
    using System.Diagnostics;
    using System.Runtime.Intrinsics;
    using System.Runtime.Intrinsics.Arm;
    using Microsoft.FSharp.Core;

    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class Simd
    {
        [Serializable]
        internal sealed class SimdMultiplyBenchmark : FSharpFunc<int, double>
        {
            public nint LeftBuffer;

            public nint RightBuffer;

            [DebuggerNonUserCode]
            internal SimdMultiplyBenchmark(nint leftBuffer, nint rightBuffer)
            {
                this.LeftBuffer = leftBuffer;
                this.RightBuffer = rightBuffer;
            }

            /// <summary>
            /// The right buffer must hold at least 260 floats, since the last load starts at float
            /// 256; the left buffer needs four.
            /// </summary>
            public override unsafe double Invoke(int durationMs)
            {
                Vector128<float> current;
                Vector128<float> product;
                Stopwatch stopwatch = new Stopwatch();
                Vector128<float> factor = AdvSimd.LoadVector128((float*)this.LeftBuffer);
                current = AdvSimd.LoadVector128((float*)this.RightBuffer);
                Vector128<float> multiplier = AdvSimd.LoadVector128((float*)this.RightBuffer + 2);
                product = AdvSimd.LoadVector128((float*)this.RightBuffer + 256);
                double iterations = 0.0;
                stopwatch.Start();
                while (stopwatch.ElapsedMilliseconds < durationMs)
                {
                    // Each multiply takes the previous result, so the eight calls form one
                    // dependent chain rather than independent work.
                    product = AdvSimd.Multiply(factor, current);
                    current = AdvSimd.Multiply(product, multiplier);
                    product = AdvSimd.Multiply(factor, current);
                    current = AdvSimd.Multiply(product, multiplier);
                    product = AdvSimd.Multiply(factor, current);
                    current = AdvSimd.Multiply(product, multiplier);
                    product = AdvSimd.Multiply(factor, current);
                    current = AdvSimd.Multiply(product, multiplier);
                    iterations++;
                }
                stopwatch.Stop();
                // Each iteration runs eight multiplies of four lanes, giving 32; for example
                // 1,000,000 iterations over 2 seconds gives 16,000,000 per second.
                double operations = iterations * 32.0;
                TimeSpan elapsed = stopwatch.Elapsed;
                // A non-positive duration skips the loop, so the result is zero, or NaN if no time
                // elapsed.
                return operations / elapsed.TotalSeconds;
            }
        }
    }
}
