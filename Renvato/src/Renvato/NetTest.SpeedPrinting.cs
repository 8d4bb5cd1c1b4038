/*
 * Prints speed-test results to the console, either as indented human-readable sections or as one
 * JSON object per line. Throughput and the latency summary held in uploadLatencyBacking are
 * printed every time, while packet loss and UDP latency are printed only when their options hold a
 * value. Optional figures are FSharpOption values; from C#, None shows up as null, so each null
 * check tests for a missing value. Every method takes a trailing Unit parameter that carries no
 * data.
 */
using System;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using static Renvato.Net.SpeedCFTest;

namespace Renvato
{
    public static partial class NetTest
    {
        /// <summary>
        /// Writes the latency block from a summary that is always present. A missing average still
        /// prints an N/A line so the block always has an Avg row, while a missing median, range or
        /// jitter drops that row entirely. F1 rounds to one decimal, so 12.345 prints as 12.3 ms.
        /// </summary>
        internal static void PrintLatencySummary(LatencySummary summary, Unit unit)
        {
            Console.WriteLine("  Latency:");
            if (summary.averageMs != null)
                Console.WriteLine("    Avg:        {0:F1} ms", summary.averageMs.Value);
            else
                Console.WriteLine("    Avg:           N/A");
            if (summary.middleMs != null)
                Console.WriteLine("    Median:     {0:F1} ms", summary.middleMs.Value);
            // The range row needs both bounds; if either one is None, the row is left out.
            if (summary.minimumMs != null & summary.maximumMs != null)
                Console.WriteLine("    P25-P75:    {0:F1} - {1:F1} ms", summary.minimumMs.Value, summary.maximumMs.Value);
            if (summary.variationMs != null)
                Console.WriteLine("    Jitter:     {0:F1} ms", summary.variationMs.Value);
            Console.WriteLine();
        }

        /// <summary>
        /// Lays out the same rows as PrintLatencySummary, but unwraps the option first. The
        /// argument must therefore be Some; PrintSpeedResult checks for null before it calls this
        /// method.
        /// </summary>
        internal static void PrintOptionalLatencySummary(FSharpOption<LatencySummary> optionalSummary, Unit unit)
        {
            LatencySummary summary = optionalSummary.Value;
            Console.WriteLine("  Latency:");
            FSharpOption<double> average = summary.averageMs;
            if (average == null)
                Console.WriteLine("    Avg:           N/A");
            else
                Console.WriteLine("    Avg:        {0:F1} ms", average.Value);

            FSharpOption<double> median = summary.middleMs;
            if (median != null)
                Console.WriteLine("    Median:     {0:F1} ms", median.Value);

            FSharpOption<double> lower = summary.minimumMs;
            FSharpOption<double> upper = summary.maximumMs;
            if (lower != null && upper != null)
                Console.WriteLine("    P25-P75:    {0:F1} - {1:F1} ms", lower.Value, upper.Value);

            FSharpOption<double> jitter = summary.variationMs;
            if (jitter != null)
                Console.WriteLine("    Jitter:     {0:F1} ms", jitter.Value);

            Console.WriteLine();
        }

        /// <summary>
        /// Prints the throughput in Mbps, then the average and jitter from uploadLatencyBacking,
        /// then the optional packet-loss and UDP-latency sections, in that order.
        /// </summary>
        internal static void PrintSpeedResult(SpeedExternalCloudflareResult result, ThroughputSummary throughput, Unit unit)
        {
            Console.WriteLine("\nCloudflare:");
            Console.WriteLine("  Download:   {0:F1} Mbps", throughput.MbpsValue);
            Console.WriteLine();
            Console.WriteLine("\nCloudflare:");
            var value = result.uploadLatencyBacking.averageMs;
            if (value != null)
            {
                double num = value.Value;
                Console.WriteLine("    Avg:        {0:F1} ms", num);
            }
            else
            {
                Console.WriteLine("    Avg:           N/A");
            }

            var value2 = result.uploadLatencyBacking.variationMs;
            if (value2 != null)
            {
                double num = value2.Value;
                Console.WriteLine("    Jitter:     {0:F1} ms", num);
            }

            Console.WriteLine();
            // When packet loss is None, the whole section is skipped, including its heading. The
            // loss rate prints with one decimal followed by a percent sign.
            var value3 = result.packetLossBacking;
            if (value3 != null)
            {
                PacketLossResult value4 = value3.Value;
                Console.WriteLine("\n  Packet Loss:");
                Console.WriteLine("    Loss:       {0:F1}%", value4.LossRateValue);
                Console.WriteLine("    Sent:       {0}", value4.SentCountValue);
                Console.WriteLine("    Received:   {0}", value4.LostCountValue);
                Console.WriteLine();
            }

            // The UDP latency is optional and is passed still wrapped, so the option is unwrapped
            // inside PrintOptionalLatencySummary.
            var latencySummary = result.udpLatencyBacking;
            if (latencySummary != null)
            {
                // Null is passed as the Unit argument, since F# represents unit as null when
                // called from C#.
                PrintOptionalLatencySummary(latencySummary, null);
            }
        }

        /// <summary>
        /// Writes each record as the marker "##json##~" directly followed by a single-line JSON
        /// object. That gives two lines (throughput and uploadLatencyBacking latency) plus one more
        /// line each for packet loss and UDP latency when they are present. Each record's string
        /// argument comes from ResourceDecoder.LookupString.
        /// </summary>
        internal static void PrintSpeedResultAsJson(SpeedExternalCloudflareResult result, ThroughputSummary throughput, Unit unit)
        {
            var obj = new ThroughputRecord<long, long, double, string>(
                throughput.BytesValue,
                throughput.DurationMsValue,
                throughput.MbpsValue,
                ResourceDecoder.LookupString(-1293371786));
            Console.WriteLine("##json##~" + JsonConvert.SerializeObject(obj));
            LatencySummary download = result.uploadLatencyBacking;
            // The arguments follow the record's positional order: variation, loss rate, maximum,
            // average, median, minimum, the looked-up string, received count, sent count.
            var obj2 = new LatencyRecord<FSharpOption<double>, double, FSharpOption<double>, FSharpOption<double>, FSharpOption<double>, FSharpOption<double>, string, long, long>(
                download.variationMs,
                download.lossRate,
                download.maximumMs,
                download.averageMs,
                download.middleMs,
                download.minimumMs,
                ResourceDecoder.LookupString(-1293376394),
                download.receivedCount,
                download.sentCount);
            Console.WriteLine("##json##~" + JsonConvert.SerializeObject(obj2));
            var value = result.packetLossBacking;
            // Packet loss is optional here too; when it is None, no line is written for it.
            if (value != null)
            {
                PacketLossResult value2 = value.Value;
                var obj3 = new PacketLossRecord<double, string, int, int>(
                    value2.LossRateValue,
                    ResourceDecoder.LookupString(-1293376438),
                    value2.LostCountValue,
                    value2.SentCountValue);
                Console.WriteLine("##json##~" + JsonConvert.SerializeObject(obj3));
            }

            // The UDP latency record reuses the same record shape and argument order as the record
            // above, and it is written only when the option holds a value.
            var value3 = result.udpLatencyBacking;
            if (value3 != null)
            {
                LatencySummary value4 = value3.Value;
                var obj4 = new LatencyRecord<FSharpOption<double>, double, FSharpOption<double>, FSharpOption<double>, FSharpOption<double>, FSharpOption<double>, string, long, long>(
                    value4.variationMs,
                    value4.lossRate,
                    value4.maximumMs,
                    value4.averageMs,
                    value4.middleMs,
                    value4.minimumMs,
                    ResourceDecoder.LookupString(-1293376406),
                    value4.receivedCount,
                    value4.sentCount);
                Console.WriteLine("##json##~" + JsonConvert.SerializeObject(obj4));
            }
        }
    }
}
