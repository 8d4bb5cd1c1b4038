using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Renvato.Tests.Vdi;

namespace Renvato
{
    public static partial class VdiTest
    {
        /// Sends the probe key once a second and records each emission time until cancelled.
        internal static async Task InputRunWorkflow(Tests.Vdi.Platform.InputSimulator input, LatencyTracker.LatencyTrackerState latencyTracker, DateTime baseTime, Stopwatch clock, CancellationToken ct)
        {
            while (!ct.IsCancellationRequested)
            {
                // The delay takes no token, so cancellation can take up to a second to end the
                // loop.
                await Task.Delay(1000);
                // Rechecked after the delay, since cancellation may arrive during the wait and
                // must not produce one more press.
                if (!ct.IsCancellationRequested)
                {
                    // The timestamp is taken before the key is sent, so the recorded emit time
                    // never includes the cost of SendKeyPress itself.
                    var emitTimestamp = baseTime + clock.Elapsed;
                    input.SendKeyPress(Tests.Vdi.Platform.VirtualKey.VK_F13);
                    LatencyTracker.RecordEmit(latencyTracker, emitTimestamp);
                }
            }
        }

        /// Squared distance of a sample from the mean, used for the latency variance.
        internal static Func<double, double> SquaredDeviationFromMean(double avg) =>
            value => Math.Pow(value - avg, 2.0);
    }
}
