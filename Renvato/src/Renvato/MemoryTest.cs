/*
 * Runs native memory benchmarks from nb.dll and turns their results into strings. It produces a
 * best-of-eleven copy bandwidth in MB/s, a JSON list of latencies per buffer size with the index
 * where latency jumps, and a raw probe value. Each of these reports any exception as the text
 * "timeout" instead of throwing. BuildSizeSeries separately derives a power-of-two size series
 * from cache levels, and SelectResults maps known test keys to sub-test counts. Two records add
 * ordered comparison so latency results and key/value metadata can be sorted.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    public static partial class MemoryTest
    {
        /// <summary>
        /// Bound to a native export by its entry name, not the C# method name, so the EntryPoint
        /// and Cdecl convention must match the library.
        /// </summary>
        [DllImport("nb.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "a1")]
        public static extern int CopyMemory(nint bufferA, nint bufferB, int size);

        [DllImport("nb.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "b6")]
        public static extern double MeasureLatency(int size);

        [DllImport("nb.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "b14")]
        public static extern int ProbeSize(int size);

        // a pair marks the step to main memory when latency at least doubles and reaches 30
        private static readonly FSharpFunc<Tuple<double, double>, bool> DramTransitionPredicate =
            FSharpFunc<Tuple<double, double>, bool>.FromConverter(pair =>
                pair.Item1 > 0.0 && pair.Item2 / pair.Item1 >= 2.0 && pair.Item2 >= 30.0);

        /// <summary>
        /// Wrapping the native call lets ListModule.Map run one latency measurement per size, in
        /// list order.
        /// </summary>
        private static readonly FSharpFunc<int, double> LatencyMapper =
            FSharpFunc<int, double>.FromConverter(size => MeasureLatency(size));

        /// <summary>
        /// Takes sizeKb, so the series in BuildSizeSeries is compared against kilobyte values.
        /// </summary>
        private static readonly FSharpFunc<InfoTypes.CacheLevel, int> CacheLevelSelector =
            FSharpFunc<InfoTypes.CacheLevel, int>.FromConverter(level => level.sizeKb);

        /// <summary>
        /// Both buffers are allocated with this byte count, every copy uses it, and the MB/s figure
        /// multiplies by it, so changing it changes all three together.
        /// </summary>
        public static int GetBufferSize()
        {
            return 67108864;
        }

        public static string MeasureBandwidth()
        {
            try
            {
                // pause a few seconds to give time to system to stabilize
                FSharpAsync.RunSynchronously(FSharpAsync.Sleep(5000), null, null);

                // allocate memory and call test function to warm up
                nint input = Marshal.AllocHGlobal(GetBufferSize());
                nint output = Marshal.AllocHGlobal(GetBufferSize());
                double readMax = 0.0;
                Stopwatch stopWatch = new Stopwatch();

                // Eleven timed runs are made and only the fastest is kept, so runs slowed by
                // outside interference do not lower the result.
                for (int run = 0; run < 11; run++)
                {
                    int sum = 0;
                    int reps = 1;
                    // This warm-up copy happens before Start, so it is neither timed nor counted
                    // in sum.
                    CopyMemory(output, input, GetBufferSize());
                    stopWatch.Start();
                    // The clock is only checked between batches, and each batch doubles in size,
                    // so a run overshoots 500 ms. Dividing by the real elapsed time below corrects
                    // for this.
                    while (stopWatch.ElapsedMilliseconds < 500L)
                    {
                        sum += reps;
                        for (int copy = 0; copy < reps; copy++)
                        {
                            CopyMemory(output, input, GetBufferSize());
                        }
                        reps *= 2;
                    }
                    stopWatch.Stop();

                    // sum counts every timed copy. Four batches give 1+2+4+8 = 15 copies, so 15 ×
                    // 67108864 bytes in 0.5 s is about 2013 MB/s after dividing by 1e6.
                    double result = GetBufferSize() * (double)sum;
                    double bandwidth = result / stopWatch.Elapsed.TotalSeconds / 1e+06;
                    if (bandwidth > readMax)
                    {
                        readMax = bandwidth;
                    }
                    // Without Reset, the next Start would resume from the accumulated time and end
                    // the next run almost immediately.
                    stopWatch.Reset();
                }

                // free memory
                Marshal.FreeHGlobal(input);
                Marshal.FreeHGlobal(output);

                // The result is rounded to whole MB/s and formatted with the invariant culture, so
                // the text does not depend on the machine's locale.
                double readBandwidth = Math.Round(readMax, 0);
                return readBandwidth.ToString(CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                // Any failure, including a failed allocation, becomes the text "timeout" instead
                // of a number.
                return "timeout";
            }
        }

        // the point where there is a change in latency
        public static FSharpOption<int> FindDramTransitionIndex(FSharpList<double> latencies)
        {
            // Pair i holds elements i and i+1, so adding 1 gives the index of the slower element.
            // For [1, 1.2, 5, 40], pair 2 matches (40/5 = 8 and 40 ≥ 30), so 3 is returned. Lists
            // shorter than two elements have no pairs and yield None.
            FSharpOption<int> index = ListModule.TryFindIndex(DramTransitionPredicate, ListModule.Pairwise(latencies));
            if (index == null)
            {
                return null;
            }
            return FSharpOption<int>.Some(index.Value + 1);
        }

        public static FSharpList<int> DefaultSizes => BufferSizes.PowerOfTwoSizes;

        public static FSharpList<int> BuildSizeSeries(FSharpOption<FSharpList<InfoTypes.CacheLevel>> cacheLevels)
        {
            // A missing or empty cache list falls back to the shared default sizes, since Max
            // below needs at least one element.
            if (cacheLevels == null || cacheLevels.Value.IsEmpty)
            {
                return DefaultSizes;
            }

            FSharpList<int> sizes = ListModule.Map(CacheLevelSelector, cacheLevels.Value);
            int largest = sizes.Max();

            // powers of two from 32 until two sizes lie beyond the largest cache
            FSharpList<int> series = FSharpList<int>.Empty;
            int size = 32;
            int beyondLargest = 0;
            // With a largest cache of 1024, the series runs 32…1024, 2048, 4096 and stops after
            // the second size above 1024. If largest is under 32, the result is [32, 64]. The size
            // > 0 check stops the loop if doubling overflows int.
            while (beyondLargest < 2 && size > 0)
            {
                series = ListModule.Append(series, FSharpList<int>.Cons(size, FSharpList<int>.Empty));
                if (size > largest)
                {
                    beyondLargest++;
                }
                size *= 2;
            }
            return series;
        }

        public static string BuildLatencyJson(string sizeList)
        {
            FSharpList<int> lengths;
            if (string.IsNullOrEmpty(sizeList))
            {
                lengths = DefaultSizes;
            }
            else
            {
                try
                {
                    // A single unparsable part, such as an empty part from a trailing comma, makes
                    // the whole list fall back to the defaults.
                    string[] parts = sizeList.Split(',', StringSplitOptions.None);
                    lengths = ListModule.OfArray(Array.ConvertAll(parts, part => LanguagePrimitives.ParseInt32(part)));
                }
                catch (Exception)
                {
                    lengths = DefaultSizes;
                }
            }

            try
            {
                // Latencies line up with lengths by position, so the transition index also refers
                // to a position in lengths.
                FSharpList<double> latencies = ListModule.Map(LatencyMapper, lengths);
                FSharpOption<int> dramTransitionIndex = FindDramTransitionIndex(latencies);
                LatencyExtra latencyJson = new LatencyExtra(latencies, dramTransitionIndex);
                return JsonConvert.SerializeObject(latencyJson, Extensions.SerializerSettings);
            }
            catch (Exception)
            {
                return "timeout";
            }
        }

        public static string ProbeDefaultSize()
        {
            try
            {
                // The native result is formatted with the current culture.
                return ProbeSize(GetBufferSize()).ToString();
            }
            catch (Exception)
            {
                return "timeout";
            }
        }

        public static TestTypes.SubResult[] SelectResults(TestTypes.Unit unit)
        {
            string name = unit.key;
            // Matching is ordinal and case-sensitive. Any other key, including a differently cased
            // one, reaches the ArgumentException below.
            if (string.Equals(name, "memorybandwidthtest"))
            {
                return RunSubTests(6, unit.key);
            }
            if (string.Equals(name, "l1memorybandwidthtest"))
            {
                return RunSubTests(7, unit.key);
            }
            if (string.Equals(name, "memorylatencytest"))
            {
                return RunSubTests(24, unit.key);
            }
            throw new ArgumentException("Unexpected name: " + name);
        }

        public static FSharpList<TestTypes.Unit> DefaultUnits => BufferSizes.MemoryTests;

        [Serializable]
        public sealed record LatencyExtra(FSharpList<double> latencies, FSharpOption<int> dramTransitionIndex)
            : IComparable<LatencyExtra>, IComparable
        {
            /// <summary>
            /// The latency lists are compared first, using F# structural ordering element by
            /// element. The transition index breaks ties, and a null argument sorts before this
            /// instance.
            /// </summary>
            public int CompareTo(LatencyExtra obj)
            {
                if (obj is null)
                {
                    return 1;
                }
                int result = LanguagePrimitives.GenericComparison(latencies, obj.latencies);
                if (result != 0)
                {
                    return result;
                }
                return LanguagePrimitives.GenericComparison(dramTransitionIndex, obj.dramTransitionIndex);
            }

            public int CompareTo(object obj)
            {
                // A null argument becomes a null record and yields 1. An argument of any other
                // type fails the cast.
                return CompareTo((LatencyExtra)obj);
            }
        }
    }

    [Serializable]
    public sealed record MetaState(string Key, string Value, FSharpOption<string> Note)
        : IComparable<MetaState>, IComparable
    {
        public int CompareTo(MetaState other)
        {
            if (other is null)
            {
                return 1;
            }
            // The ordering is by Key, then by Value, both compared by character code without
            // culture rules, then by Note using F# option ordering.
            int result = string.CompareOrdinal(Key, other.Key);
            if (result != 0)
            {
                return result;
            }
            result = string.CompareOrdinal(Value, other.Value);
            if (result != 0)
            {
                return result;
            }
            return LanguagePrimitives.GenericComparison(Note, other.Note);
        }

        public int CompareTo(object obj)
        {
            return CompareTo((MetaState)obj);
        }
    }
}
