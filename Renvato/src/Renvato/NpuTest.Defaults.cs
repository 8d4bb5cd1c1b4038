// NpuTest's pieces that were missing, written from their callers in NpuTest.cs: its defaults (unit
// list, placeholder results, download limits), sample rounding, the detail record, the runtime
// download with its stall watchdog, and the NPU fields read from the system info.
using System;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    internal static class BenchmarkDefaults
    {
        // The one step RunBenchmarkSuite runs; its run time is not in this tree (0).
        internal static readonly FSharpList<TestTypes.Unit> DefaultUnits =
            ListModule.OfArray(new[] { new TestTypes.Unit(TestTypes.Group.Npu, ResourceDecoder.LookupString(-1293263487), 0) });

        // The four sub-results RunNpuTool gives, each as the -1 placeholder.
        internal static TestTypes.SubResult[] BenchmarkSubResults => new[]
        {
            NpuTest.CreateNpuResult(ResourceDecoder.LookupString(-1293228367)),
            NpuTest.CreateNpuResult(ResourceDecoder.LookupString(-1293228384)),
            NpuTest.CreateNpuResult(ResourceDecoder.LookupString(-1293228394)),
            NpuTest.CreateNpuResult(ResourceDecoder.LookupString(-1293228406)),
        };

        // The download limits were not in this tree; chosen here. ShortTimeout is the wait for the
        // first progress tick, LongTimeout the longest gap between ticks.
        internal static readonly TimeSpan ShortTimeout = TimeSpan.FromMinutes(2.0);
        internal static readonly TimeSpan LongTimeout = TimeSpan.FromMinutes(5.0);
    }

    /// <summary>The NPU's name (as the system info reports it) and driver version.</summary>
    public sealed class NpuInfoFields
    {
        public NpuInfoFields(FSharpOption<string> name, string driverVersion)
        {
            Name = name;
            DriverVersion = driverVersion;
        }

        public FSharpOption<string> Name { get; }
        public string DriverVersion { get; }
    }

    public static class SystemInfoNpu
    {
        // InfoTypes.SystemInfo keeps the NPU as its readable name only, so no driver version.
        extension(InfoTypes.SystemInfo info)
        {
            public NpuInfoFields NpuInfo => new NpuInfoFields(info.partStrings.Npu, string.Empty);
        }
    }

    public static partial class NpuTest
    {
        /// <summary>Validity flag, sample count and error count of one group, for its detail JSON.</summary>
        [Serializable]
        internal sealed class OptionTuple<T1, T2, T3>
        {
            internal OptionTuple(T1 isValid, T2 sampleCount, T3 errorCount)
            {
                IsValid = isValid;
                SampleCount = sampleCount;
                ErrorCount = errorCount;
            }

            [JsonProperty("fb")]
            public T1 IsValid { get; }

            [JsonProperty("n")]
            public T2 SampleCount { get; }

            [JsonProperty("nq")]
            public T3 ErrorCount { get; }
        }

        /// <summary>Each sample rounded to 2 decimals, as the averages are.</summary>
        internal static double[] RoundSamples(double[] samples) =>
            Array.ConvertAll(samples, sample => Math.Round(sample, 2));

        internal static void ReportDownloadProgress(int sequence)
        {
            Console.Error.Write(".");
        }

        /// <summary>
        /// Downloads the runtime files: the first tick must come within downloadTimeout, and each
        /// tick gives another stallTimeout. The install folder, or None on an error, a stall or
        /// cancellation.
        /// </summary>
        internal static FSharpOption<string> DownloadResources(
            OptimizedClosures.FSharpFunc<FSharpFunc<AiTypes.AiDownloadTick, Unit>, CancellationToken, FSharpAsync<FSharpResult<string, string>>> download,
            TimeSpan stallTimeout, TimeSpan downloadTimeout, CancellationToken cancellationToken)
        {
            using CancellationTokenSource stall = new CancellationTokenSource(downloadTimeout);
            using CancellationTokenSource linked = CancellationTokenSource.CreateLinkedTokenSource(stall.Token, cancellationToken);
            try
            {
                FSharpResult<string, string> result = FSharpAsync.RunSynchronously(
                    download.Invoke(new StallWatchdogHandler(stallTimeout, stall), linked.Token), null, FSharpOption<CancellationToken>.Some(linked.Token));
                return result.IsOk ? FSharpOption<string>.Some(result.ResultValue) : null;
            }
            catch (OperationCanceledException)
            {
                return null;
            }
        }
    }
}
