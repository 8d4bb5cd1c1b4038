/*
 * Renders a finished DNS benchmark result in three ways: a text report, CSV lines and compact
 * JSON. The text report builds one ServerRow per server from its first configured protocol and
 * sorts the rows by that protocol's uncached median. It then prints a ranking, an optional
 * fastest-to-slowest ratio and per-protocol statistics for every server. Numbers and whole lines
 * go through F# printf formats read from ResourceDecoder, so the placeholder types in those
 * strings must match the values passed here. F# options whose value is None arrive as null, which
 * is why each stats access checks for null first.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato.Net
{
    public static class DnsOutput
    {
        /// <summary>
        /// Used for medians, ratios and most timing figures; it shares its lookup key with
        /// FormatScore, so both give identical output for the same value.
        /// </summary>
        internal static string FormatValue(double value)
        {
            return FormatNumber(ResourceDecoder.LookupString(-1293372515), value);
        }

        /// <summary>
        /// AppendTimingStats uses this only for the standard deviation, while mean, median and p95
        /// go through FormatValue.
        /// </summary>
        internal static string FormatPercentage(double value)
        {
            return FormatNumber(ResourceDecoder.LookupString(-1293410452), value);
        }

        /// <summary>
        /// The CSV report uses this format for every timing column.
        /// </summary>
        internal static string FormatTiming(double value)
        {
            return FormatNumber(ResourceDecoder.LookupString(-1293416424), value);
        }

        internal static string FormatScore(double value)
        {
            return FormatNumber(ResourceDecoder.LookupString(-1293372515), value);
        }

        /// <summary>
        /// Builds the text report in three parts: configuration lines, a ranking of servers by
        /// their first protocol, and a per-server, per-protocol breakdown. The ranking sorts a
        /// separate rows array, so result.RawServers keeps its order for the breakdown.
        /// </summary>
        public static string BuildTextReport(DnsTest.DnsBenchmarkResult result)
        {
            var sb = new StringBuilder();

            string protocols = string.Join(ResourceDecoder.LookupString(-1293189930), result.config.protocols);
            // Chooses between two fixed strings based only on config.dnssecEnabled.
            string popularMode = result.config.dnssecEnabled
                ? ResourceDecoder.LookupString(-1293220906)
                : ResourceDecoder.LookupString(-1293196879);

            sb.AppendLine(ResourceDecoder.LookupString(-1293372536));
            sb.AppendLine(Repeat(ResourceDecoder.LookupString(-1293372420), 60));
            sb.AppendLine(ResourceDecoder.LookupString(-1293372443) + protocols);
            sb.AppendLine(Interpolate<int>(ResourceDecoder.LookupString(-1293372450), result.config.interQueryDelayMs));
            sb.AppendLine(ResourceDecoder.LookupString(-1293372612) + popularMode);
            sb.AppendLine(Interpolate<long>(ResourceDecoder.LookupString(-1293372655), result.durationMs));
            sb.AppendLine();

            sb.AppendLine(ResourceDecoder.LookupString(-1293372660));
            sb.AppendLine(Repeat(ResourceDecoder.LookupString(-1293372599), 60));

            string[] configuredProtocols = result.config.protocols;
            // With no configured protocols a fallback name is used, so a server gets timings only
            // if one of its protocols has exactly that name.
            string primaryProtocol = configuredProtocols.Length > 0
                ? configuredProtocols[0]
                : ResourceDecoder.LookupString(-1293268890);

            DnsTest.DnsServerResult[] servers = result.RawServers;
            var rows = new ServerRow[servers.Length];
            for (int i = 0; i < servers.Length; i++)
            {
                rows[i] = ProjectServerRow(primaryProtocol, i, servers[i]);
            }

            // servers without a primary protocol timing sort to the end
            double[] sortKeys = rows.Select(row => row.UncachedMedian ?? double.MaxValue).ToArray();
            // Array.Sort reorders rows by the matching keys; it is not a stable sort, so rows with
            // equal medians may appear in any order.
            Array.Sort(sortKeys, rows);

            int position = 1;
            foreach (ServerRow row in rows)
            {
                // A missing median prints the same placeholder string used for a missing provider.
                string uncachedText = row.UncachedMedian.HasValue
                    ? FormatValue(row.UncachedMedian.Value) + ResourceDecoder.LookupString(-1293389243)
                    : ResourceDecoder.LookupString(-1293372746);

                string popularText = row.PopularMedian.HasValue
                    ? FormatValue(row.PopularMedian.Value) + ResourceDecoder.LookupString(-1293389243)
                    : ResourceDecoder.LookupString(-1293372746);

                string provider = string.IsNullOrEmpty(row.Provider)
                    ? ResourceDecoder.LookupString(-1293372746)
                    : row.Provider;

                sb.AppendLine(Interpolate<Tuple<int, string>>(ResourceDecoder.LookupString(-1293372740), position, row.Label));
                sb.AppendLine(string.Concat(ResourceDecoder.LookupString(-1293372781), row.Name, ResourceDecoder.LookupString(-1293372800), provider));
                sb.AppendLine(string.Concat(ResourceDecoder.LookupString(-1293372685), uncachedText, ResourceDecoder.LookupString(-1293372694), popularText));

                position++;
            }

            sb.AppendLine();

            // Needs at least two rows. Because of the sort, rows[0] has the smallest uncached
            // median and the last row the largest.
            if (rows.Length >= 2)
            {
                ServerRow fastest = rows[0];
                ServerRow slowest = rows[rows.Length - 1];

                // If the slowest row was sorted last only for lacking a median, this check fails
                // and no ratio line is written.
                if (fastest.UncachedMedian.HasValue && slowest.UncachedMedian.HasValue && slowest.UncachedMedian.Value > 0d)
                {
                    // For example, a fastest median of 10 ms and a slowest of 35 ms give 35 / 10 =
                    // 3.5, which is passed to FormatValue.
                    string ratio = FormatValue(slowest.UncachedMedian.Value / fastest.UncachedMedian.Value);
                    sb.AppendLine(Interpolate<Tuple<string, string, string>>(ResourceDecoder.LookupString(-1293372712), fastest.Label, ratio, slowest.Label));
                    sb.AppendLine();
                }
            }

            sb.AppendLine(ResourceDecoder.LookupString(-1293372893));
            sb.AppendLine(Repeat(ResourceDecoder.LookupString(-1293372599), 60));

            foreach (DnsTest.DnsServerResult server in result.RawServers)
            {
                // Without an address the bare name is used; otherwise the address is followed by
                // the name wrapped between two looked-up strings.
                string label = string.IsNullOrEmpty(server.Address)
                    ? server.Name
                    : string.Concat(server.Address, ResourceDecoder.LookupString(-1293172352), server.Name, ResourceDecoder.LookupString(-1293239579));

                string reachable = server.IsReachable
                    ? ResourceDecoder.LookupString(-1293372902)
                    : string.Empty;

                sb.AppendLine(string.Concat(ResourceDecoder.LookupString(-1293372918), label, reachable));

                if (!string.IsNullOrEmpty(server.Provider))
                {
                    sb.AppendLine(ResourceDecoder.LookupString(-1293372813) + server.Provider);
                }

                // Each protocol gets its own block. Unsupported ones get a single line with a
                // suffix and no statistics.
                foreach (DnsTest.DnsProtocolResult protocol in server.ProtocolResults)
                {
                    string protocolName = protocol.ProtocolName.ToUpperInvariant();

                    if (protocol.IsSupported)
                    {
                        sb.AppendLine(ResourceDecoder.LookupString(-1293372832) + protocolName);

                        FSharpOption<DnsTest.DnsTimingStats> uncached = protocol.UncachedStats;
                        // A None option is null at runtime, so this skips protocols that have no
                        // uncached measurements.
                        if (uncached != null)
                        {
                            AppendTimingStats(sb, ResourceDecoder.LookupString(-1293372843), uncached.Value);
                        }

                        FSharpOption<DnsTest.DnsPopularResult> popular = protocol.PopularStats;
                        if (popular != null)
                        {
                            AppendTimingStats(sb, ResourceDecoder.LookupString(-1293371945), popular.Value.OverallStats);
                        }
                    }
                    else
                    {
                        sb.AppendLine(string.Concat(ResourceDecoder.LookupString(-1293372832), protocolName, ResourceDecoder.LookupString(-1293372132)));
                    }
                }

                sb.AppendLine();
            }

            return sb.ToString();
        }

        /// <summary>
        /// Writes one line per server and protocol pair, optionally preceded by a header line. A
        /// missing uncached or popular stats block leaves its four timing fields empty instead of
        /// dropping the line.
        /// </summary>
        public static string BuildCsvReport(DnsTest.DnsBenchmarkResult result, bool includeHeader)
        {
            var sb = new StringBuilder();

            if (includeHeader)
            {
                sb.AppendLine(ResourceDecoder.LookupString(-1293372057));
            }

            foreach (DnsTest.DnsServerResult server in result.RawServers)
            {
                foreach (DnsTest.DnsProtocolResult protocol in server.ProtocolResults)
                {
                    string supported = protocol.IsSupported
                        ? ResourceDecoder.LookupString(-1293196382)
                        : ResourceDecoder.LookupString(-1293251676);

                    FSharpOption<DnsTest.DnsTimingStats> uncached = protocol.UncachedStats;
                    string uncachedMean = uncached != null ? FormatTiming(uncached.Value.meanMsValue) : string.Empty;
                    string uncachedMedian = uncached != null ? FormatTiming(uncached.Value.medianMsValue) : string.Empty;
                    string uncachedP95 = uncached != null ? FormatTiming(uncached.Value.p95MsValue) : string.Empty;
                    string uncachedStddev = uncached != null ? FormatTiming(uncached.Value.stddevMsValue) : string.Empty;

                    FSharpOption<DnsTest.DnsPopularResult> popular = protocol.PopularStats;
                    string popularMean = popular != null ? FormatTiming(popular.Value.OverallStats.meanMsValue) : string.Empty;
                    string popularMedian = popular != null ? FormatTiming(popular.Value.OverallStats.medianMsValue) : string.Empty;
                    string popularP95 = popular != null ? FormatTiming(popular.Value.OverallStats.p95MsValue) : string.Empty;
                    string popularStddev = popular != null ? FormatTiming(popular.Value.OverallStats.stddevMsValue) : string.Empty;

                    // Fifteen values are passed. The nested tuple type follows System.Tuple's rule
                    // that the eighth slot holds the rest: 7 + 7 + 1 values.
                    sb.AppendLine(
                        Interpolate<Tuple<string, string, string, string, bool, string, string, Tuple<string, string, string, string, string, string, string, Tuple<string>>>>(
                            ResourceDecoder.LookupString(-1293386415),
                            server.Name,
                            server.Address,
                            server.Location,
                            server.Provider,
                            server.IsReachable,
                            protocol.ProtocolName,
                            supported,
                            uncachedMean,
                            uncachedMedian,
                            uncachedP95,
                            uncachedStddev,
                            popularMean,
                            popularMedian,
                            popularP95,
                            popularStddev));
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Produces single-line JSON of the whole result, using the shared serializer settings from
        /// Extensions.
        /// </summary>
        public static string SerializeToJson(DnsTest.DnsBenchmarkResult result)
        {
            return JsonConvert.SerializeObject(result, Formatting.None, Extensions.SerializerSettings);
        }

        /// <summary>
        /// Looks up the protocol named primaryProtocol with a case-sensitive ordinal match and
        /// copies its uncached and popular medians. Either median stays null when that protocol is
        /// missing or lacks the stats block.
        /// </summary>
        private static ServerRow ProjectServerRow(string primaryProtocol, int index, DnsTest.DnsServerResult server)
        {
            int found = Array.FindIndex(server.ProtocolResults, protocol => string.Equals(protocol.ProtocolName, primaryProtocol));

            double? uncachedMedian = null;
            double? popularMedian = null;

            if (found >= 0)
            {
                DnsTest.DnsProtocolResult primary = server.ProtocolResults[found];

                FSharpOption<DnsTest.DnsTimingStats> uncached = primary.UncachedStats;
                if (uncached != null)
                {
                    uncachedMedian = uncached.Value.medianMsValue;
                }

                FSharpOption<DnsTest.DnsPopularResult> popular = primary.PopularStats;
                if (popular != null)
                {
                    popularMedian = popular.Value.OverallStats.medianMsValue;
                }
            }

            // The label is the address when there is one, else the name. Reachable servers also
            // get a looked-up suffix, so the ranking shows reachability in the label.
            string label = string.IsNullOrEmpty(server.Address) ? server.Name : server.Address;
            string reachable = server.IsReachable
                ? ResourceDecoder.LookupString(-1293372499)
                : string.Empty;

            return new ServerRow
            {
                Index = index,
                Label = label + reachable,
                Name = server.Name,
                Provider = server.Provider,
                UncachedMedian = uncachedMedian,
                PopularMedian = popularMedian
            };
        }

        /// <summary>
        /// Writes two lines: the caller's format filled with mean, median, p95 and standard
        /// deviation, then the success, failure and timeout counts.
        /// </summary>
        private static void AppendTimingStats(StringBuilder sb, string format, DnsTest.DnsTimingStats stats)
        {
            string mean = FormatValue(stats.meanMsValue);
            string median = FormatValue(stats.medianMsValue);
            string p95 = FormatValue(stats.p95MsValue);
            string stddev = FormatPercentage(stats.stddevMsValue);

            sb.AppendLine(Interpolate<Tuple<string, string, string, string>>(format, mean, median, p95, stddev));
            sb.AppendLine(Interpolate<Tuple<int, int, int>>(
                ResourceDecoder.LookupString(-1293372030),
                stats.successCountValue,
                stats.failureCountValue,
                stats.timeoutCountValue));
        }

        /// <summary>
        /// Wraps the format string in a PrintfFormat that expects one double and applies the
        /// resulting function to value. The format must therefore contain exactly one float
        /// placeholder.
        /// </summary>
        private static string FormatNumber(string format, double value)
        {
            return PrintfModule.PrintFormatToStringThen<FSharpFunc<double, string>>(
                new PrintfFormat<FSharpFunc<double, string>, Unit, string, string, double>(format)).Invoke(value);
        }

        /// <summary>
        /// Builds a PrintfFormat from the format plus the captured values, as F# interpolated
        /// strings do. TCaptures must name the tuple type of those values in order.
        /// </summary>
        private static string Interpolate<TCaptures>(string format, params object[] captures)
        {
            return PrintfModule.PrintFormatToStringThen<string>(
                new PrintfFormat<string, Unit, string, string, TCaptures>(format, captures, null));
        }

        /// <summary>
        /// Enumerable.Repeat followed by Concat; the report uses a count of 60 for its underline
        /// rules.
        /// </summary>
        private static string Repeat(string text, int count)
        {
            return string.Concat(Enumerable.Repeat(text, count));
        }

        /// <summary>
        /// Holds one server's data for ranking, already reduced to its first configured protocol.
        /// </summary>
        private sealed class ServerRow
        {
            public int Index;
            public string Label;
            public string Name;
            public string Provider;
            public double? UncachedMedian;
            public double? PopularMedian;
        }
    }
}
