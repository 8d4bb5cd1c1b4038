/*
 * Measures CPU throughput in one of three modes chosen on the command line: a scalar integer loop,
 * a scalar floating-point loop, or a 128-bit vector multiply loop. Main parses the arguments, may
 * pin the process to one processor, runs the chosen benchmark and prints its rounded score. Each
 * benchmark starts one PLINQ worker per requested core. Each worker spins its loop until its
 * stopwatch passes the time budget, then turns the iteration count into an operation rate, and the
 * rates are summed. An optional parent process id starts a watcher thread that ends this process
 * once that parent is gone.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Intrinsics;
using System.Runtime.Intrinsics.X86;
using System.Threading;

namespace Renvato.CpuLegacy
{
    public static class Scalar
    {
        /// <summary>
        /// Each worker's rate is passes per second times 16, the arithmetic operations in one pass:
        /// four lines of three additions or subtractions and one multiplication.
        /// </summary>
        public static double RunFloatBenchmark(int ms, ulong workers)
        {
            // workers is capped at the logical processor count; a count of 0 gives no workers and a
            // sum of 0.
            var cores = (int)Math.Min(workers, (ulong)Environment.ProcessorCount);
            var results = Enumerable.Range(0, cores)
                .AsParallel()
                .AsOrdered()
                .Select(_ => 
                {
                    double[] ch = new double[] { 1, -1, -1, -1, 0.49999975 };
                    double its = 0;
                    var watch = Stopwatch.StartNew();
                    while (watch.ElapsedMilliseconds < ms)
                    {
                        // Each statement reads values written by the lines above it in the same
                        // pass, so every update depends on the previous results.
                        ch[0] = (ch[0] + ch[1] + ch[2] - ch[3]) * 0.49999975;
                        ch[1] = (ch[0] + ch[1] - ch[2] + ch[3]) * 0.49999975;
                        ch[2] = (ch[0] - ch[1] + ch[2] + ch[3]) * 0.49999975;
                        ch[3] = (-ch[0] + ch[1] + ch[2] + ch[3]) * 0.49999975;
                        its++;
                    }
                    watch.Stop();
                    // Elapsed is read after the loop ends, so it is slightly over ms; e.g.
                    // 3,000,000 passes in 6.0 s give 500,000 × 16 = 8,000,000.
                    return (its / watch.Elapsed.TotalSeconds) * 16;
                }).ToArray();
            return results.Sum();
        }

        /// <summary>
        /// Uses the same scheme as the float benchmark, scaled by 11: the three update lines hold
        /// four, four and three integer operations.
        /// </summary>
        public static double RunIntegerBenchmark(int ms, ulong workers)
        {
            var cores = (int)Math.Min(workers, (ulong)Environment.ProcessorCount);
            var results = Enumerable.Range(0, cores)
                .AsParallel()
                .AsOrdered()
                .Select(_ => 
                {
                    ulong a = 1, b = 2, c = 3;
                    double its = 0;
                    var watch = Stopwatch.StartNew();
                    while (watch.ElapsedMilliseconds < ms)
                    {
                        a = a * (b - a) * (c - b);
                        b = c * b - (c - a) * b;
                        c = (c - b) * (b + a);
                        its++;
                    }
                    watch.Stop();
                    return (its / watch.Elapsed.TotalSeconds) * 11;
                }).ToArray();
            return results.Sum();
        }
    }

    public static partial class Simd
    {
        /// <summary>
        /// Supplies the values for the vector buffers; e.g. ComputeCosine(0) is 15 × (0.5 + 1) =
        /// 22.5.
        /// </summary>
        static float ComputeSinLog(int x) => 10f * (float)Math.Sin((float)x) + (float)Math.Log(x + 10f);
        static float ComputeCosine(int x) => 15f * (float)(0.5 + Math.Cos(0.25 * x));

        // One worker per requested core (capped like Scalar); each fills two 260-float buffers from
        // the two curves and runs the SSE or AdvSimd multiply chain, and the rates are summed.
        // Without either instruction set the score is -1.
        public static double RunVectorBenchmark(int ms, ulong workers)
        {
            if (!Sse.IsSupported && !System.Runtime.Intrinsics.Arm.AdvSimd.IsSupported) return -1;
            var cores = (int)Math.Min(workers, (ulong)Environment.ProcessorCount);
            return Enumerable.Range(0, cores)
                .AsParallel()
                .Select(_ =>
                {
                    // Each worker owns its two unmanaged buffers and frees them in finally, even
                    // when the benchmark throws.
                    nint first = Marshal.AllocHGlobal(260 * sizeof(float));
                    nint second = Marshal.AllocHGlobal(260 * sizeof(float));
                    try
                    {
                        for (int i = 0; i < 260; i++)
                        {
                            // Floats are stored as their int bit patterns through
                            // Marshal.WriteInt32, with element i at byte offset i × 4.
                            Marshal.WriteInt32(first, i * sizeof(float), BitConverter.SingleToInt32Bits(ComputeSinLog(i)));
                            Marshal.WriteInt32(second, i * sizeof(float), BitConverter.SingleToInt32Bits(ComputeCosine(i)));
                        }
                        // SSE is preferred when both instruction sets are present; otherwise the
                        // AdvSimd class runs.
                        return Sse.IsSupported
                            ? new SseMultiplyBenchmark(first, second).Invoke(ms)
                            : new SimdMultiplyBenchmark(first, second).Invoke(ms);
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(first);
                        Marshal.FreeHGlobal(second);
                    }
                }).Sum();
        }

        /// <summary>
        /// Holds two buffer addresses that it reads but does not free, so they must stay allocated
        /// until Invoke returns.
        /// </summary>
        internal sealed class SseMultiplyBenchmark
        {
            public nint FirstPointer;
            public nint SecondPointer;

            internal SseMultiplyBenchmark(nint firstPointer, nint secondPointer)
            {
                FirstPointer = firstPointer;
                SecondPointer = secondPointer;
            }

            public unsafe double Invoke(int ms)
            {
                var watch = new Stopwatch();
                Vector128<float> v = Sse.LoadVector128((float*)FirstPointer);
                Vector128<float> u = Sse.LoadVector128((float*)SecondPointer);
                // The loads read 4 floats each from element 0 of both buffers, element 2 of the
                // second, and elements 256 to 259 of the second, which is why the buffers hold 260
                // floats.
                Vector128<float> U_transposed_row2 = Sse.LoadVector128((float*)(SecondPointer + 2 * sizeof(float)));
                Vector128<float> vu = Sse.LoadVector128((float*)(SecondPointer + 256 * sizeof(float)));
                double iterations = 0;
                watch.Start();

                while (watch.ElapsedMilliseconds < ms)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        // Each multiply feeds the next, so one pass is a chain of 8 four-lane
                        // multiplies, the 32 float operations counted in the result.
                        vu = Sse.Multiply(v, u);
                        u = Sse.Multiply(vu, U_transposed_row2);
                    }

                    iterations += 1;
                }

                watch.Stop();
                return iterations * 32 / watch.Elapsed.TotalSeconds;
            }
        }
    }
}

public static partial class Program
{
    /// <summary>
    /// On Windows only, pins the process to the second logical processor (mask 2) and returns the
    /// previous mask for RestoreAffinity; elsewhere it returns null and changes nothing.
    /// </summary>
    public static IntPtr? GetAffinity()
    {
        if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return null;
        var current = Process.GetCurrentProcess();
        var original = current.ProcessorAffinity;
        current.ProcessorAffinity = new IntPtr(2);
        return original;
    }

    // Drops the colour markup of a "{Colour | text}" message; the helper prints plain text.
    public static string FormatOutput(string s) =>
        System.Text.RegularExpressions.Regex.Replace(s, @"\{\w+ \| ([^}]*)\}", "$1");

    public static void RestoreAffinity(IntPtr? affinity)
    {
        if (affinity.HasValue) Process.GetCurrentProcess().ProcessorAffinity = affinity.Value;
    }

    /// <summary>
    /// Every 10 seconds looks up the given process id and exits with code 1 when the lookup throws,
    /// as it does for a process that is not running; the thread is a background thread, so it does
    /// not keep the program alive after Main returns.
    /// </summary>
    public static void StartParentWatch(int pid) => 
        new Thread(() =>
        {
            while (true)
            {
                Thread.Sleep(10_000);
                try { Process.GetProcessById(pid); } 
                catch { Environment.Exit(1); }
            }
        })
        {
            IsBackground = true
        }.Start();

    public static int Main(string[] args)
    {
        int benchmark = 0;
        int ms = 6000;
        ulong workers = 1;
        int? parentPid = null;

        // Each flag has a short and a long form and consumes the next argument; a flag given last
        // with no value is ignored, as is any unknown argument.
        for (int i = 0; i < args.Length; i++)
        {
            switch(args[i])
            {
                case "-f":
                case "-filter": if (i + 1 < args.Length) { benchmark = int.Parse(args[i + 1]); i++; } break;
                case "-t":
                case "-time": if (i + 1 < args.Length) { ms = int.Parse(args[i + 1]); i++; } break;
                case "-l":
                case "-mode": if (i + 1 < args.Length) { workers = ulong.Parse(args[i + 1]); i++; } break;
                case "-x":
                case "-timeout": if (i + 1 < args.Length) { parentPid = int.Parse(args[i + 1]); i++; } break;
            }
        }

        // Caps the run time per benchmark at 300,000 ms.
        ms = Math.Min(ms, 300000);
        
        if (parentPid.HasValue) StartParentWatch(parentPid.Value);

        // Without -f or -filter the benchmark stays 0, so the usage text goes to standard error
        // and the exit code is 1.
        if (benchmark == 0)
        {
            var usage = RuntimeInformation.IsOSPlatform(OSPlatform.Windows) 
                ? "<message (Windows)>" 
                : "<message>";
            Console.Error.WriteLine(usage);
            return 1;
        }

        try
        {
            // Pinning happens only for a single-worker run, so that worker is measured on one
            // fixed processor.
            var oldAffinity = workers == 0x01UL ? GetAffinity() : null;
            
            // The integer and float benchmarks each run twice and keep the higher score; benchmark
            // 3 gives -1 without SSE or AdvSimd, and any other number gives -1.
            double score = benchmark switch
            {
                1 => Math.Max(Renvato.CpuLegacy.Scalar.RunIntegerBenchmark(ms, workers), Renvato.CpuLegacy.Scalar.RunIntegerBenchmark(ms, workers)),
                2 => Math.Max(Renvato.CpuLegacy.Scalar.RunFloatBenchmark(ms, workers), Renvato.CpuLegacy.Scalar.RunFloatBenchmark(ms, workers)),
                3 => Renvato.CpuLegacy.Simd.RunVectorBenchmark(ms, workers),
                _ => -1
            };

            RestoreAffinity(oldAffinity);

            // The score string has no markup, so FormatOutput leaves it unchanged.
            var outStr = Math.Round(score, 0).ToString();
            var msg = FormatOutput(outStr);
            Console.Out.WriteLine(msg);
        }
        catch (Exception)
        {
            // Any exception from a benchmark prints "Error: " with the markup removed, and the
            // exit code stays 0.
            Console.Out.WriteLine(FormatOutput("{Red | Error: }"));
        }

        return 0;
    }
}
