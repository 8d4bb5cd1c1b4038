/*
 * Builds the F# function objects that NetTest passes to list, map and async routines. Most are
 * small mappers and predicates over traceroute hops, firewall rules, DNS server records and host
 * strings; several are stateless and shared through a static Instance. The rest form one async
 * pipeline that tests a single region. RegionSpeedTester defers the work, RegionTestDelayed wraps
 * it in a try/with, RegionUsingClient opens an HttpClient, and then latency, download, upload and
 * server-name steps run in that order before a TestResult is built. State is never shared between
 * steps: each continuation receives earlier values through its constructor and stores them in
 * fields for the next step.
 */
namespace Renvato;

using System;
using System.Net.Http;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;
using Renvato.Net;
using WindowsFirewallHelper.FirewallRules;
using TestResultOption = Microsoft.FSharp.Core.FSharpOption<Renvato.Net.SpeedTest.TestResult>;
using TestResultAsync = Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Core.FSharpOption<Renvato.Net.SpeedTest.TestResult>>;
using TestResultActivation = Microsoft.FSharp.Control.AsyncActivation<Microsoft.FSharp.Core.FSharpOption<Renvato.Net.SpeedTest.TestResult>>;

public static partial class NetTest
{
    // Replaces a hop's name with the reverse-DNS entry for its address, when the hop has one.
    internal sealed partial class HopDnsResolver : FSharpFunc<TracertHop, TracertHop>
    {
        /// <summary>
        /// Keeps the address-to-name map that Invoke queries for every hop passed through this
        /// function.
        /// </summary>
        internal HopDnsResolver(FSharpMap<string, string> map)
        {
            dnsMap = map;
        }

        public override TracertHop Invoke(TracertHop hop)
        {
            // An F# None option is represented as null, so a hop without an address is returned
            // unchanged and no lookup is attempted.
            FSharpOption<string> hopIp = hop.addressValue;
            if (hopIp == null)
                return hop;

            // The name slot receives the raw TryFind result, so an address missing from the map
            // yields a hop whose name is None; TTL, address, RTT and loss are copied through
            // unchanged.
            return new TracertHop(hop.ttlValue, hop.addressValue, MapModule.TryFind(hopIp.Value, dnsMap), hop.rttMsValue, hop.lossPercentValue);
        }
    }

    [Serializable]
    internal sealed class FirewallRuleFilter : FSharpFunc<FirewallWASRule, bool>
    {
        /// <summary>
        /// Stateless, so one shared instance serves every call.
        /// </summary>
        internal static readonly FirewallRuleFilter Instance = new FirewallRuleFilter();

        internal FirewallRuleFilter()
        {
        }

        public override bool Invoke(FirewallWASRule rule)
        {
            // Accepts a rule whose Name equals either of two table strings. The static
            // string.Equals compares ordinally and treats a null Name as unequal rather than
            // throwing.
            if (string.Equals(rule.Name, StringTable.LookupString(-1293375910)))
                return true;

            return string.Equals(rule.Name, StringTable.LookupString(-1293375049));
        }
    }

    [Serializable]
    internal sealed class ServerAddressMatcher : FSharpFunc<DnsTest.DnsServerInfo, bool>
    {
        /// <summary>
        /// The server whose ipAddress each candidate is compared against.
        /// </summary>
        public DnsTest.DnsServerInfo server;

        internal ServerAddressMatcher(DnsTest.DnsServerInfo target)
        {
            server = target;
        }

        public override bool Invoke(DnsTest.DnsServerInfo candidate)
        {
            // Exact, case-sensitive ordinal comparison of address strings; two servers that are
            // both null-addressed also count as equal.
            return string.Equals(candidate.ipAddress, server.ipAddress);
        }
    }

    [Serializable]
    internal sealed class DuplicateServerMatcher : FSharpFunc<DnsTest.DnsServerInfo, bool>
    {
        public DnsTest.DnsServerInfo server;

        internal DuplicateServerMatcher(DnsTest.DnsServerInfo target)
        {
            // Holds the server to compare against. Invoke applies the same address-equality test
            // as ServerAddressMatcher.
            server = target;
        }

        public override bool Invoke(DnsTest.DnsServerInfo candidate)
        {
            return string.Equals(candidate.ipAddress, server.ipAddress);
        }
    }

    [Serializable]
    internal sealed partial class RoundIpRecorder : FSharpFunc<TraceTest.RoundInfo, Unit>
    {
        /// <summary>
        /// Values captured for this RoundInfo-to-unit function; the constructor stores both exactly
        /// as given.
        /// </summary>
        public int origIdx;
        public string ip;

        internal RoundIpRecorder(int index, string address)
        {
            origIdx = index;
            ip = address;
        }
    }

    [Serializable]
    internal sealed class PassThroughTestResult : FSharpFunc<TestResultOption, TestResultOption>
    {
        /// <summary>
        /// Identity function over the optional test result, shared as a single instance.
        /// </summary>
        internal static readonly PassThroughTestResult Instance = new PassThroughTestResult();

        internal PassThroughTestResult()
        {
        }

        public override TestResultOption Invoke(TestResultOption result)
        {
            return result;
        }
    }

    [Serializable]
    internal sealed class HostNormalizer : FSharpFunc<string, string>
    {
        internal static readonly HostNormalizer Instance = new HostNormalizer();

        internal HostNormalizer()
        {
        }

        public override string Invoke(string host)
        {
            // Trims surrounding whitespace, then lowercases with the invariant culture, so "
            // Example.COM " becomes "example.com". A null host throws.
            return host.Trim().ToLowerInvariant();
        }
    }

    [Serializable]
    internal sealed class HostValidator : FSharpFunc<string, bool>
    {
        internal static readonly HostValidator Instance = new HostValidator();

        internal HostValidator()
        {
        }

        public override bool Invoke(string host)
        {
            // Delegates entirely to NetTest.IsValidHostname, so this can serve as a filter
            // predicate.
            return NetTest.IsValidHostname(host);
        }
    }

    [Serializable]
    internal sealed class OptionalTupleUnwrapper : FSharpFunc<Tuple<int, string, FSharpOption<string>>, FSharpOption<Tuple<int, string, string>>>
    {
        internal static readonly OptionalTupleUnwrapper Instance = new OptionalTupleUnwrapper();

        internal OptionalTupleUnwrapper()
        {
        }

        public override FSharpOption<Tuple<int, string, string>> Invoke(Tuple<int, string, FSharpOption<string>> entry)
        {
            // Splits the (index, address, optional name) triple before checking the name.
            int index = entry.Item1;
            string address = entry.Item2;
            FSharpOption<string> name = entry.Item3;
            if (name == null)
                return null;

            return FSharpOption<Tuple<int, string, string>>.Some(new Tuple<int, string, string>(index, address, name.Value));
        }
    }

    [Serializable]
    internal sealed class DnsNameResolver : FSharpFunc<string, string>
    {
        public FSharpMap<string, string> dnsMap;

        internal DnsNameResolver(FSharpMap<string, string> map)
        {
            dnsMap = map;
        }

        public override string Invoke(string address)
        {
            // Unlike HopDnsResolver, a missing address gives an empty string rather than an
            // option, so callers always receive a string.
            FSharpOption<string> name = MapModule.TryFind(address, dnsMap);
            if (name == null)
                return string.Empty;

            return name.Value;
        }
    }

    [Serializable]
    internal sealed class HostNameSelector : FSharpFunc<TracertResultInternal, string>
    {
        internal static readonly HostNameSelector Instance = new HostNameSelector();

        internal HostNameSelector()
        {
        }

        public override string Invoke(TracertResultInternal result)
        {
            // Projects a traceroute result to its targetName field.
            return result.targetName;
        }
    }

    // Runs the speed test against one region; any failure yields an empty result.
    [Serializable]
    internal sealed class RegionSpeedTester : FSharpFunc<SpeedTest.Region, TestResultAsync>
    {
        internal static readonly RegionSpeedTester Instance = new RegionSpeedTester();

        internal RegionSpeedTester()
        {
        }

        public override TestResultAsync Invoke(SpeedTest.Region region)
        {
            // Delay means nothing runs and no HttpClient is created until the returned async is
            // started. Each start re-runs the whole chain.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<TestResultOption>(new RegionTestDelayed(region));
        }
    }

    [Serializable]
    internal sealed class RegionTestDelayed : FSharpFunc<Unit, TestResultAsync>
    {
        public SpeedTest.Region TargetRegion;

        internal RegionTestDelayed(SpeedTest.Region region)
        {
            TargetRegion = region;
        }

        public override TestResultAsync Invoke(Unit unit)
        {
            // The test body is also delayed, so that building it happens inside the protected
            // region set up on the next line.
            TestResultAsync computation = ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<TestResultOption>(new RegionUsingClient(TargetRegion));
            // MakeAsync turns RegionTestActivation into an async whose start runs the body under
            // try/with.
            return AsyncPrimitives.MakeAsync<TestResultOption>(new RegionTestActivation(computation));
        }
    }

    [Serializable]
    internal sealed class RegionTestActivation : FSharpFunc<TestResultActivation, AsyncReturn>
    {
        public TestResultAsync computation;

        internal RegionTestActivation(TestResultAsync inner)
        {
            computation = inner;
        }

        public override AsyncReturn Invoke(TestResultActivation activation)
        {
            // Any exception raised while the body runs goes to the handler. Because that handler
            // always answers Some, the error is absorbed and the handler's async supplies the
            // result.
            return AsyncPrimitives.TryWith<TestResultOption>(activation, computation, ExceptionToNoneHandler.Instance);
        }
    }

    [Serializable]
    internal sealed class ExceptionToNoneHandler : FSharpFunc<Exception, FSharpOption<TestResultAsync>>
    {
        internal static readonly ExceptionToNoneHandler Instance = new ExceptionToNoneHandler();

        internal ExceptionToNoneHandler()
        {
        }

        public override FSharpOption<TestResultAsync> Invoke(Exception ex)
        {
            // Always Some, so no exception escapes this region's test. The replacement result is
            // whatever MakeEmptyTestResultAsync builds from the exception.
            return FSharpOption<TestResultAsync>.Some(NetTest.MakeEmptyTestResultAsync(ex));
        }
    }

    [Serializable]
    internal sealed class RegionUsingClient : FSharpFunc<Unit, TestResultAsync>
    {
        public SpeedTest.Region TargetRegion;

        internal RegionUsingClient(SpeedTest.Region region)
        {
            TargetRegion = region;
        }

        public override TestResultAsync Invoke(Unit unit)
        {
            // CreateClient runs only when this delayed body starts. Using disposes the client
            // after the chain finishes or throws, so every later step must finish with the client
            // before then.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Using<HttpClient, TestResultOption>(SpeedTest.CreateClient(), new ClientLatencyTest(TargetRegion));
        }
    }

    [Serializable]
    internal sealed class ClientLatencyTest : FSharpFunc<HttpClient, TestResultAsync>
    {
        public SpeedTest.Region TargetRegion;

        internal ClientLatencyTest(SpeedTest.Region region)
        {
            TargetRegion = region;
        }

        public override TestResultAsync Invoke(HttpClient client)
        {
            // Latency runs first. Its value is threaded forward through constructor fields:
            // latency, then download, then upload, then server name, each step capturing
            // everything measured before it.
            FSharpAsync<double> latencyStep = SpeedTest.MeasureLatency(client, TargetRegion.Url);
            // The next step also receives the client, so the download reuses the same HttpClient
            // and therefore the same connection settings.
            FSharpFunc<double, TestResultAsync> next = new LatencyDownloadTest(TargetRegion, client);
            return AsyncPrimitives.MakeAsync<TestResultOption>(new LatencyBinder(latencyStep, next));
        }
    }

    [Serializable]
    internal sealed class LatencyDownloadTest : FSharpFunc<double, TestResultAsync>
    {
        public SpeedTest.Region TargetRegion;
        public HttpClient client;

        internal LatencyDownloadTest(SpeedTest.Region region, HttpClient httpClient)
        {
            TargetRegion = region;
            client = httpClient;
        }

        public override TestResultAsync Invoke(double latency)
        {
            // Ramps the download with the default ramping settings. The result tuple is bound in
            // DownloadTestRunner, which keeps only its first element.
            FSharpAsync<Tuple<double, int, int>> downloadStep = SpeedTest.RampDownload(client, TargetRegion.Url, SpeedTest.DefaultRamping);
            FSharpFunc<Tuple<double, int, int>, TestResultAsync> next = new DownloadTestRunner(TargetRegion, client, latency);
            return AsyncPrimitives.MakeAsync<TestResultOption>(new SpeedSampleChainBinder(downloadStep, next));
        }
    }

    [Serializable]
    internal sealed class DownloadTestRunner : FSharpFunc<Tuple<double, int, int>, TestResultAsync>
    {
        public SpeedTest.Region TargetRegion;
        public HttpClient client;
        public double latency;

        internal DownloadTestRunner(SpeedTest.Region region, HttpClient httpClient, double latencyMs)
        {
            TargetRegion = region;
            client = httpClient;
            latency = latencyMs;
        }

        public override TestResultAsync Invoke(Tuple<double, int, int> downloadSample)
        {
            // Only Item1 is carried forward as the download figure; the two int items of the
            // sample are discarded.
            double download = downloadSample.Item1;
            // The upload starts only after the download has completed, because this code runs as
            // that step's continuation.
            FSharpAsync<Tuple<double, int, int>> uploadStep = SpeedTest.RampUpload(client, TargetRegion.Url, SpeedTest.DefaultRamping);
            FSharpFunc<Tuple<double, int, int>, TestResultAsync> next = new UploadTestRunner(TargetRegion, client, latency, download);
            return AsyncPrimitives.MakeAsync<TestResultOption>(new SpeedSampleBinder(uploadStep, next));
        }
    }

    [Serializable]
    internal sealed class UploadTestRunner : FSharpFunc<Tuple<double, int, int>, TestResultAsync>
    {
        public SpeedTest.Region TargetRegion;
        public HttpClient client;
        public double latency;
        public double download;

        internal UploadTestRunner(SpeedTest.Region region, HttpClient httpClient, double latencyMs, double downloadMbps)
        {
            TargetRegion = region;
            client = httpClient;
            latency = latencyMs;
            download = downloadMbps;
        }

        public override TestResultAsync Invoke(Tuple<double, int, int> uploadSample)
        {
            // As with the download, only Item1 of the upload sample is kept.
            double upload = uploadSample.Item1;
            // Fetching the server name is the last network call made with the client.
            FSharpAsync<string> serverStep = SpeedTest.FetchServerName(client, TargetRegion.Url);
            FSharpFunc<string, TestResultAsync> next = new UploadResultBuilder(TargetRegion, latency, download, upload);
            // BindAsyncStep binds the string produced by serverStep into UploadResultBuilder.
            return AsyncPrimitives.MakeAsync<TestResultOption>(new BindAsyncStep(serverStep, next));
        }
    }

    [Serializable]
    internal sealed class SpeedSampleBinder : FSharpFunc<TestResultActivation, AsyncReturn>
    {
        public FSharpAsync<Tuple<double, int, int>> computation;
        public FSharpFunc<Tuple<double, int, int>, TestResultAsync> binder;

        internal SpeedSampleBinder(FSharpAsync<Tuple<double, int, int>> step, FSharpFunc<Tuple<double, int, int>, TestResultAsync> next)
        {
            computation = step;
            binder = next;
        }

        public override AsyncReturn Invoke(TestResultActivation activation)
        {
            // Runs the sample step under the current activation and passes its tuple to the
            // binder; cancellation and exceptions propagate through that activation.
            return AsyncPrimitives.Bind<TestResultOption, Tuple<double, int, int>>(activation, computation, binder);
        }
    }

    [Serializable]
    internal sealed class SpeedSampleChainBinder : FSharpFunc<TestResultActivation, AsyncReturn>
    {
        public FSharpAsync<Tuple<double, int, int>> computation;
        public FSharpFunc<Tuple<double, int, int>, TestResultAsync> binder;

        internal SpeedSampleChainBinder(FSharpAsync<Tuple<double, int, int>> step, FSharpFunc<Tuple<double, int, int>, TestResultAsync> next)
        {
            computation = step;
            binder = next;
        }

        public override AsyncReturn Invoke(TestResultActivation activation)
        {
            // Behaves exactly like SpeedSampleBinder; this one is used for the download step.
            return AsyncPrimitives.Bind<TestResultOption, Tuple<double, int, int>>(activation, computation, binder);
        }
    }

    [Serializable]
    internal sealed class LatencyBinder : FSharpFunc<TestResultActivation, AsyncReturn>
    {
        public FSharpAsync<double> computation;
        public FSharpFunc<double, TestResultAsync> binder;

        internal LatencyBinder(FSharpAsync<double> step, FSharpFunc<double, TestResultAsync> next)
        {
            computation = step;
            binder = next;
        }

        public override AsyncReturn Invoke(TestResultActivation activation)
        {
            // Binds the latency double into LatencyDownloadTest using the same activation.
            return AsyncPrimitives.Bind<TestResultOption, double>(activation, computation, binder);
        }
    }

    [Serializable]
    internal sealed class UploadResultBuilder : FSharpFunc<string, TestResultAsync>
    {
        public SpeedTest.Region TargetRegion;
        public double latency;
        public double download;
        public double upload;

        internal UploadResultBuilder(SpeedTest.Region region, double latencyMs, double downloadMbps, double uploadMbps)
        {
            TargetRegion = region;
            latency = latencyMs;
            download = downloadMbps;
            upload = uploadMbps;
        }

        public override TestResultAsync Invoke(string serverName)
        {
            // Fields are passed in the order region name, latency, download, upload, server name,
            // matching what each earlier step captured.
            SpeedTest.TestResult result = new SpeedTest.TestResult(TargetRegion.Name, latency, download, upload, serverName);
            TestResultOption some = TestResultOption.Some(result);
            // Completes immediately with the finished result. No further asynchronous work follows
            // the server-name lookup.
            return AsyncPrimitives.MakeAsync<TestResultOption>(new SuccessWithValue(some));
        }
    }

    [Serializable]
    internal sealed partial class BindAsyncStep : FSharpFunc<TestResultActivation, AsyncReturn>
    {
        /// <summary>
        /// Holds the server-name computation and its continuation, which are bound together under
        /// the current activation.
        /// </summary>
        public FSharpAsync<string> computation;
        public FSharpFunc<string, TestResultAsync> binder;

        internal BindAsyncStep(FSharpAsync<string> step, FSharpFunc<string, TestResultAsync> next)
        {
            computation = step;
            binder = next;
        }
    }
}
