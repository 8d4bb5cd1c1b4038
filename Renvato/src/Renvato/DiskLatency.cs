using System;
using System.Diagnostics;
using Microsoft.FSharp.Collections;

namespace Renvato
{
    /// <summary>
    /// Per-disk latency from the Windows PhysicalDisk counters (the module was lost; written from
    /// its caller DeviceSensors.CollectAllReadings and the counter cache it left behind,
    /// PerformanceCounterCache). The counters of each disk are created once and kept, so each read
    /// averages over the time since the previous one; other systems report no disks.
    /// </summary>
    public static class DiskLatency
    {
        /// <summary>One read of a disk's counters: seconds per read, seconds per write, queue length.</summary>
        public sealed class Counters
        {
            public Counters(double readSeconds, double writeSeconds, double queueLength)
            {
                ReadSeconds = readSeconds;
                WriteSeconds = writeSeconds;
                QueueLength = queueLength;
            }

            public double ReadSeconds { get; }
            public double WriteSeconds { get; }
            public double QueueLength { get; }
        }

        internal static PerformanceCounter[] CreateCounters(string instance) => new[]
        {
            new PerformanceCounter("PhysicalDisk", "Avg. Disk sec/Read", instance, true),
            new PerformanceCounter("PhysicalDisk", "Avg. Disk sec/Write", instance, true),
            new PerformanceCounter("PhysicalDisk", "Current Disk Queue Length", instance, true),
        };

        /// <summary>
        /// (name, value, unit) for every physical disk: read and write latency in milliseconds and
        /// the queue length. Empty off Windows or when the counters cannot be read.
        /// </summary>
        public static FSharpList<Tuple<string, double, string>> ReadLatencies()
        {
            if (!OperatingSystem.IsWindows())
            {
                return FSharpList<Tuple<string, double, string>>.Empty;
            }
            try
            {
                FSharpList<Tuple<string, double, string>> values = FSharpList<Tuple<string, double, string>>.Empty;
                string[] instances = new PerformanceCounterCategory("PhysicalDisk").GetInstanceNames();
                Array.Sort(instances, StringComparer.Ordinal);
                for (int i = instances.Length - 1; i >= 0; i--)
                {
                    string instance = instances[i];
                    if (instance == "_Total")
                    {
                        continue;
                    }
                    PerformanceCounter[] counters = PerformanceCounterCache.CounterInstances.GetOrAdd(instance, CreateCounters);
                    Counters read = new Counters(counters[0].NextValue(), counters[1].NextValue(), counters[2].NextValue());
                    PerformanceCounterCache.LatencySnapshots[instance] = new Tuple<Counters, DateTime>(read, DateTime.UtcNow);
                    values = FSharpList<Tuple<string, double, string>>.Cons(new Tuple<string, double, string>(instance + " read latency", read.ReadSeconds * 1000.0, "ms"),
                        FSharpList<Tuple<string, double, string>>.Cons(new Tuple<string, double, string>(instance + " write latency", read.WriteSeconds * 1000.0, "ms"),
                        FSharpList<Tuple<string, double, string>>.Cons(new Tuple<string, double, string>(instance + " queue length", read.QueueLength, string.Empty), values)));
                }
                return values;
            }
            catch (Exception)
            {
                return FSharpList<Tuple<string, double, string>>.Empty;
            }
        }
    }
}
