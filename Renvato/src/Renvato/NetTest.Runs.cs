// Members of the NetTest module that its callers use and that no file held (missing): the speed
// and DNS test runs (NetTestCommand, TestRunner, the server's net phases), the runner-side tracert
// and DNS benchmark commands (CommandRegistry), and the helpers NetTest's own fragments call
// (sendCsvLine, extractTracertData, fetchTracertMeasurement, SaveTestResults). Written from those
// callers and from the module's closures that nothing else used (RegionSpeedTester,
// PassThroughTestResult, DnsProgressDispatcher, DnsBenchmarkJsonPrinter, RoundIpRecorder).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Renvato.Net;

namespace Renvato
{
    public static partial class NetTest
    {
        /// <summary>
        /// Runs the speed test against the regions named in the settings (every known region when
        /// none is named), one region at a time. None when cancelled; a failed result when no
        /// region answered or the run threw.
        /// </summary>
        public static FSharpOption<NetTestResultData> RunSpeedTest(CancellationToken t)
        {
            try
            {
                FSharpList<string> wanted = ListModule.Map(FuncConvert.FromFunc<string, string>(name => name.ToLowerInvariant()), ParseCommaSeparatedList());
                FSharpList<SpeedTest.Region> regions = wanted.IsEmpty
                    ? SpeedTest.Regions
                    : ListModule.Filter(FuncConvert.FromFunc<SpeedTest.Region, bool>(region => ListModule.Exists(FuncConvert.FromFunc<string, bool>(name => new RegionMatcher2(name).Invoke(region)), wanted)), SpeedTest.Regions);
                var tests = ListModule.Map(RegionSpeedTester.Instance, regions);
                var ran = FSharpAsync.RunSynchronously(FSharpAsync.Parallel(tests, FSharpOption<int>.Some(1)), null, FSharpOption<CancellationToken>.Some(t));
                if (t.IsCancellationRequested) return null;
                SpeedTest.TestResult[] results = ArrayModule.Choose(PassThroughTestResult.Instance, ran);
                if (results.Length == 0)
                    return FSharpOption<NetTestResultData>.Some(BuildNetTestResult(ResourceDecoder.LookupString(-1293270603)));
                return BuildNetTestResult(null, FSharpList<TestTypes.SensorData>.Empty, results, null);
            }
            catch (Exception e)
            {
                if (t.IsCancellationRequested) return null;
                return FSharpOption<NetTestResultData>.Some(BuildNetTestResult(e.Message));
            }
        }

        /// <summary>
        /// Runs the DNS benchmark over the servers of the DNS settings, plus the adapters' servers
        /// and the public servers when the settings ask for them (first entry of an address wins).
        /// Progress snapshots go to the store. None when cancelled.
        /// </summary>
        public static FSharpOption<NetTestResultData> RunDnsTest(CancellationToken t)
        {
            var settings = GetDnsSettings();
            try
            {
                FSharpList<DnsTest.DnsServerInfo> servers = settings.Item1;
                if (settings.Item3)
                    servers = ListModule.Append(servers, GetAdapterDnsServers());
                if (settings.Item2)
                    servers = ListModule.Append(servers, GetPublicDnsServers());
                servers = ListModule.DistinctBy(DnsServerAddressSelector.Instance, servers);
                if (servers.IsEmpty)
                    return FSharpOption<NetTestResultData>.Some(BuildDnsFailureResult(ResourceDecoder.LookupString(-1293270603)));
                FSharpFunc<DnsTest.DnsBenchmarkResult, Unit> progress = FuncConvert.FromAction<DnsTest.DnsBenchmarkResult>(snapshot =>
                    DnsProgressDispatcher.Instance.Invoke(JsonConvert.SerializeObject(snapshot, Formatting.None, Extensions.SerializerSettings)));
                DnsTest.DnsBenchmarkResult result = RunDnsBenchmark(servers, settings, progress, t);
                if (t.IsCancellationRequested) return null;
                string json = JsonConvert.SerializeObject(result, Formatting.None, Extensions.SerializerSettings);
                string title = ResourceDecoder.LookupString(-1293257191);
                return FSharpOption<NetTestResultData>.Some(new NetTestResultData(title, json, new[]
                {
                    new TestTypes.SubResult(TestTypes.Group.NetDns, title, result._durationMs, FSharpList<TestTypes.SensorData>.Empty, FSharpOption<string>.Some(json), null)
                }, ResourceDecoder.LookupString(-1293238827), null, null, null, null, null, null, null, null, null, null, null, null, null, null));
            }
            catch (Exception e)
            {
                if (t.IsCancellationRequested) return null;
                return FSharpOption<NetTestResultData>.Some(BuildDnsFailureResult(e.Message));
            }
        }

        /// <summary>
        /// The runner side of the DNS test: runs the benchmark the JSON settings describe, writes
        /// each progress snapshot as a signed JSON line and returns the final result as JSON.
        /// </summary>
        public static string RunDnsTest(string settingsJson)
        {
            var settings = ParseDnsConfigJson(settingsJson, null);
            DnsTest.DnsBenchmarkResult result = RunDnsBenchmark(settings.Item1, settings, DnsBenchmarkJsonPrinter.Instance, CancellationToken.None);
            return JsonConvert.SerializeObject(result, Formatting.None, Extensions.SerializerSettings);
        }

        /// <summary>
        /// One benchmark run through the native runner. The settings tuple is (servers, public
        /// servers, system servers, protocols, DNSSEC, queries per pass, delay between queries in
        /// ms), as GetDnsSettings gives it. The native runner cannot be stopped while it is read,
        /// so a cancel is only seen once the run ends.
        /// </summary>
        internal static DnsTest.DnsBenchmarkResult RunDnsBenchmark(FSharpList<DnsTest.DnsServerInfo> servers, Tuple<FSharpList<DnsTest.DnsServerInfo>, bool, bool, FSharpList<string>, bool, int, int> settings, FSharpFunc<DnsTest.DnsBenchmarkResult, Unit> progress, CancellationToken t)
        {
            var config = new DnsTest.DnsBenchConfig(servers, settings.Item4, settings.Item6, settings.Item7, settings.Item5, DnsQueryTimeoutMs, null);
            using (var runner = new DnsTest.DnsBenchmarkRunner(config))
            {
                return runner.RunBenchmarkWithProgress(progress);
            }
        }

        /// <summary>Time one DNS query may take before it counts as failed.</summary>
        internal const int DnsQueryTimeoutMs = 2000;

        /// <summary>
        /// The runner side of tracert: traces the targets of the argument string (targets, then
        /// ":protocol:ttl") for the given number of rounds, writing each round as a signed JSON
        /// line, and returns the OK status.
        /// </summary>
        public static string RunLatencyTest(int rounds, string traceArguments)
        {
            var parsed = ParseTarget(traceArguments);
            FSharpList<string> targets = ParseTargets(parsed.Item1);
            var defaults = TracerDefaults.DefaultTracerConfig;
            var config = new TraceTest.TracerConfig(parsed.Item2, defaults.PrivilegeModeValue, defaults.MultipathStrategyValue, parsed.Item3, defaults.FirstTtlValue, (uint)Math.Max(1, rounds), defaults.PacketSizeValue, null, null);
            using (var tracer = new TraceTest.Tracer(targets, config))
            {
                foreach (TraceTest.RoundInfo round in tracer.CollectRounds(null))
                {
                    var info = new TracertResultInternal(targets[round.TargetIndexValue], round.TargetIndexValue, ListModule.Map(HopInfoFormatter.Instance, round.HopsValue), round.RoundNumberValue, round.ReachedTargetValue, round.ReachedTargetValue, string.Empty);
                    Console.Out.WriteLine(RunnerExternal.FormatJsonOutput(JsonConvert.SerializeObject(info)));
                    Console.Out.Flush();
                }
            }
            return ResourceDecoder.LookupString(-1293238827);
        }

        /// <summary>
        /// Writes one tracert round as a CSV line when a run id is given: a header line first (once
        /// per run, through headerPrinted), then the id, target, round, both flags and the hops
        /// joined with ';'.
        /// </summary>
        internal static void sendCsvLine(FSharpOption<string> runId, TracertResultInternal info, ref bool headerPrinted)
        {
            if (runId == null) return;
            if (!headerPrinted)
            {
                Console.Out.WriteLine(string.Join(",", nameof(runId), nameof(info.targetName), nameof(info.roundNumber), nameof(info.reachedTargetFlag), nameof(info.successFlag), nameof(info.hopList)));
                headerPrinted = true;
            }
            Console.Out.WriteLine(string.Join(",", runId.Value, info.targetName, info.roundNumber.ToString(System.Globalization.CultureInfo.InvariantCulture), info.reachedTargetFlag.ToString(), info.successFlag.ToString(), string.Join(";", info.hopList)));
        }

        /// <summary>
        /// The addresses a summary looks up: the traced target as given (optional), the tracert
        /// targets, the addresses of their hops, and the DNS servers benchmarked. Results whose
        /// data does not parse add nothing.
        /// </summary>
        internal static Tuple<FSharpOption<string>, FSharpList<string>, FSharpList<string>, FSharpList<string>> extractTracertData(FSharpList<NetTestResultData> tests)
        {
            FSharpOption<string> target = TryFindResult(tests, OptionalStringSelector.Instance);
            List<string> targets = new List<string>(), hops = new List<string>(), servers = new List<string>();
            foreach (NetTestResultData test in tests)
            {
                try
                {
                    if (test.subResults.Any(sub => sub.group.Equals(TestTypes.Group.NetTracert)) && !string.IsNullOrEmpty(test.summary))
                    {
                        var raw = JsonConvert.DeserializeObject<TracertRawResults>(test.summary, Extensions.SerializerSettings);
                        targets.AddRange(raw.targetList);
                        hops.AddRange(ListModule.Collect(RoundAddressCollector.Instance, raw.roundList));
                    }
                    foreach (TestTypes.SubResult sub in test.subResults)
                    {
                        FSharpOption<string> extra = Export.DnsResultValueSelector.Instance.Invoke(sub);
                        if (extra != null)
                        {
                            var dns = JsonConvert.DeserializeObject<DnsTest.DnsBenchmarkResult>(extra.Value, Extensions.SerializerSettings);
                            servers.AddRange(dns.RawServers.Select(server => server.serverIp));
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return Tuple.Create(target, SeqModule.ToList(targets), SeqModule.ToList(hops), SeqModule.ToList(servers));
        }

        /// <summary>
        /// Looks the addresses up in one request and files each tagged record the reply holds
        /// under the address lists it belongs to (a record is known by its first field).
        /// </summary>
        internal static void fetchTracertMeasurement(FSharpList<string> hops, FSharpOption<string> target, FSharpList<string> targets, FSharpList<string> servers, FSharpList<string> addresses, JObject result, Unit unitVar)
        {
            FSharpOption<JObject> reply = Api.PostStringListForJson(AccountData.RefreshPrimaryAccount(), addresses);
            if (reply == null) return;
            Dictionary<string, JObject> records = new Dictionary<string, JObject>();
            foreach (JObject candidate in reply.Value.DescendantsAndSelf().OfType<JObject>().ToList())
            {
                FSharpOption<JObject> record = ExtractTaggedResult(candidate);
                string key = record?.Value[ResourceDecoder.LookupString(-1293373485)]?.ToString();
                if (key != null && !records.ContainsKey(key))
                    records[key] = record.Value;
            }
            JArray Pick(FSharpList<string> ids) => new JArray(ids.Where(records.ContainsKey).Select(id => records[id]));
            if (target != null && records.ContainsKey(target.Value))
                result[nameof(target)] = records[target.Value];
            result[nameof(targets)] = Pick(targets);
            result[nameof(hops)] = Pick(hops);
            result[nameof(servers)] = Pick(servers);
        }

        /// <summary>Writes the per-region speed results to the file as JSON.</summary>
        internal static void SaveTestResults(FSharpOption<string> outputPath, SpeedTest.TestResult[] results, Unit unitVar)
        {
            File.WriteAllText(outputPath.Value, JsonConvert.SerializeObject(results, Formatting.Indented, Extensions.SerializerSettings));
        }
    }
}
