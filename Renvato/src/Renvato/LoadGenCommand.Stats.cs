using System;
using Microsoft.FSharp.Collections;

namespace Renvato;

public static partial class LoadGenCommand
{
    internal sealed partial class StatsCollector
    {
        internal StatsCollector(bool enableLiveOutput, double outputIntervalMs)
        {
            this.enableLiveOutput = enableLiveOutput;
            stats = MapModule.Empty<int, Core.Services.LoadGen.Controller.CoreStats>();
            lockObj = new object();
            lastOutputTime = DateTime.MinValue;
            this.outputIntervalMs = outputIntervalMs;
        }

        /// <summary>
        /// Keeps the latest statistics of the core. With live output on, writes one summary row per core
        /// (FormatStatsSummary) at most once per output interval.
        /// </summary>
        internal void Record(Core.Services.LoadGen.Controller.CoreStats coreStats)
        {
            lock (lockObj)
            {
                stats = stats.Add(coreStats.CoreIndex, coreStats);
                DateTime now = DateTime.UtcNow;
                if (enableLiveOutput && (now - lastOutputTime).TotalMilliseconds >= outputIntervalMs)
                {
                    lastOutputTime = now;
                    foreach (var entry in stats)
                    {
                        Console.WriteLine(FormatStatsSummary(entry.Value));
                    }
                }
            }
        }
    }
}
