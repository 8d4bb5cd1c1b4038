/*
 * Turns finished network speed and DNS test data into console reports, JSON trace logs, state
 * updates and result records. The Cloudflare report and intermediate phase output go to standard
 * output. BuildNetTestResult saves the raw runs if a path is given, picks the fastest run for the
 * trace log, and averages all runs for the state store and the returned record. The DNS helpers
 * read a JSON settings string into a tuple, falling back to defaults. The two comparers order DNS
 * configurations field by field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using static Renvato.TestTypes;
using Unit = Microsoft.FSharp.Core.Unit;
using static Renvato.Net.SpeedTest;
using DnsServerInfo = Renvato.Net.DnsTest.DnsServerInfo;
using ThroughputInfo = ThroughputRecord<long, long, double,
    Microsoft.FSharp.Core.FSharpOption<double>,
    Microsoft.FSharp.Core.FSharpOption<double>,
    Microsoft.FSharp.Core.FSharpOption<double>>;
using LatencyInfo = LatencyRecord<
    Microsoft.FSharp.Core.FSharpOption<double>,
    Microsoft.FSharp.Core.FSharpOption<double>,
    long, double[], long>;
using ServerInfo = ServerRecord<
    Microsoft.FSharp.Core.FSharpOption<int>,
    Microsoft.FSharp.Core.FSharpOption<string>,
    Microsoft.FSharp.Core.FSharpOption<string>,
    Microsoft.FSharp.Core.FSharpOption<string>,
    Microsoft.FSharp.Core.FSharpOption<string>,
    Microsoft.FSharp.Core.FSharpOption<string>,
    Microsoft.FSharp.Core.FSharpOption<string>>;
using SpeedLogInfo = SpeedLogRecord<
    ThroughputRecord<long, long, double,
        Microsoft.FSharp.Core.FSharpOption<double>,
        Microsoft.FSharp.Core.FSharpOption<double>,
        Microsoft.FSharp.Core.FSharpOption<double>>,
    LatencyRecord<
        Microsoft.FSharp.Core.FSharpOption<double>,
        Microsoft.FSharp.Core.FSharpOption<double>,
        long, double[], long>,
    Microsoft.FSharp.Core.FSharpOption<ServerRecord<
        Microsoft.FSharp.Core.FSharpOption<int>,
        Microsoft.FSharp.Core.FSharpOption<string>,
        Microsoft.FSharp.Core.FSharpOption<string>,
        Microsoft.FSharp.Core.FSharpOption<string>,
        Microsoft.FSharp.Core.FSharpOption<string>,
        Microsoft.FSharp.Core.FSharpOption<string>,
        Microsoft.FSharp.Core.FSharpOption<string>>>,
    Renvato.Net.SpeedTest.TestResult[],
    ThroughputRecord<long, long, double,
        Microsoft.FSharp.Core.FSharpOption<double>,
        Microsoft.FSharp.Core.FSharpOption<double>,
        Microsoft.FSharp.Core.FSharpOption<double>>>;

namespace Renvato;

public static partial class NetTest
{
    /// <summary>
    /// Prints the throughput line first and always. Each optional metric after it is printed only
    /// when its F# option is Some, because None arrives as null in C#.
    /// </summary>
    internal static void PrintCloudflareSpeedReport(
        SpeedExternalCloudflareResult result,
        Net.SpeedCFTest.ThroughputSummary throughput,
        Unit unitVar)
    {
        // Builds a typed F# printf format from the looked-up text and applies the value. The
        // looked-up format must contain exactly one placeholder that matches a double, or the
        // printf machinery rejects it.
        void PrintDouble(string format, double value) =>
            PrintfModule.PrintFormatLineToTextWriter(
                    Console.Out,
                    new PrintfFormat<FSharpFunc<double, Unit>, TextWriter, Unit, Unit, double>(format))
                .Invoke(value);

        // Same as PrintDouble, but the format's single placeholder must match an int.
        void PrintInt(string format, int value) =>
            PrintfModule.PrintFormatLineToTextWriter(
                    Console.Out,
                    new PrintfFormat<FSharpFunc<int, Unit>, TextWriter, Unit, Unit, int>(format))
                .Invoke(value);

        PrintDouble(ResourceDecoder.LookupString(-1293331833), throughput.MbpsValue);

        FSharpOption<double> uploadMin = result.uploadLatencyBacking.minimumMs;
        if (uploadMin != null)
        {
            PrintDouble(ResourceDecoder.LookupString(-1293331741), uploadMin.Value);
        }

        FSharpOption<double> uploadVariation = result.uploadLatencyBacking.variationMs;
        if (uploadVariation != null)
        {
            PrintDouble(ResourceDecoder.LookupString(-1293331775), uploadVariation.Value);
        }

        // All three packet-loss lines print together, and only when a packet-loss result exists.
        FSharpOption<Net.SpeedCFTest.PacketLossResult> packetLoss = result.packetLossBacking;
        if (packetLoss != null)
        {
            Net.SpeedCFTest.PacketLossResult loss = packetLoss.Value;
            PrintDouble(ResourceDecoder.LookupString(-1293331931), loss.LossRateValue);
            PrintInt(ResourceDecoder.LookupString(-1293331956), loss.SentCountValue);
            PrintInt(ResourceDecoder.LookupString(-1293331860), loss.LostCountValue);
        }

        // Inside the UDP latency summary, each of the three figures is checked separately, so any
        // of them can be missing on its own.
        FSharpOption<Net.SpeedCFTest.LatencySummary> udpLatency = result.udpLatencyBacking;
        if (udpLatency != null)
        {
            Net.SpeedCFTest.LatencySummary summary = udpLatency.Value;

            if (summary.minimumMs != null)
            {
                PrintDouble(ResourceDecoder.LookupString(-1293331024), summary.minimumMs.Value);
            }

            if (summary.middleMs != null)
            {
                PrintDouble(ResourceDecoder.LookupString(-1293331053), summary.middleMs.Value);
            }

            if (summary.variationMs != null)
            {
                PrintDouble(ResourceDecoder.LookupString(-1293330960), summary.variationMs.Value);
            }
        }
    }

    /// <summary>
    /// The results array must be non-empty, because ArrayModule.MaxBy and Enumerable.Average both
    /// throw on an empty array. For example, runs with downloads of 100, 200 and 300 Mbps pick the
    /// 300 run for the trace log and report 200 as the average download.
    /// </summary>
    internal static FSharpOption<NetTestResultData> BuildNetTestResult(
        FSharpOption<string> outputPath,
        FSharpList<SensorData> sensorData,
        TestResult[] results,
        Unit unitVar)
    {
        if (outputPath != null)
        {
            // The raw runs are written before anything else is computed, so they are saved even if
            // a later step throws.
            SaveTestResults(outputPath, results, null);
        }

        List<SubResult> subResults = new List<SubResult>();
        // Each run is visited together with its index. The collector receives the sensor data and
        // the shared subResults list, which later becomes the record's sub-results.
        ArrayModule.IterateIndexed<TestResult>(new SpeedTestCollector(sensorData, subResults), results);

        TestResult best = ArrayModule.MaxBy<TestResult, double>(
            FuncConvert.FromFunc<TestResult, double>(it => it.DownloadMbps), results);

        // The region is found by matching the best run against the Regions list. If nothing
        // matches, the host stays None in the trace log.
        FSharpOption<Region> region = ListModule.TryFind<Region>(new RegionMatcher(best), Regions);
        FSharpOption<string> host = region != null
            ? FSharpOption<string>.Some(new Uri(region.Value.Url).Host)
            : null;

        // The compact trace log describes only the best run. Both throughput entries carry zero
        // counts and no optional figures, and the latency record puts the best run's latency in
        // both optional slots. The full results array is embedded as is.
        string traceLog = JsonConvert.SerializeObject(
            new SpeedLogInfo(
                new ThroughputInfo(0L, 0L, best.DownloadMbps, null, null, null),
                new LatencyInfo(
                    FSharpOption<double>.Some(best.LatencyMs),
                    FSharpOption<double>.Some(best.LatencyMs),
                    0L,
                    Array.Empty<double>(),
                    0L),
                FSharpOption<ServerInfo>.Some(new ServerInfo(
                    null, null, null, null,
                    FSharpOption<string>.Some(best.Region),
                    FSharpOption<string>.Some(best.Server),
                    host)),
                results,
                new ThroughputInfo(0L, 0L, best.UploadMbps, null, null, null)),
            Newtonsoft.Json.Formatting.None,
            Extensions.SerializerSettings);

        // The averages cover every run, not just the best one, so the state update and the
        // returned record can differ from the trace log.
        double avgLatency = results.Average(it => it.LatencyMs);
        double avgDownload = results.Average(it => it.DownloadMbps);
        double avgUpload = results.Average(it => it.UploadMbps);

        // The phase update carries only the three averages. Every other optional slot is left
        // None.
        State.store.Dispatch(State.Actions.NewNetSpeedPhase(new State.NetSpeedPhaseAction(
            ResourceDecoder.LookupString(-1293378242),
            FSharpOption<double>.Some(avgDownload),
            FSharpOption<double>.Some(avgUpload),
            FSharpOption<double>.Some(avgLatency),
            null, null, null, null)));

        // The same averages go into the returned record, next to the trace log and the collected
        // sub-results.
        return FSharpOption<NetTestResultData>.Some(new NetTestResultData(
            ResourceDecoder.LookupString(-1293257171),
            traceLog,
            subResults.ToArray(),
            ResourceDecoder.LookupString(-1293238827),
            null,
            FSharpOption<double>.Some(avgLatency),
            null,
            FSharpOption<double>.Some(avgDownload),
            FSharpOption<double>.Some(avgUpload),
            null, null, null, null, null, null, null, null, null));
    }

    /// <summary>
    /// Serializes compactly and passes the text through RunnerExternal.FormatOutput. Flushing
    /// straight after writing pushes each phase to the output stream without waiting for a buffer
    /// to fill.
    /// </summary>
    internal static void PrintPhaseIntermediate(SpeedPhaseIntermediate result)
    {
        string log = JsonConvert.SerializeObject(result, Newtonsoft.Json.Formatting.None, Extensions.SerializerSettings);
        string processed = RunnerExternal.FormatOutput(log);
        Console.Out.WriteLine(processed);
        Console.Out.Flush();
    }

    /// <summary>
    /// Wraps an EmptyTestResultAsync built with null into an F# async that yields an optional
    /// TestResult.
    /// </summary>
    internal static FSharpAsync<FSharpOption<TestResult>> MakeEmptyTestResultAsync(Exception exn) =>
        AsyncPrimitives.MakeAsync<FSharpOption<TestResult>>(new EmptyTestResultAsync(null));

    /// <summary>
    /// Returns servers, useIps, compare, domains, shuffle, tcpTimeout and alpnBufSize, in that
    /// order. Every missing key falls back to a default. For example, the input {"tcpTimeout":250}
    /// gives no servers, false, true, the single default domain, false, 250 and 10.
    /// </summary>
    internal static Tuple<FSharpList<DnsServerInfo>, bool, bool, FSharpList<string>, bool, int, int>
        ParseDnsConfigJson(string recvData, Unit unitVar)
    {
        try
        {
            var json = Newtonsoft.Json.Linq.JObject.Parse(recvData);

            // Both the lower-case and capitalized key spellings are accepted. The first one
            // present wins.
            var serversToken = json["servers"] ?? json["Servers"];
            var servers = serversToken != null
                ? ListModule.Map<string, DnsServerInfo>(DnsServerInfoFactory.Instance,
                    serversToken.ToObject<FSharpList<string>>())
                : FSharpList<DnsServerInfo>.Empty;

            // The second key is looked up only if useIps is absent. If neither key is present, the
            // value is false.
            bool useIps = (json["useIps"] ?? json[ResourceDecoder.LookupString(-1293330540)])
                ?.ToObject<bool>() ?? false;
            // A missing key means results are compared, so this default is true, unlike the other
            // flags.
            bool compare = json["compareDnsResults"]?.ToObject<bool>() ?? true;

            // When a domains key is present, its list is used as given, even if it is empty. The
            // default domain is used only when the key is missing.
            var domainsToken = json["domains"];
            var domains = domainsToken != null
                ? domainsToken.ToObject<FSharpList<string>>()
                : FSharpList<string>.Cons("www.bing.com", FSharpList<string>.Empty);

            bool shuffle = json["random"]?.ToObject<bool>() ?? false;

            int tcpTimeout = json["tcpTimeout"]?.ToObject<int>() ?? 100;

            int alpnBufSize = json["alpnBufSize"]?.ToObject<int>() ?? 10;

            return new Tuple<FSharpList<DnsServerInfo>, bool, bool, FSharpList<string>, bool, int, int>(
                servers, useIps, compare, domains, shuffle, tcpTimeout, alpnBufSize);
        }
        catch (Exception)
        {
            // Malformed JSON, or a value of the wrong type, discards every field parsed so far and
            // returns the full set of defaults.
            return new Tuple<FSharpList<DnsServerInfo>, bool, bool, FSharpList<string>, bool, int, int>(
                FSharpList<DnsServerInfo>.Empty, false, true,
                FSharpList<string>.Cons("www.bing.com", FSharpList<string>.Empty),
                false, 100, 10);
        }
    }

    /// <summary>
    /// Orders the two configurations lexicographically by four fields in turn. The first non-zero
    /// result decides.
    /// </summary>
    internal static int CompareDnsExternalConfigs(DnsExternalConfig config1, DnsExternalConfig config2, Unit unitVar)
    {
        IComparer comparer = LanguagePrimitives.GenericComparer;
        // The protocol lists are compared with F#'s generic comparer, so their elements are
        // compared structurally.
        var cmp0 = config1.protocolList.CompareTo(config2.protocolList, comparer);
        if (cmp0 != 0) return cmp0;

        var cmp1 = config1.dnssecEnabled.CompareTo(config2.dnssecEnabled);
        if (cmp1 != 0) return cmp1;

        var cmp2 = config1.passQueryCount.CompareTo(config2.passQueryCount);
        if (cmp2 != 0) return cmp2;

        return config1.interQueryDelay.CompareTo(config2.interQueryDelay);
    }

    /// <summary>
    /// A positive prior result is returned unchanged. Otherwise the same four-field comparison as
    /// CompareDnsExternalConfigs runs, using the comparer passed in for the protocol lists.
    /// </summary>
    internal static int CompareDnsConfigsWithPrior(IComparer comparer, DnsExternalConfig config1,
        DnsExternalConfig config2, int cmp, Unit unitVar)
    {
        if (cmp > 0) return cmp;

        var cmp0 = config1.protocolList.CompareTo(config2.protocolList, comparer);
        if (cmp0 != 0) return cmp0;

        var cmp1 = config1.dnssecEnabled.CompareTo(config2.dnssecEnabled);
        if (cmp1 != 0) return cmp1;

        var cmp2 = config1.passQueryCount.CompareTo(config2.passQueryCount);
        if (cmp2 != 0) return cmp2;

        return config1.interQueryDelay.CompareTo(config2.interQueryDelay);
    }
}
