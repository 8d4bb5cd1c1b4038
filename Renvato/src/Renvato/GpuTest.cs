/*
 * Wraps native GPU tests exported from nb.dll and turns their results into compact JSON or status
 * words for callers. Native calls return CTestResult by value; the JSON methods reshape it into
 * ComputeResult or memoryTestResult and serialize it with Extensions.SerializerSettings under
 * short property names. RunWithRetry runs an external command once per candidate size and moves to
 * the next size when the output filter reports "timeout" or the call throws. FrameTimingAverager
 * is one such filter: it parses frame timings from stdout and averages them, and it also stores
 * the raw caps text in a shared ref cell for the caller.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using FSharp.Json;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    public static partial class GpuTest
    {
        /// <summary>
        /// Each binding is matched to a native export by entry point name and uses the Cdecl
        /// convention, so the field order of CTestResult must match what the native side returns.
        /// </summary>
        [DllImport("nb.dll", EntryPoint = "b1", CallingConvention = CallingConvention.Cdecl)]
        public static extern CTestResult RunScaledTest(int iterations, ulong globalWorkSize);

        [DllImport("nb.dll", EntryPoint = "b2", CallingConvention = CallingConvention.Cdecl)]
        public static extern CTestResult RunMemoryReadTest(ulong globalWorkSize);

        [DllImport("nb.dll", EntryPoint = "b3", CallingConvention = CallingConvention.Cdecl)]
        public static extern CTestResult RunMemoryWriteTest(ulong globalWorkSize);

        [DllImport("nb.dll", EntryPoint = "b7", CallingConvention = CallingConvention.Cdecl)]
        public static extern CTestResult RunIterationTest(int iterations, ulong globalWorkSize);

        /// <summary>
        /// Reads and writes GpuTestPlans.IsEnabled directly, so this flag is shared with everything
        /// else that uses GpuTestPlans.
        /// </summary>
        public static bool IsVerbose
        {
            get { return GpuTestPlans.IsEnabled; }
            set { GpuTestPlans.IsEnabled = value; }
        }

        /// <summary>
        /// An F# None option arrives as null here, so a null gpus means no GPU list at all. The
        /// fallback is the first part's name when the list is non-empty and "OpenCL" otherwise.
        /// That fallback is returned when no part matches both the vendor and the device id.
        /// </summary>
        public static string FindGpuName(long id, FSharpOption<FSharpList<InfoTypes.GpuPart>> gpus)
        {
            string fallback;
            if (gpus != null && gpus.Value.Length > 0)
            {
                fallback = gpus.Value[0].Name;
            }
            else
            {
                fallback = "OpenCL";
            }

            if (gpus == null)
            {
                return fallback;
            }

            // The single long id is split into a vendor id and a device id, and the first part
            // matching both is used.
            Tuple<int, int> ids = Renvato.Helpers.Gpu.SplitVendorDevice(id);
            int vendorId = ids.Item1;
            int deviceId = ids.Item2;
            FSharpOption<InfoTypes.GpuPart> matchingPart = ListModule.TryFind(
                FuncConvert.FromFunc<InfoTypes.GpuPart, bool>(part => part.VendorId == vendorId && part.DeviceId == deviceId),
                gpus.Value);

            if (matchingPart != null)
            {
                return matchingPart.Value.Name;
            }

            return fallback;
        }

        /// <summary>
        /// Runs the scaled test with Fibonacci(step) iterations for steps 4 through 15, which gives
        /// 3, 5, 8 and so on up to 610. Runs stop early once one run takes more than 5 seconds or
        /// the total time passes the limit. For example, timeLimitSeconds 10 allows about 10000 ms
        /// overall.
        /// </summary>
        public static string RunTimedComputeJson(long timeLimitSeconds, ulong globalWorkSize)
        {
            try
            {
                double score = 0.0;
                long size = 0L;
                bool stop = false;
                Stopwatch total = new Stopwatch();
                total.Start();

                for (int step = 4; step < 16; step++)
                {
                    // The loop keeps counting to 16 but skips the remaining steps once stop is
                    // set.
                    if (stop)
                    {
                        continue;
                    }

                    int iterations = Fibonacci(step);
                    Stopwatch watch = new Stopwatch();
                    watch.Start();
                    CTestResult result = RunScaledTest(iterations, globalWorkSize);
                    watch.Stop();

                    // Each run overwrites score and size, so the JSON reports the last run that
                    // actually executed, not an aggregate.
                    score = result.IterationCount;
                    size = (long)result.SizeValue;

                    // Both checks happen after the run, so the run that crosses a limit still
                    // supplies the reported result.
                    if (watch.ElapsedMilliseconds > 5000L || total.ElapsedMilliseconds > timeLimitSeconds * 1000L)
                    {
                        stop = true;
                    }
                }

                ComputeResult computeResult = new ComputeResult(score, size);
                return JsonConvert.SerializeObject(computeResult, Formatting.None, Extensions.SerializerSettings);
            }
            catch (Exception ex)
            {
                // Any failure is logged to stderr and reported as score -1 with size 0 instead of
                // being thrown.
                Console.Error.WriteLine("{0}: {1}", ex.GetType().FullName, ex.Message);
                return JsonConvert.SerializeObject(new ComputeResult(-1.0, 0L), Formatting.None, Extensions.SerializerSettings);
            }
        }

        /// <summary>
        /// Sums the Score of ten OpenCL benchmark runs and divides with long division, so a total
        /// of 1005 gives 100. An exception in any run discards every run and returns the -1 result.
        /// </summary>
        public static string RunOpenClBenchmarkJson(ulong globalWorkSize)
        {
            try
            {
                long score = 0L;
                long size = 0L;
                int runs = 0;

                for (int i = 0; i < 10; i++)
                {
                    score = score + Gpu.OpenCL.RunBenchmark(globalWorkSize).Score;
                    runs = runs + 1;
                }

                if (runs > 0)
                {
                    score = score / runs;
                    // Size is reported as the requested work size, not a value measured by the
                    // benchmark.
                    size = (long)globalWorkSize;
                }

                ComputeResult computeResult = new ComputeResult(score, size);
                return JsonConvert.SerializeObject(computeResult, Formatting.None, Extensions.SerializerSettings);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("{0}: {1}", ex.GetType().FullName, ex.Message);
                return JsonConvert.SerializeObject(new ComputeResult(-1.0, 0L), Formatting.None, Extensions.SerializerSettings);
            }
        }

        /// <summary>
        /// Returns the larger of the two values, for example (5, 7) gives 7. It throws when both
        /// are zero or negative, for example (0, -3), which also keeps the cast to ulong from
        /// wrapping a negative number.
        /// </summary>
        internal static ulong MaxPositiveSize(int first, int second)
        {
            int maxVal = Math.Max(first, second);

            if (maxVal <= 0)
            {
                throw new Exception("Max value cannot be 0");
            }

            return (ulong)maxVal;
        }

        /// <summary>
        /// Runs the read test twice and the write test twice and keeps the larger IterationCount of
        /// each pair as "hd" and "dd". There is no catch here, so a non-positive pair throws to the
        /// caller instead of producing a -1 result.
        /// </summary>
        public static string RunMemoryTestJson(ulong globalWorkSize)
        {
            int firstHost = RunMemoryReadTest(globalWorkSize).IterationCount;
            ulong hostGlobalWorkSize = MaxPositiveSize(firstHost, RunMemoryReadTest(globalWorkSize).IterationCount);

            int firstDevice = RunMemoryWriteTest(globalWorkSize).IterationCount;
            ulong deviceGlobalWorkSize = MaxPositiveSize(firstDevice, RunMemoryWriteTest(globalWorkSize).IterationCount);

            memoryTestResult result = new memoryTestResult(hostGlobalWorkSize, deviceGlobalWorkSize);
            return JsonConvert.SerializeObject(result, Formatting.None, Extensions.SerializerSettings);
        }

        /// <summary>
        /// Any positive iteration count means "finished"; zero, a negative count or an exception
        /// all give "cancelled".
        /// </summary>
        public static string RunIterationTestMessage(int iterations, ulong globalWorkSize)
        {
            try
            {
                CTestResult result = RunIterationTest(iterations, globalWorkSize);

                if (result.IterationCount > 0)
                {
                    return "finished";
                }

                return "cancelled";
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("{0}: {1}", ex.GetType().FullName, ex.Message);
                return "cancelled";
            }
        }

        /// <summary>
        /// Keys are compared exactly and case-sensitively, and any other key throws
        /// ArgumentException.
        /// </summary>
        public static TestTypes.SubResult[] SelectSubResults(TestTypes.Unit unit)
        {
            string key = unit.key;

            if (string.Equals(key, "fibonacci"))
            {
                return FibonacciSubResults();
            }

            if (string.Equals(key, "memory"))
            {
                return MemorySubResults();
            }

            if (string.Equals(key, "compute"))
            {
                return ComputeSubResults();
            }

            throw new ArgumentException("Unknown measurement: " + key);
        }

        /// <summary>
        /// Each plan property forwards to a GpuTestPlans list: Core gives GpuFullUnits, Extended
        /// gives GpuQuickUnits, Stress gives GpuMinimalUnits and Soak gives GpuSingleUnit.
        /// </summary>
        public static FSharpList<TestTypes.Unit> CoreTestUnits
        {
            get { return GpuTestPlans.GpuFullUnits; }
        }

        public static FSharpList<TestTypes.Unit> ExtendedTestUnits
        {
            get { return GpuTestPlans.GpuQuickUnits; }
        }

        public static FSharpList<TestTypes.Unit> StressTestUnits
        {
            get { return GpuTestPlans.GpuMinimalUnits; }
        }

        public static FSharpList<TestTypes.Unit> SoakTestUnits
        {
            get { return GpuTestPlans.GpuSingleUnit; }
        }

        /// <summary>
        /// Uses plain double recursion, so the cost grows exponentially with n. The callers in this
        /// class pass only 4 to 15.
        /// </summary>
        internal static int Fibonacci(int n)
        {
            switch (n)
            {
                case 0:
                case 1:
                    return n;
                default:
                    return Fibonacci(n - 1) + Fibonacci(n - 2);
            }
        }

        /// <summary>
        /// Tries each size in order by recursing on the tail of the list. When the list is empty,
        /// the command runs once more with only the base args, and any exception from that final
        /// run reaches the caller. The filter decides the result: the text "timeout" moves on to
        /// the next size, and any other text is returned as is.
        /// </summary>
        internal static string RunWithRetry<T>(
            InfoTypes.SystemInfo info,
            long id,
            FSharpList<string> args,
            string path,
            FSharpFunc<string, string> filter,
            FSharpList<T> sizes)
        {
            if (sizes.IsEmpty)
            {
                return RunnerExternal.RunCommand(path, args, TimeoutPolicy.ShortTimeout, filter);
            }

            T size = sizes.Head;
            FSharpList<T> rest = sizes.Tail;
            string gpuName = FindGpuName(id, info.GpuParts);

            string sizeText;
            // Formattable sizes use the invariant culture, so a decimal size is written with '.'
            // whatever the machine locale.
            if (size is IFormattable formattable)
            {
                sizeText = formattable.ToString(null, CultureInfo.InvariantCulture) ?? string.Empty;
            }
            else if (size == null)
            {
                sizeText = string.Empty;
            }
            else
            {
                sizeText = size.ToString() ?? string.Empty;
            }

            // Append builds a new list, so the base args are reused unchanged on each retry and
            // extra arguments never pile up.
            FSharpList<string> fullArgs = ListModule.Append(
                args,
                ListModule.OfArray(new[]
                {
                    "Cruncher",
                    sizeText,
                    "--id",
                    id.ToString(null, CultureInfo.InvariantCulture),
                    "--cpu",
                    gpuName
                }));

            try
            {
                string output = RunnerExternal.RunCommand(path, fullArgs, TimeoutPolicy.ShortTimeout, filter);

                if (string.Equals(output, "timeout"))
                {
                    return RunWithRetry(info, id, args, path, filter, rest); // try other
                }

                return output; // execution ok
            }
            catch (Exception)
            {
                return RunWithRetry(info, id, args, path, filter, rest); // try other
            }
        }

        /// <summary>
        /// Quick mode passes three fixed arguments; the full mode passes seven, ending with the id
        /// formatted in the current culture, unlike RunWithRetry. The command runs under the medium
        /// timeout with RunnerOutputTransform as the filter, and any exception returns a fixed
        /// looked-up string.
        /// </summary>
        internal static string RunExternalCommand(long id, bool quick)
        {
            try
            {
                FSharpList<string> args;
                if (quick)
                {
                    args = ListModule.OfArray(new[]
                    {
                        ResourceDecoder.LookupString(-1293182094),
                        ResourceDecoder.LookupString(-1293195363),
                        ResourceDecoder.LookupString(-1293407803)
                    });
                }
                else
                {
                    args = ListModule.OfArray(new[]
                    {
                        ResourceDecoder.LookupString(-1293182094),
                        ResourceDecoder.LookupString(-1293195363),
                        ResourceDecoder.LookupString(-1293407950),
                        ResourceDecoder.LookupString(-1293195382),
                        ResourceDecoder.LookupString(-1293407942),
                        ResourceDecoder.LookupString(-1293182106),
                        id.ToString()
                    });
                }

                return RunnerExternal.RunCommand(RunnerExternal.PrimaryText, args, TimeoutPolicy.MediumTimeout, RunnerOutputTransform.Instance);
            }
            catch (Exception)
            {
                return ResourceDecoder.LookupString(-1293407965);
            }
        }

        /// <summary>
        /// Return type of the native calls, so its field order must match the native struct. The
        /// fields are internal and exposed only through read-only properties.
        /// </summary>
        [Serializable]
        public struct CTestResult
        {
            internal int IterationCount;
            internal ulong SizeValue;

            public int Iterations
            {
                get { return IterationCount; }
            }

            public ulong Size
            {
                get { return SizeValue; }
            }
        }

        /// <summary>
        /// Serialized by Newtonsoft under the short names "v" for score and "g" for size.
        /// </summary>
        [Serializable]
        public sealed class ComputeResult
        {
            public ComputeResult(double score, long size)
            {
                Score = score;
                Size = size;
            }

            [JsonProperty("v")]
            public double Score { get; }

            [JsonProperty("g")]
            public long Size { get; }
        }

        /// <summary>
        /// Record shape read by FSharp.Json, with the keys "t", "n" and "b", for one frame sample
        /// in the caps output.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class FrameTimings
        {
            public FrameTimings(double frameTime, int frameNumber, int sampleNumber)
            {
                FrameTime = frameTime;
                FrameNumber = frameNumber;
                SampleNumber = sampleNumber;
            }

            [JsonField("t")]
            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public double FrameTime { get; }

            [JsonField("n")]
            [CompilationMapping(SourceConstructFlags.Field, 1)]
            public int FrameNumber { get; }

            [JsonField("b")]
            [CompilationMapping(SourceConstructFlags.Field, 2)]
            public int SampleNumber { get; }
        }

        /// <summary>
        /// Wraps a bare JSON array in an object with a "timings" field so FSharp.Json can read it
        /// as a record.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.RecordType)]
        public sealed class FrameTimingsObj
        {
            public FrameTimingsObj(FSharpList<FrameTimings> timings)
            {
                this.timings = timings;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0)]
            public FSharpList<FrameTimings> timings { get; }
        }

        /// <summary>
        /// Serialized with "hd" for the read-test value and "dd" for the write-test value.
        /// </summary>
        [Serializable]
        public sealed class memoryTestResult
        {
            internal ulong HostMemoryValue;
            internal ulong DeviceMemoryValue;

            public memoryTestResult(ulong hostMemory, ulong deviceMemory)
            {
                HostMemoryValue = hostMemory;
                DeviceMemoryValue = deviceMemory;
            }

            [JsonProperty("hd")]
            public ulong HostMemory
            {
                get { return HostMemoryValue; }
            }

            [JsonProperty("dd")]
            public ulong DeviceMemory
            {
                get { return DeviceMemoryValue; }
            }
        }

        /// <summary>
        /// Output filter used with RunWithRetry. A line starting with "SUBSCORE 2:" makes it return
        /// "timeout" so the next size is tried. Otherwise the text after the first "USED CAPS:"
        /// line is read as a JSON array of frame timings, and their mean FrameTime is returned
        /// rounded to two decimals. For example, times 16.0 and 17.5 give 33.5 / 2, which is
        /// "16.75". With no caps line it returns "0".
        /// </summary>
        [Serializable]
        internal sealed class FrameTimingAverager : FSharpFunc<string, string>
        {
            /// <summary>
            /// Ref cell shared with the code that created the filter, which reads the raw caps text
            /// back after the command finishes.
            /// </summary>
            public FSharpRef<FSharpOption<string>> extra;

            internal FrameTimingAverager(FSharpRef<FSharpOption<string>> extra)
            {
                this.extra = extra;
            }

            public override string Invoke(string stdout)
            {
                string[] lines = stdout.Split(new[] { '\n' });

                if (lines.Any(line => line.StartsWith("SUBSCORE 2:")))
                {
                    return "timeout";
                }

                string capsLine = Array.Find(lines, line => line.StartsWith("USED CAPS:"));
                if (capsLine != null)
                {
                    // The raw caps text is stored before parsing, so it is kept even when
                    // deserialization or the empty check throws. Substring(10) skips exactly the
                    // ten characters of "USED CAPS:".
                    extra.contents = FSharpOption<string>.Some(capsLine.Substring(10));

                    FrameTimingsObj gpuDevices = Json.deserializeEx<FrameTimingsObj>(
                        JsonConfig.create(null, null, null, null, null, null),
                        string.Concat("{ \"timings\": ", capsLine.Substring(10), " }"));

                    FSharpList<FrameTimings> timings = gpuDevices.timings;
                    // An empty timings array throws instead of dividing by zero.
                    if (timings.IsEmpty)
                    {
                        throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputSequenceEmptyString, "timings");
                    }

                    double sum = 0.0;
                    int length = 0;
                    foreach (FrameTimings current in timings)
                    {
                        sum = sum + current.FrameTime;
                        length = length + 1;
                    }

                    // Formatted with the invariant culture, so the average always uses '.' as the
                    // decimal separator.
                    return Math.Round(sum / length, 2).ToString(null, CultureInfo.InvariantCulture);
                }

                return "0";
            }
        }

        /// <summary>
        /// Singleton filter that passes command output through RunnerExternal.FilterOutput, the
        /// same as RunnerOutputTransform.
        /// </summary>
        [Serializable]
        internal sealed class RunnerLineTransform : FSharpFunc<string, string>
        {
            internal static readonly RunnerLineTransform Instance = new RunnerLineTransform();

            internal RunnerLineTransform()
            {
            }

            public override string Invoke(string output)
            {
                return RunnerExternal.FilterOutput(output);
            }
        }

        /// <summary>
        /// Singleton filter that RunExternalCommand passes to RunCommand, so its output goes
        /// through RunnerExternal.FilterOutput.
        /// </summary>
        [Serializable]
        internal sealed class RunnerOutputTransform : FSharpFunc<string, string>
        {
            internal static readonly RunnerOutputTransform Instance = new RunnerOutputTransform();

            internal RunnerOutputTransform()
            {
            }

            public override string Invoke(string output)
            {
                return RunnerExternal.FilterOutput(output);
            }
        }
    }
}
