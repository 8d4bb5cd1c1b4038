using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Runtime.Intrinsics;
using System.Runtime.Intrinsics.Arm;
using System.Runtime.Intrinsics.X86;
namespace Renvato;
public static partial class SimdCpuTest
{
  [Serializable]
  internal sealed class SseMultiplyBenchmark : FSharpFunc<int, double>
  {
    public nint BufferA;
    public nint BufferB;

    [DebuggerNonUserCode]
    internal SseMultiplyBenchmark(nint d1, nint d2)
    {
      this.BufferA = d1;
      this.BufferB = d2;
    }

    public override unsafe double Invoke(int duration)
    {
      // Reads 16 bytes per load. BufferB must hold at least 260 floats, since the last load starts
      // at float 256, and BufferA at least 4.
      Vector128<float> num1 = Sse.LoadVector128((float*) (this.BufferA + 0 * sizeof(float)));
      Vector128<float> left = Sse.LoadVector128((float*) (this.BufferB + 0 * sizeof(float)));
      Vector128<float> right = Sse.LoadVector128((float*) (this.BufferB + 2 * sizeof(float)));
      // This loaded value is overwritten on the first pass, so only the load's memory access
      // matters before the loop.
      Vector128<float> vector128 = Sse.LoadVector128((float*) (this.BufferB + 256 * sizeof(float)));
      double num2 = 0.0;
      Stopwatch stopwatch = new Stopwatch();
      stopwatch.Start();
      // duration is in milliseconds. With zero or less the loop never runs and the result is 0.
      while (stopwatch.ElapsedMilliseconds < duration)
      {
        // Each step depends on the previous result, so the loop measures multiply latency rather
        // than throughput.
        vector128 = Sse.Multiply(num1, left);
        left = Sse.Multiply(vector128, right);
        vector128 = Sse.Multiply(num1, left);
        left = Sse.Multiply(vector128, right);
        vector128 = Sse.Multiply(num1, left);
        left = Sse.Multiply(vector128, right);
        vector128 = Sse.Multiply(num1, left);
        left = Sse.Multiply(vector128, right);
        ++num2;
      }
      stopwatch.Stop();
      TimeSpan elapsed = stopwatch.Elapsed;
      // 8 multiplies of 4 lanes make 32 float ops per pass. For example, 1,000,000 passes in 0.5 s
      // gives 64,000,000 ops per second.
      return num2 * 32.0 / elapsed.TotalSeconds;
    }
  }

  [Serializable]
  internal sealed class AdvSimdMultiplyBenchmark : FSharpFunc<int, double>
  {
    public nint BufferA;
    public nint BufferB;

    [DebuggerNonUserCode]
    internal AdvSimdMultiplyBenchmark(nint d1, nint d2)
    {
      this.BufferA = d1;
      this.BufferB = d2;
    }

    public override unsafe double Invoke(int duration)
    {
      // Same layout as the SSE variant: 16-byte loads, BufferB at least 260 floats long and
      // BufferA at least 4.
      Vector128<float> num1 = AdvSimd.LoadVector128((float*) (this.BufferA + 0 * sizeof(float)));
      Vector128<float> left = AdvSimd.LoadVector128((float*) (this.BufferB + 0 * sizeof(float)));
      Vector128<float> right = AdvSimd.LoadVector128((float*) (this.BufferB + 2 * sizeof(float)));
      Vector128<float> vector128 = AdvSimd.LoadVector128((float*) (this.BufferB + 256 * sizeof(float)));
      double num2 = 0.0;
      Stopwatch stopwatch = new Stopwatch();
      stopwatch.Start();
      while (stopwatch.ElapsedMilliseconds < duration)
      {
        vector128 = AdvSimd.Multiply(num1, left);
        left = AdvSimd.Multiply(vector128, right);
        vector128 = AdvSimd.Multiply(num1, left);
        left = AdvSimd.Multiply(vector128, right);
        vector128 = AdvSimd.Multiply(num1, left);
        left = AdvSimd.Multiply(vector128, right);
        vector128 = AdvSimd.Multiply(num1, left);
        left = AdvSimd.Multiply(vector128, right);
        ++num2;
      }
      stopwatch.Stop();
      TimeSpan elapsed = stopwatch.Elapsed;
      // 32 lane multiplies per pass, divided by measured seconds, gives float multiplies per
      // second.
      return num2 * 32.0 / elapsed.TotalSeconds;
    }
  }
}
