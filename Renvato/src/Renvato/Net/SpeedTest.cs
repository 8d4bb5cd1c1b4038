/*
 * Measures network performance against a list of regions over HTTP: a timed GET for latency,
 * parallel GET streams and parallel POSTs of random bytes for throughput, and a ramping loop that
 * raises the connection count while speed keeps improving. TestRegion runs latency, ramped
 * download, ramped upload and a server-name lookup in that order on one HttpClient that it creates
 * and disposes, and turns any exception into None. RunAllTests tests the default regions one at a
 * time and prints averages and the fastest download only when at least one region succeeded.
 * Public entry points return F# Async values that start their underlying Task only when run. The
 * three record types have structural equality and field-by-field ordering.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato.Net;

/// <summary>
/// Network speed-testing primitives: latency, download, upload, and an adaptive (ramping) mode.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static class SpeedTest
{
    /// <summary>
    /// A geographic region to test against.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Region : IEquatable<Region>, IComparable<Region>, IComparable
    {
        /// <summary>
        /// Display name copied into TestResult.Region and printed in the summary; the region itself
        /// is reached only through Url.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Name { get; }

        /// <summary>
        /// Base address that every request path is appended to, so it is joined by plain string
        /// concatenation without a separator being added.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string Url { get; }

        public Region(string name, string url)
        {
            Name = name;
            Url = url;
        }

        public override string ToString() => FormatRecord(this);

        /// <summary>
        /// Orders by Name, then Url, using ordinal comparison, so case and culture do not affect
        /// the order. Any instance sorts after null.
        /// </summary>
        public int CompareTo(Region? other)
        {
            if (other is null) return 1;
            int c = string.CompareOrdinal(Name, other.Name);
            if (c == 0) c = string.CompareOrdinal(Url, other.Url);
            return c;
        }

        /// <summary>
        /// The cast throws InvalidCastException when obj is some other type.
        /// </summary>
        public int CompareTo(object? obj) => CompareTo((Region?)obj);

        /// <summary>
        /// string.Equals here is ordinal, which matches the ordinal ordering in CompareTo, so equal
        /// records always compare as 0.
        /// </summary>
        public bool Equals(Region? other) =>
            other is not null
            && string.Equals(Name, other.Name)
            && string.Equals(Url, other.Url);

        public override bool Equals(object? obj) => obj is Region other && Equals(other);

        /// <summary>
        /// HashCode.Combine seeds randomly per process, so hash values differ between runs and must
        /// not be stored.
        /// </summary>
        public override int GetHashCode() => HashCode.Combine(Name, Url);
    }

    /// <summary>
    /// Configuration for the adaptive ramping of connection count and test size.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class RampingConfig : IEquatable<RampingConfig>, IComparable<RampingConfig>, IComparable
    {
        /// <summary>Number of parallel connections to start ramping from.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int StartConnections { get; }

        /// <summary>Number of parallel connections to ramp up to.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public int EndConnections { get; }

        /// <summary>Minimum test size in MB.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public int MinTestSize { get; }

        /// <summary>Maximum test size in MB.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public int MaxTestSize { get; }

        /// <summary>Number of steps between the start and end connection counts.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public int Steps { get; }

        /// <summary>A connection count must beat the best speed by more than this fraction to be selected.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public double Threshold { get; }

        /// <summary>If a transfer takes less than this many seconds, the test size is doubled.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public double LowerLimit { get; }

        /// <summary>If a transfer takes more than this many seconds, the test size is halved.</summary>
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public double UpperLimit { get; }

        /// <summary>
        /// No range checks are made here; RampAsync assumes Steps is nonzero and that MinTestSize
        /// is no greater than MaxTestSize.
        /// </summary>
        public RampingConfig(int startConnections, int endConnections, int minTestSize, int maxTestSize, int steps, double threshold, double lowerLimit, double upperLimit)
        {
            StartConnections = startConnections;
            EndConnections = endConnections;
            MinTestSize = minTestSize;
            MaxTestSize = maxTestSize;
            Steps = steps;
            Threshold = threshold;
            LowerLimit = lowerLimit;
            UpperLimit = upperLimit;
        }

        public override string ToString() => FormatRecord(this);

        /// <summary>
        /// Compares fields in declaration order and stops at the first one that differs, so
        /// StartConnections dominates and UpperLimit breaks only the final tie.
        /// </summary>
        public int CompareTo(RampingConfig? other)
        {
            if (other is null) return 1;
            int c = StartConnections.CompareTo(other.StartConnections);
            if (c == 0) c = EndConnections.CompareTo(other.EndConnections);
            if (c == 0) c = MinTestSize.CompareTo(other.MinTestSize);
            if (c == 0) c = MaxTestSize.CompareTo(other.MaxTestSize);
            if (c == 0) c = Steps.CompareTo(other.Steps);
            if (c == 0) c = Threshold.CompareTo(other.Threshold);
            if (c == 0) c = LowerLimit.CompareTo(other.LowerLimit);
            if (c == 0) c = UpperLimit.CompareTo(other.UpperLimit);
            return c;
        }

        public int CompareTo(object? obj) => CompareTo((RampingConfig?)obj);

        /// <summary>
        /// double.Equals treats NaN as equal to NaN, unlike ==, so a config holding NaN limits
        /// still equals itself and stays usable as a dictionary key.
        /// </summary>
        public bool Equals(RampingConfig? other) =>
            other is not null
            && StartConnections == other.StartConnections
            && EndConnections == other.EndConnections
            && MinTestSize == other.MinTestSize
            && MaxTestSize == other.MaxTestSize
            && Steps == other.Steps
            && Threshold.Equals(other.Threshold)
            && LowerLimit.Equals(other.LowerLimit)
            && UpperLimit.Equals(other.UpperLimit);

        public override bool Equals(object? obj) => obj is RampingConfig other && Equals(other);

        public override int GetHashCode() =>
            HashCode.Combine(StartConnections, EndConnections, MinTestSize, MaxTestSize, Steps, Threshold, LowerLimit, UpperLimit);
    }

    /// <summary>
    /// The result of a speed test run against an individual region.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TestResult : IEquatable<TestResult>, IComparable<TestResult>, IComparable
    {
        /// <summary>
        /// Holds the Region.Name the test ran against, not its Url.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public string Region { get; }

        /// <summary>
        /// Time for a single GET, including reading its response body, as measured by
        /// MeasureLatencyAsync.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public double LatencyMs { get; }

        /// <summary>
        /// Speed in megabits per second (10^6 bits) from the last measurement of the ramped
        /// download, not the best value seen during ramping.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public double DownloadMbps { get; }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public double UploadMbps { get; }

        /// <summary>
        /// Value of a response header from FetchServerNameAsync, or its fallback string when that
        /// header is absent.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string Server { get; }

        public TestResult(string region, double latencyMs, double downloadMbps, double uploadMbps, string server)
        {
            Region = region;
            LatencyMs = latencyMs;
            DownloadMbps = downloadMbps;
            UploadMbps = uploadMbps;
            Server = server;
        }

        public override string ToString() => FormatRecord(this);

        /// <summary>
        /// Orders by Region name first, then by the measurements, and finally by Server.
        /// </summary>
        public int CompareTo(TestResult? other)
        {
            if (other is null) return 1;
            int c = string.CompareOrdinal(Region, other.Region);
            if (c == 0) c = LatencyMs.CompareTo(other.LatencyMs);
            if (c == 0) c = DownloadMbps.CompareTo(other.DownloadMbps);
            if (c == 0) c = UploadMbps.CompareTo(other.UploadMbps);
            if (c == 0) c = string.CompareOrdinal(Server, other.Server);
            return c;
        }

        public int CompareTo(object? obj) => CompareTo((TestResult?)obj);

        public bool Equals(TestResult? other) =>
            other is not null
            && string.Equals(Region, other.Region)
            && LatencyMs.Equals(other.LatencyMs)
            && DownloadMbps.Equals(other.DownloadMbps)
            && UploadMbps.Equals(other.UploadMbps)
            && string.Equals(Server, other.Server);

        public override bool Equals(object? obj) => obj is TestResult other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(Region, LatencyMs, DownloadMbps, UploadMbps, Server);
    }

    /// <summary>
    /// The default regions to test against.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static FSharpList<Region> Regions => SpeedTestDefaults.SpeedTestRegions;

    /// <summary>
    /// Default configuration for ramping (adaptive) speed testing.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.Value)]
    public static RampingConfig DefaultRamping => SpeedTestDefaults.RampingSettings;

    /// <summary>
    /// Create an HttpClient configured for speed tests.
    /// </summary>
    public static HttpClient CreateClient()
    {
        // Allows at most 10 simultaneous connections to one server; measurements asking for more
        // parallel connections queue the extra requests, so they share the same 10 sockets.
        var handler = new HttpClientHandler { MaxConnectionsPerServer = 10 };
        // Each request that takes longer than 60 seconds is cancelled with an exception, which
        // TestRegionAsync catches and turns into None.
        var client = new HttpClient(handler)
        {
            Timeout = TimeSpan.FromSeconds(60)
        };
        // Adds one default header to every request made by this client; its value comes from
        // InfoTypes.UserAgent.
        client.DefaultRequestHeaders.Add(ResourceDecoder.LookupString(-1293242547), InfoTypes.UserAgent);
        return client;
    }

    /// <summary>
    /// Run a latency test. Returns the round-trip time in milliseconds.
    /// </summary>
    public static FSharpAsync<double> MeasureLatency(HttpClient client, string baseUrl) =>
        Defer(() => MeasureLatencyAsync(client, baseUrl));

    /// <summary>
    /// Run a download speed test.
    /// Takes the total size in MB and the number of parallel connections; returns Mbps and seconds taken.
    /// </summary>
    public static FSharpAsync<Tuple<double, double>> MeasureDownload(HttpClient client, string baseUrl, int sizeMb, int connections) =>
        Defer(() => MeasureDownloadAsync(client, baseUrl, sizeMb, connections));

    /// <summary>
    /// Run an upload speed test.
    /// Takes the total size in MB and the number of parallel connections; returns Mbps and seconds taken.
    /// </summary>
    public static FSharpAsync<Tuple<double, double>> MeasureUpload(HttpClient client, string baseUrl, int sizeMb, int connections) =>
        Defer(() => MeasureUploadAsync(client, baseUrl, sizeMb, connections));

    /// <summary>
    /// Fetch the name of the server that answered the request.
    /// </summary>
    public static FSharpAsync<string> FetchServerName(HttpClient client, string baseUrl) =>
        Defer(() => FetchServerNameAsync(client, baseUrl));

    /// <summary>
    /// Adaptive download test; returns the speed, the chosen connection count and the test size.
    /// </summary>
    public static FSharpAsync<Tuple<double, int, int>> RampDownload(HttpClient client, string baseUrl, RampingConfig config) =>
        Defer(() => RampDownloadAsync(client, baseUrl, config));

    /// <summary>
    /// Adaptive upload test; returns the speed, the chosen connection count and the test size.
    /// </summary>
    public static FSharpAsync<Tuple<double, int, int>> RampUpload(HttpClient client, string baseUrl, RampingConfig config) =>
        Defer(() => RampUploadAsync(client, baseUrl, config));

    /// <summary>
    /// Test a single region. Returns no result if any part of the test fails.
    /// </summary>
    public static FSharpAsync<FSharpOption<TestResult>> TestRegion(Region region) =>
        Defer(() => TestRegionAsync(region));

    /// <summary>
    /// Test all default regions one after another and print a summary.
    /// </summary>
    public static FSharpAsync<Unit> RunAllTests() =>
        DeferUnit(() => RunAllTestsAsync());

    /// <summary>
    /// The stopwatch covers the whole GetAsync call, which by default also buffers the response
    /// body, so a large body inflates the latency. The status code is not checked: only a thrown
    /// exception counts as failure.
    /// </summary>
    private static async Task<double> MeasureLatencyAsync(HttpClient client, string baseUrl)
    {
        var sw = Stopwatch.StartNew();
        await client.GetAsync(baseUrl + ResourceDecoder.LookupString(-1293369504));
        sw.Stop();
        return sw.Elapsed.TotalMilliseconds;
    }

    /// <summary>
    /// Splits the total size evenly by integer division, for example 25 MB over 4 connections asks
    /// for 6 MB each. The speed comes from the bytes actually read, so it reflects what the server
    /// sent rather than the requested size.
    /// </summary>
    private static async Task<Tuple<double, double>> MeasureDownloadAsync(HttpClient client, string baseUrl, int sizeMb, int connections)
    {
        int sizePerConnection = sizeMb / connections;
        var sw = Stopwatch.StartNew();

        var tasks = new List<Task<long>>();
        for (int i = 1; i <= connections; i++)
        {
            // All chunk requests start before any is awaited, so they run concurrently and the
            // single stopwatch times the slowest one.
            tasks.Add(DownloadChunk(client, baseUrl, sizePerConnection));
        }

        var results = await System.Threading.Tasks.Task.WhenAll(tasks);
        sw.Stop();
        long totalBytes = 0;
        // Sums in a checked context, so a total beyond long range throws OverflowException instead
        // of wrapping.
        for (int i = 0; i < results.Length; i++) { totalBytes = checked(totalBytes + results[i]); }

        double bits = totalBytes * 8.0;
        // Worked example: 25,165,824 bytes in 2 s is 201,326,592 bits divided by 2,000,000, which
        // gives about 100.66 Mbps.
        double megabits = bits / (sw.Elapsed.TotalSeconds * 1_000_000.0);

        return Tuple.Create(megabits, sw.Elapsed.TotalSeconds);
    }

    /// <summary>
    /// Same shape as MeasureDownloadAsync, except the bytes are counted from the buffers sent
    /// rather than from a response.
    /// </summary>
    private static async Task<Tuple<double, double>> MeasureUploadAsync(HttpClient client, string baseUrl, int sizeMb, int connections)
    {
        int sizePerConnection = sizeMb / connections;
        var sw = Stopwatch.StartNew();

        var tasks = new List<Task<int>>();
        for (int i = 1; i <= connections; i++)
        {
            tasks.Add(UploadChunk(client, baseUrl, sizePerConnection));
        }

        var results = await System.Threading.Tasks.Task.WhenAll(tasks);
        sw.Stop();
        int totalBytes = 0;
        // Totals are int, so a checked sum above int.MaxValue bytes, about 2 GiB, throws
        // OverflowException.
        for (int i = 0; i < results.Length; i++) { totalBytes = checked(totalBytes + results[i]); }

        double bits = totalBytes * 8.0;
        double megabits = bits / (sw.Elapsed.TotalSeconds * 1_000_000.0);

        return Tuple.Create(megabits, sw.Elapsed.TotalSeconds);
    }

    /// <summary>
    /// Requests the same path as the latency test, returns the first value of one response header,
    /// and falls back to a fixed string when the header is missing.
    /// </summary>
    private static async Task<string> FetchServerNameAsync(HttpClient client, string baseUrl)
    {
        var serverResponse = await client.GetAsync(baseUrl + ResourceDecoder.LookupString(-1293369504));
        var header = ResourceDecoder.LookupString(-1293369492);
        return serverResponse.Headers.Contains(header)
            ? serverResponse.Headers.GetValues(header).First()
            : ResourceDecoder.LookupString(-1293239290);
    }

    /// <summary>
    /// The measurement delegate discards nothing: RampAsync receives both the speed and the
    /// duration from each call.
    /// </summary>
    private static Task<Tuple<double, int, int>> RampDownloadAsync(HttpClient client, string baseUrl, RampingConfig config) =>
        RampAsync(config, (size, connections) => MeasureDownloadAsync(client, baseUrl, size, connections));

    private static Task<Tuple<double, int, int>> RampUploadAsync(HttpClient client, string baseUrl, RampingConfig config) =>
        RampAsync(config, (size, connections) => MeasureUploadAsync(client, baseUrl, size, connections));

    /// <summary>
    /// Tries increasing connection counts while each one improves on the best speed,
    /// adjusting the test size to the transfer duration, then measures once more with the best count.
    /// </summary>
    private static async Task<Tuple<double, int, int>> RampAsync(RampingConfig config, Func<int, int, Task<Tuple<double, double>>> measure)
    {
        // Starting at 0 makes the first improvement equal 1.0, so the first connection count wins
        // whenever Threshold is below 1.0.
        double bestSpeed = 0.0;
        int bestConnections = config.StartConnections;
        int testSize = config.MinTestSize;
        bool shouldContinue = true;

        // Integer division sets the stride. For example, Start 1, End 8, Steps 3 gives a step of 2
        // and the counts 1, 3, 5, 7, so End is included only when the span divides evenly. Steps
        // of 0 throws DivideByZeroException.
        int step = (config.EndConnections - config.StartConnections) / config.Steps;
        var connectionCounts = Operators.OperatorIntrinsics.RangeInt32(config.StartConnections, step, config.EndConnections).Distinct().ToList();

        foreach (int connections in connectionCounts)
        {
            // The stop is only checked at the top of the next iteration, so the first count that
            // fails to improve is still measured once before ramping ends.
            if (!shouldContinue) break;

            var (speed, duration) = await measure(testSize, connections);

            // Doubles the size when a transfer was too quick, capped at MaxTestSize. For example,
            // with a min of 10 and a max of 100, sizes go 10, 20, 40, 80, 100. The new size
            // applies to the next step and to the final run.
            if (duration < config.LowerLimit && testSize < config.MaxTestSize)
            {
                testSize = Math.Min(testSize * 2, config.MaxTestSize);
            }
            else if (duration > config.UpperLimit && testSize > config.MinTestSize)
            {
                // Halves the size when a transfer was too slow, but never below MinTestSize. Only
                // one of the two adjustments happens per step.
                testSize = Math.Max(testSize / 2, config.MinTestSize);
            }

            // The improvement is relative. For example, a best of 100 Mbps and a new 108 Mbps
            // gives 0.08, which beats a Threshold of 0.05 and makes the new count the best.
            double improvement = bestSpeed > 0.0 ? (speed - bestSpeed) / bestSpeed : 1.0;
            if (improvement > config.Threshold)
            {
                bestSpeed = speed;
                bestConnections = connections;
            }
            else
            {
                shouldContinue = false;
            }
        }

        // Measures again with the best count at the latest test size. The returned speed is this
        // fresh result rather than bestSpeed, so it can be lower than the best value seen while
        // ramping.
        var (finalSpeed, _) = await measure(testSize, bestConnections);
        return Tuple.Create(finalSpeed, bestConnections, testSize);
    }

    private static async Task<FSharpOption<TestResult>> TestRegionAsync(Region region)
    {
        // The client is declared outside the try, so it is disposed after either return, including
        // the None path.
        using var client = CreateClient();
        try
        {
            // Every stage must succeed in this order; an exception at any stage discards the
            // earlier measurements and yields None.
            var latency = await MeasureLatencyAsync(client, region.Url);

            var (download, _, _) = await RampDownloadAsync(client, region.Url, DefaultRamping);
            var (upload, _, _) = await RampUploadAsync(client, region.Url, DefaultRamping);
            var server = await FetchServerNameAsync(client, region.Url);

            return FSharpOption<TestResult>.Some(new TestResult(region.Name, latency, download, upload, server));
        }
        catch (Exception)
        {
            return FSharpOption<TestResult>.None;
        }
    }

    private static async Task RunAllTestsAsync()
    {
        var results = new List<TestResult>();
        // Regions are tested sequentially, and each one gets its own client, so runs do not share
        // connections.
        foreach (var region in Regions)
        {
            var result = await TestRegionAsync(region);
            // F# represents None as null, so this check drops the regions whose test failed.
            if (result != null)
            {
                results.Add(result.Value);
            }
        }

        // Skipping an empty list keeps PrintSummary from dividing by zero and from calling First
        // on an empty sequence.
        if (results.Count > 0)
        {
            PrintSummary(results.ToArray());
        }
    }

    /// <summary>
    /// Print speed test results to the console.
    /// </summary>
    internal static void PrintSummary(TestResult[] results)
    {
        // Averages are plain arithmetic means across regions, so each region counts equally
        // whatever its latency.
        var avgDownload = results.Sum(r => r.DownloadMbps) / results.Length;
        var avgUpload = results.Sum(r => r.UploadMbps) / results.Length;
        // OrderByDescending is a stable sort, so when two regions tie on download speed, the
        // earlier one in the list is reported.
        var peakRegion = results.OrderByDescending(r => r.DownloadMbps).First();

        // Writes four lines: a heading, the average download, the average upload, and the peak
        // region's name with its download speed.
        PrintfModule.PrintFormatLineToTextWriter(Console.Out,
            new PrintfFormat<Unit, TextWriter, Unit, Unit>(ResourceDecoder.LookupString(-1293369525)));
        PrintfModule.PrintFormatLineToTextWriter(Console.Out,
            new PrintfFormat<FSharpFunc<double, Unit>, TextWriter, Unit, Unit>(ResourceDecoder.LookupString(-1293369695))).Invoke(avgDownload);
        PrintfModule.PrintFormatLineToTextWriter(Console.Out,
            new PrintfFormat<FSharpFunc<double, Unit>, TextWriter, Unit, Unit>(ResourceDecoder.LookupString(-1293369717))).Invoke(avgUpload);
        PrintfModule.PrintFormatLineToTextWriter(Console.Out,
            new PrintfFormat<FSharpFunc<string, FSharpFunc<double, Unit>>, TextWriter, Unit, Unit>(ResourceDecoder.LookupString(-1293369619))).Invoke(peakRegion.Region).Invoke(peakRegion.DownloadMbps);
    }

    private static async Task<long> DownloadChunk(HttpClient client, string baseUrl, int sizePerConnection)
    {
        // Builds the URL from a format string applied to the base URL and the per-connection size
        // in MB.
        var url = ExtraTopLevelOperators.PrintFormatToString(
            new PrintfFormat<FSharpFunc<string, FSharpFunc<int, string>>, Unit, string, string>(ResourceDecoder.LookupString(-1293369594)))
            .Invoke(baseUrl).Invoke(sizePerConnection);
        var response = await client.GetAsync(url);
        // The body is read as a stream through a 64 KiB buffer, so the whole download is never
        // held in memory at once.
        var stream = await response.Content.ReadAsStreamAsync();

        var buffer = new byte[65536];
        long totalBytes = 0;
        int read = 1;

        // Starting read at 1 enters the loop; a read of 0 marks end of stream. Adding that final 0
        // does not change the total.
        while (read > 0)
        {
            read = await stream.ReadAsync(buffer, 0, buffer.Length);
            totalBytes += read;
        }

        return totalBytes;
    }

    private static async Task<int> UploadChunk(HttpClient client, string baseUrl, int sizePerConnection)
    {
        // Sizes are in MiB here: 6 becomes 6,291,456 bytes of random data per connection, each
        // held fully in memory.
        var data = new byte[sizePerConnection * 1024 * 1024];
        Random.Shared.NextBytes(data);
        var content = new ByteArrayContent(data);

        await client.PostAsync(baseUrl + ResourceDecoder.LookupString(-1293369511), content);
        // Returns the number of bytes sent, not anything from the response; the status is not
        // checked.
        return data.Length;
    }

    /// <summary>
    /// Shared by the three record ToString overrides; it applies one format string to the whole
    /// record.
    /// </summary>
    private static string FormatRecord<T>(T value) =>
        ExtraTopLevelOperators.PrintFormatToString(
            new PrintfFormat<FSharpFunc<T, string>, Unit, string, string>(ResourceDecoder.LookupString(-1293266506)))
            .Invoke(value);

    /// <summary>
    /// Delay wraps the factory so the Task starts only when the Async is run, and each run calls
    /// start again. Running the same Async twice therefore performs a second measurement.
    /// </summary>
    private static FSharpAsync<T> Defer<T>(Func<Task<T>> start) =>
        ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
            FuncConvert.FromFunc<Unit, FSharpAsync<T>>(_ => FSharpAsync.AwaitTask(start())));

    /// <summary>
    /// Same as Defer, but for Tasks without a result; it completes with Unit.
    /// </summary>
    private static FSharpAsync<Unit> DeferUnit(Func<Task> start) =>
        ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
            FuncConvert.FromFunc<Unit, FSharpAsync<Unit>>(_ => FSharpAsync.AwaitTask(start())));
}
