using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
    // The pieces of the progress-reporting copy that did not survive: the ticker's start, update
    // and completion, one read step of the copy loop, the copy entry point and the file hash.
    public static partial class AiResources
    {
        internal sealed partial class ProgressTicker
        {
            /// <summary>Seconds of samples kept for the rate, and the least time between two ticks.</summary>
            private const double RateWindowSeconds = 5.0;
            private const double EmitIntervalSeconds = 0.5;

            internal ProgressTicker(FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress)
            {
                this.onProgress = onProgress;
                clock = Stopwatch.StartNew();
                gate = new object();
                samples = FSharpList<Tuple<double, long>>.Empty;
                lastSampleAt = 0.0;
                lastEmitAt = double.NegativeInfinity;
                lastPercent = -1;
            }

            /// <summary>
            /// Records a rate sample and reports when the percent rose or the emit interval passed.
            /// An unknown total (0) reports percent 0.
            /// </summary>
            internal void UpdateFromTotal(long copied, long total)
            {
                lock (gate)
                {
                    double now = clock.Elapsed.TotalSeconds;
                    samples = ListModule.Append(ListModule.Filter(FuncConvert.FromFunc<Tuple<double, long>, bool>(s => now - s.Item1 <= RateWindowSeconds), samples), ListModule.Singleton(Tuple.Create(now, copied)));
                    lastSampleAt = now;
                    int percent = total > 0L ? (int)Math.Min(100L, copied * 100L / total) : 0;
                    if (percent > lastPercent || now - lastEmitAt >= EmitIntervalSeconds)
                    {
                        Report(now, copied, total, percent);
                    }
                }
            }

            /// <summary>Reports the finished copy at 100 percent.</summary>
            internal void Complete(long total)
            {
                lock (gate)
                {
                    Report(clock.Elapsed.TotalSeconds, total, total, 100);
                }
            }
        }

        internal sealed partial class CopyLoopBody
        {
            /// <summary>Reads the next chunk and hands its size (None when the read was cancelled) on.</summary>
            public override FSharpAsync<Unit> Invoke(Unit unitVar)
            {
                Task<FSharpOption<int>> read = source.ReadAsync(buffer, 0, buffer.Length, ct).ContinueWith(TaskResultHelpers.TaskResultToOption, TaskScheduler.Default);
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(FSharpAsync.AwaitTask(read), new WriteChunkContinuation(dest, totalBytes, ct, buffer, ticker, copied, cancelled, eof));
            }
        }

        /// <summary>
        /// Copies source to dest in 1 MB chunks with progress ticks; true only when the copy ran to
        /// the end without being cancelled.
        /// </summary>
        internal static FSharpAsync<bool> CopyStreamWithProgressAsync(Stream source, Stream dest, long totalBytes, FSharpFunc<AiTypes.AiDownloadTick, Unit> onProgress, CancellationToken ct)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new CopyStreamWorkflow(source, dest, totalBytes, onProgress, ct));
        }

        /// <summary>Lower-case hex SHA-256 of the file.</summary>
        internal static string sha256(string path)
        {
            using FileStream stream = File.OpenRead(path);
            return Convert.ToHexString(SHA256.HashData(stream)).ToLowerInvariant();
        }
    }
}
