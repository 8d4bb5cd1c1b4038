using System;
using System.Linq;
using Microsoft.FSharp.Core;

namespace Renvato.Net
{
    // BuildLatencySummary did not survive; written from its three callers and the LatencySummary
    // record (sent, received, loss percent, min, max, mean, median, standard deviation, jitter,
    // the samples and their timestamps).
    public static partial class SpeedCFTest
    {
        internal static LatencySummary BuildLatencySummary(long sent, long received, double[] samples, long[] timestamps)
        {
            double lossPercent = sent > 0 ? Math.Max(0.0, (double)(sent - received) / sent * 100.0) : 0.0;
            if (samples.Length == 0)
                return new LatencySummary(sent, received, lossPercent, null, null, null, null, null, null, samples, timestamps);
            double[] sorted = samples.OrderBy(x => x).ToArray();
            double mean = samples.Average();
            double median = sorted.Length % 2 == 1 ? sorted[sorted.Length / 2] : (sorted[sorted.Length / 2 - 1] + sorted[sorted.Length / 2]) / 2.0;
            double stddev = Math.Sqrt(samples.Sum(x => (x - mean) * (x - mean)) / samples.Length);
            // Jitter is the mean absolute difference of consecutive samples, in arrival order.
            FSharpOption<double> jitter = samples.Length > 1
                ? FSharpOption<double>.Some(Enumerable.Range(1, samples.Length - 1).Average(i => Math.Abs(samples[i] - samples[i - 1])))
                : null;
            return new LatencySummary(sent, received, lossPercent, FSharpOption<double>.Some(sorted[0]), FSharpOption<double>.Some(sorted[sorted.Length - 1]),
                FSharpOption<double>.Some(mean), FSharpOption<double>.Some(median), FSharpOption<double>.Some(stddev), jitter, samples, timestamps);
        }
    }
}
