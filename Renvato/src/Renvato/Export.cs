/*
 * Turns benchmark Result records into exported text and spreadsheets: a one-line system summary, a
 * report whose layout depends on the network test group found in the sub-results, CSV rows and a
 * ClosedXML workbook. The fixed strings, printf format strings and column labels all come from
 * ResourceDecoder.LookupString. The formats are applied with F# PrintFormatToStringThen, taking
 * one curried argument per Invoke. DescribeVirtualization feeds the summary, CSV and workbook.
 * BuildSystemSummary is prepended to every generic, DNS and traceroute report, and
 * BuildReportByGroup chooses among those three builders. The nested FSharpFunc subclasses are
 * singleton selectors, filters and predicates passed to the F# Array and List module functions.
 */
using System;
using System.Collections.Generic;
using ClosedXML.Excel;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using static Renvato.Net.DnsTest;

namespace Renvato;

public static class Export {
    /// <summary>
    /// Returns four strings in this order: VM marker, VM vendor, VDI marker, VDI vendor. An F# None
    /// option arrives here as null, so a missing Virtualization or VdiSession yields empty strings
    /// for its pair. The VM and VDI halves use the same lookup keys, so both markers and both
    /// vendor fallbacks read the same texts.
    /// </summary>
    internal static Tuple<string, string, string, string> DescribeVirtualization(InfoTypes.SystemInfo info) {
        FSharpOption<VirtualizationTypes.VirtualizationInfo> virtualMachine = info.Virtualization;
        FSharpOption<VirtualizationTypes.VdiSessionInfo> vdiSession = info.VdiSession;

        string vmMarker;
        if (virtualMachine == null) {
            vmMarker = string.Empty;
        }
        else {
            // The marker is one of two looked-up strings chosen by the flag; it is never empty
            // when the option is present.
            vmMarker = virtualMachine.Value.VirtualMachineFlag
                ? ResourceDecoder.LookupString(-1293203729)
                : ResourceDecoder.LookupString(-1293270031);
        }

        string vmVendor;
        if (virtualMachine == null) {
            vmVendor = string.Empty;
        }
        else if (virtualMachine.Value.VendorValue != null) {
            vmVendor = VirtualizationTypes.vmVendorToString(virtualMachine.Value.VendorValue.Value);
        }
        else if (virtualMachine.Value.VirtualMachineFlag) {
            vmVendor = ResourceDecoder.LookupString(-1293239290);
        }
        else {
            vmVendor = string.Empty;
        }

        string vdiMarker;
        if (vdiSession == null) {
            vdiMarker = string.Empty;
        }
        else {
            vdiMarker = vdiSession.Value.RemoteSessionFlag
                ? ResourceDecoder.LookupString(-1293203729)
                : ResourceDecoder.LookupString(-1293270031);
        }

        string vdiVendor;
        if (vdiSession == null) {
            vdiVendor = string.Empty;
        }
        else if (vdiSession.Value.VendorValue != null) {
            vdiVendor = VirtualizationTypes.vdiVendorToString(vdiSession.Value.VendorValue.Value);
        }
        else if (vdiSession.Value.RemoteSessionFlag) {
            vdiVendor = ResourceDecoder.LookupString(-1293239290);
        }
        else {
            vdiVendor = string.Empty;
        }

        return new Tuple<string, string, string, string>(vmMarker, vmVendor, vdiMarker, vdiVendor);
    }

    /// <summary>
    /// Builds the summary text and also returns the average of the matching CPU sensor readings.
    /// The average stays None when no sensor matches or the matching sensors hold no readings.
    /// Callers that only need the text take Item1.
    /// </summary>
    internal static Tuple<string, FSharpOption<double>> BuildSystemSummary(Result result) {
        string summary = string.Empty;
        FSharpOption<double> averageCpu = null;
        // Flattens every sub-result's sensorData into one array and keeps only the sensors whose
        // name equals the looked-up sensor name.
        TestTypes.SensorData[] cpuSensors = ArrayModule.Filter<TestTypes.SensorData>(
            SensorNameFilter.Instance,
            ArrayModule.Collect<TestTypes.SubResult, TestTypes.SensorData>(SensorDataSelector.Instance, result.testResults));
        if (cpuSensors.Length > 0) {
            // Readings of all matching sensors are pooled before averaging, so a sensor with more
            // samples weighs more. For example, sensors [40, 60] and [50] give (40+60+50)/3 = 50.
            double[] readings = ArrayModule.Collect<TestTypes.SensorData, double>(SensorValueSelector.Instance, cpuSensors);
            // This guard is needed because matching sensors can have empty reading lists; without
            // it the division would be by zero and give NaN.
            if (readings.Length > 0) {
                double sum = 0d;
                for (int index = 0; index < readings.Length; index++) {
                    sum = sum + readings[index];
                }
                averageCpu = FSharpOption<double>.Some(sum / readings.Length);
            }
        }

        InfoTypes.SystemInfo system = result.system;
        // A missing thread count prints as 0 in the summary rather than failing the format.
        int cpuCount = system.CpuThreadCount == null ? 0 : system.CpuThreadCount.Value;
        Tuple<string, string, string, string> virtualization = DescribeVirtualization(system);

        // The type parameters must match the looked-up format's conversions exactly: thirteen
        // arguments in the order string, string, string, string, int, string, int, int, string,
        // then four strings. Changing the format string means changing this type and the Invoke
        // chain below together.
        var summaryFormat = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<int, FSharpFunc<string, FSharpFunc<int, FSharpFunc<int, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>>>>>>>>>>, Unit, string, string, Tuple<string, string, string, string, int, string, int, Tuple<int, string, string, string, string, string>>>(ResourceDecoder.LookupString(-1293410487));
        summary = PrintfModule.PrintFormatToStringThen(summaryFormat)
            .Invoke(result.id.ToString())
            .Invoke(system.Architecture2.ToString())
            .Invoke(system.Os)
            .Invoke(system.PartStrings.Cpu)
            .Invoke(cpuCount)
            .Invoke(system.PartStrings.Gpu)
            .Invoke(SystemInfo.GetMatchingGpuValue(system))
            .Invoke(system.MemorySize)
            .Invoke(system.PartStrings.Storage)
            .Invoke(virtualization.Item1)
            .Invoke(virtualization.Item2)
            .Invoke(virtualization.Item3)
            .Invoke(virtualization.Item4);

        // TryFind takes the first adapter in list order whose IsUp is true. Later up adapters are
        // ignored.
        FSharpOption<InfoTypes.NetworkAdapter> adapter = ListModule.TryFind<InfoTypes.NetworkAdapter>(ActiveAdapterPredicate.Instance, system.NetworkAdapters);
        if (adapter == null) {
            // With no up adapter, a fixed looked-up suffix replaces the adapter details, so the
            // summary always ends with one adapter section.
            summary = string.Concat(summary, ResourceDecoder.LookupString(-1293410575));
        }
        else {
            InfoTypes.NetworkAdapter activeAdapter = adapter.Value;
            var adapterFormat = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<long, string>>>, Unit, string, string, Tuple<string, string, long>>(ResourceDecoder.LookupString(-1293410685));
            summary = string.Concat(summary, PrintfModule.PrintFormatToStringThen(adapterFormat)
                .Invoke(activeAdapter.Name)
                .Invoke(activeAdapter.InterfaceType.ToString())
                .Invoke(activeAdapter.Speed));
        }

        // The CPU suffix is added only when an average exists. A run with no matching sensor
        // readings therefore has a shorter summary.
        if (averageCpu != null) {
            var cpuFormat = new PrintfFormat<FSharpFunc<double, string>, Unit, string, string, double>(ResourceDecoder.LookupString(-1293410452));
            summary = string.Concat(summary, PrintfModule.PrintFormatToStringThen(cpuFormat).Invoke(averageCpu.Value));
        }
        return new Tuple<string, FSharpOption<double>>(summary, averageCpu);
    }

    /// <summary>
    /// Returns the same looked-up string that opens the generic and DNS report headers.
    /// </summary>
    internal static string GetSectionTitle() {
        return ResourceDecoder.LookupString(-1293410561);
    }

    /// <summary>
    /// Collects every sub-result's weight into a metric map, then writes the header, the system
    /// summary, the server/client line and six metric columns. When includeHeader is false, only
    /// the data portion is produced, which lets callers append reports for several results under
    /// one header.
    /// </summary>
    internal static string BuildGenericReport(Result result, bool includeHeader) {
        string report = string.Empty;
        Dictionary<string, double> metrics = new Dictionary<string, double>();
        string server = string.Empty;
        string clientIp = string.Empty;
        foreach (TestTypes.SubResult subResult in result.testResults) {
            // Every sub-result is stored under its own key first, so it stays in the map even when
            // its extra JSON is absent or fails to parse. A duplicate key keeps the last weight
            // seen.
            metrics[subResult.key] = subResult.weight;
            if (subResult.extra == null) {
                continue;
            }
            // Deserialization or access failures are swallowed per sub-result. The loop moves on
            // and keeps what has already been recorded.
            try {
                MetricRecord<FSharpOption<string>, FSharpOption<string>, string, FSharpOption<string>> record =
                    JsonConvert.DeserializeObject<MetricRecord<FSharpOption<string>, FSharpOption<string>, string, FSharpOption<string>>>(subResult.extra.Value);
                // Server and client IP keep the last non-None value across sub-results, so a later
                // record overrides an earlier one.
                if (record.server != null) {
                    server = record.server.Value;
                }
                if (record.clientIp != null) {
                    clientIp = record.clientIp.Value;
                }
                // The second key is the phase alone, or phase, looked-up separator, metric when a
                // metric is named. The same weight is stored under it, so one sub-result can be
                // found by either key.
                string metricKey = record.metric == null
                    ? record.phase
                    : string.Concat(record.phase, ResourceDecoder.LookupString(-1293216387), record.metric.Value);
                metrics[metricKey] = subResult.weight;
            }
            catch (Exception) {
            }
        }

        if (includeHeader) {
            report = string.Concat(new string[] {
                ResourceDecoder.LookupString(-1293410561),
                ResourceDecoder.LookupString(-1293418050),
                ResourceDecoder.LookupString(-1293418095),
                ResourceDecoder.LookupString(-1293418010),
                ResourceDecoder.LookupString(-1293418036)
            });
        }
        report = string.Concat(report, BuildSystemSummary(result).Item1);

        var endpointFormat = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string, Tuple<string, string>>(ResourceDecoder.LookupString(-1293418217));
        report = string.Concat(report, PrintfModule.PrintFormatToStringThen(endpointFormat).Invoke(server).Invoke(clientIp));

        // Each column tries three candidate keys in order, and the first present, non-zero value
        // fills it. For example, with metrics {A: 0, B: 12.5} and keys [A, B, C], A is skipped
        // because it is zero and B is formatted. If no key matches, the column is an empty string.
        string firstMetric = FindMetricValue(metrics, ListModule.OfArray(new[] {
            ResourceDecoder.LookupString(-1293418239), ResourceDecoder.LookupString(-1293418114), ResourceDecoder.LookupString(-1293418155) }));
        string secondMetric = FindMetricValue(metrics, ListModule.OfArray(new[] {
            ResourceDecoder.LookupString(-1293418164), ResourceDecoder.LookupString(-1293418325), ResourceDecoder.LookupString(-1293418364) }));
        string thirdMetric = FindMetricValue(metrics, ListModule.OfArray(new[] {
            ResourceDecoder.LookupString(-1293418243), ResourceDecoder.LookupString(-1293418277), ResourceDecoder.LookupString(-1293418441) }));
        string fourthMetric = FindMetricValue(metrics, ListModule.OfArray(new[] {
            ResourceDecoder.LookupString(-1293418453), ResourceDecoder.LookupString(-1293418489), ResourceDecoder.LookupString(-1293418399) }));
        string fifthMetric = FindMetricValue(metrics, ListModule.OfArray(new[] {
            ResourceDecoder.LookupString(-1293418405), ResourceDecoder.LookupString(-1293417549), ResourceDecoder.LookupString(-1293417559) }));
        string sixthMetric = FindMetricValue(metrics, ListModule.OfArray(new[] {
            ResourceDecoder.LookupString(-1293417569), ResourceDecoder.LookupString(-1293417483), ResourceDecoder.LookupString(-1293417519) }));

        var metricsFormat = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>>>, Unit, string, string, Tuple<string, string, string, string, string, string>>(ResourceDecoder.LookupString(-1293417531));
        report = string.Concat(report, PrintfModule.PrintFormatToStringThen(metricsFormat)
            .Invoke(firstMetric)
            .Invoke(secondMetric)
            .Invoke(thirdMetric)
            .Invoke(fourthMetric)
            .Invoke(fifthMetric)
            .Invoke(sixthMetric));
        return report;
    }

    /// <summary>
    /// Produces one line per DNS server and protocol pair, each prefixed with the full system
    /// summary. The report therefore repeats the summary once per row.
    /// </summary>
    internal static string BuildDnsReport(Result result, bool includeHeader) {
        string report = string.Empty;
        if (includeHeader) {
            report = string.Concat(
                ResourceDecoder.LookupString(-1293410561),
                ResourceDecoder.LookupString(-1293417694),
                ResourceDecoder.LookupString(-1293417646),
                ResourceDecoder.LookupString(-1293417828));
        }
        string summary = BuildSystemSummary(result).Item1;
        // Takes the first NetDns sub-result that carries extra JSON. A NetDns sub-result without
        // extra is passed over because the selector returns its None.
        FSharpOption<string> dnsJson = ArrayModule.TryPick<TestTypes.SubResult, string>(DnsResultValueSelector.Instance, result.testResults);
        if (dnsJson == null) {
            // With no DNS data the report is the header, the summary and a looked-up fallback
            // text. The traceroute report uses the same fallback.
            return string.Concat(report, summary, ResourceDecoder.LookupString(-1293250727));
        }

        // Any exception while parsing or formatting ends the loop. The rows appended so far are
        // kept, and the partial report is returned.
        try {
            DnsBenchmarkResult benchmark = JsonConvert.DeserializeObject<DnsBenchmarkResult>(dnsJson.Value, Extensions.SerializerSettings);
            foreach (DnsServerResult server in benchmark.RawServers) {
                foreach (DnsProtocolResult protocol in server.ProtocolResults) {
                    // Supported is rendered as one of two looked-up strings. IsReachable, by
                    // contrast, goes to the format as a bool.
                    string supported = protocol.IsSupported
                        ? ResourceDecoder.LookupString(-1293196382)
                        : ResourceDecoder.LookupString(-1293251676);
                    // Uncached stats are already an option. When they are None, all four uncached
                    // timing columns become empty strings.
                    string uncachedMean = FormatTimingOrEmpty(protocol.UncachedStats, TimingMetricOneReader.Instance);
                    string uncachedMedian = FormatTimingOrEmpty(protocol.UncachedStats, TimingMetricTwoReader.Instance);
                    string uncachedP95 = FormatTimingOrEmpty(protocol.UncachedStats, TimingMetricThreeReader.Instance);
                    string uncachedStddev = FormatTimingOrEmpty(protocol.UncachedStats, TimingMetricFourReader.Instance);

                    // Popular stats contribute only their overall stats. The nested value is
                    // wrapped into an option so FormatTimingOrEmpty can treat a missing block like
                    // missing uncached stats.
                    FSharpOption<DnsTimingStats> popularStats = protocol.PopularStats == null
                        ? null
                        : FSharpOption<DnsTimingStats>.Some(protocol.PopularStats.Value.OverallStats);
                    string popularMean = FormatTimingOrEmpty(popularStats, TimingMetricOneSelector.Instance);
                    string popularMedian = FormatTimingOrEmpty(popularStats, TimingMetricTwoSelector.Instance);
                    string popularP95 = FormatTimingOrEmpty(popularStats, TimingMetricThreeSelector.Instance);
                    string popularStddev = FormatTimingOrEmpty(popularStats, TimingMetricFourSelector.Instance);

                    // The fifteen arguments are four strings, a bool, then ten strings. The type
                    // must track the looked-up format string argument for argument.
                    var rowFormat = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<bool, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>>>>>>>>>>>>, Unit, string, string, Tuple<string, string, string, string, bool, string, string, Tuple<string, string, string, string, string, string, string, Tuple<string>>>>(ResourceDecoder.LookupString(-1293417781));
                    string row = PrintfModule.PrintFormatToStringThen(rowFormat)
                        .Invoke(server.Name)
                        .Invoke(server.Address)
                        .Invoke(server.Location)
                        .Invoke(server.Provider)
                        .Invoke(server.IsReachable)
                        .Invoke(protocol.ProtocolName)
                        .Invoke(supported)
                        .Invoke(uncachedMean)
                        .Invoke(uncachedMedian)
                        .Invoke(uncachedP95)
                        .Invoke(uncachedStddev)
                        .Invoke(popularMean)
                        .Invoke(popularMedian)
                        .Invoke(popularP95)
                        .Invoke(popularStddev);
                    report = string.Concat(report, summary, row);
                }
            }
        }
        catch (Exception) {
        }
        return report;
    }

    /// <summary>
    /// Lists traceroute hops, one line per hop, each prefixed by the system summary. Unlike the DNS
    /// and generic headers, this header is a single looked-up string.
    /// </summary>
    internal static string BuildTracertReport(Result result, bool includeHeader) {
        string report = string.Empty;
        if (includeHeader) {
            report = ResourceDecoder.LookupString(-1293417956);
        }
        string summary = BuildSystemSummary(result).Item1;
        // Every NetTracert sub-result is processed, not just the first one, so several traces
        // follow one another in the output.
        TestTypes.SubResult[] tracerts = ArrayModule.Filter<TestTypes.SubResult>(NetTracertFilter.Instance, result.testResults);
        if (tracerts.Length == 0) {
            return string.Concat(report, summary, ResourceDecoder.LookupString(-1293250727));
        }

        foreach (TestTypes.SubResult subResult in tracerts) {
            // Sub-results with no extra JSON produce no lines at all.
            if (subResult.extra == null) {
                continue;
            }
            try {
                NetTest.TracertResultInternal trace = JsonConvert.DeserializeObject<NetTest.TracertResultInternal>(subResult.extra.Value, Extensions.SerializerSettings);
                // A trace with no hops still yields one line, carrying the target, round number
                // and the two flags, so an unreachable target remains visible.
                if (trace.hopList.IsEmpty) {
                    var emptyFormat = new PrintfFormat<FSharpFunc<string, FSharpFunc<uint, FSharpFunc<bool, FSharpFunc<bool, string>>>>, Unit, string, string, Tuple<string, uint, bool, bool>>(ResourceDecoder.LookupString(-1293417216));
                    report = string.Concat(report, summary, PrintfModule.PrintFormatToStringThen(emptyFormat)
                        .Invoke(trace.targetName)
                        .Invoke(trace.roundNumber)
                        .Invoke(trace.reachedTargetFlag)
                        .Invoke(trace.successFlag));
                    continue;
                }
                foreach (string hop in trace.hopList) {
                    // StringSplitOptions.None keeps empty fields, so "a,,c,d" still counts as four
                    // fields with an empty second one.
                    string[] fields = hop.Split(',', StringSplitOptions.None);
                    // Hops with fewer than four fields are dropped without output. Fields past the
                    // fourth are ignored, so "a,b,c,d,e" prints a through d.
                    if (fields.Length >= 4) {
                        var hopFormat = new PrintfFormat<FSharpFunc<string, FSharpFunc<uint, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<bool, FSharpFunc<bool, string>>>>>>>>, Unit, string, string, Tuple<string, uint, string, string, string, string, bool, Tuple<bool>>>(ResourceDecoder.LookupString(-1293417096));
                        report = string.Concat(report, summary, PrintfModule.PrintFormatToStringThen(hopFormat)
                            .Invoke(trace.targetName)
                            .Invoke(trace.roundNumber)
                            .Invoke(fields[0])
                            .Invoke(fields[1])
                            .Invoke(fields[2])
                            .Invoke(fields[3])
                            .Invoke(trace.reachedTargetFlag)
                            .Invoke(trace.successFlag));
                    }
                }
            }
            catch (Exception) {
            }
        }
        return report;
    }

    /// <summary>
    /// Dispatches on the first sub-result whose group is NetTracert, NetSpeed or NetDns, and skips
    /// all other groups. If that first network group is NetSpeed, the generic report is used even
    /// when a DNS or traceroute sub-result comes later. With no network group at all, the generic
    /// report is used as well.
    /// </summary>
    public static string BuildReportByGroup(Result result, bool includeHeader) {
        FSharpOption<TestTypes.Group> group = ArrayModule.TryPick<TestTypes.SubResult, TestTypes.Group>(GroupSelector.Instance, result.testResults);
        if (group != null) {
            if (group.Value.Tag == TestTypes.Group.Tags.NetDns) {
                return BuildDnsReport(result, includeHeader);
            }
            if (group.Value.Tag == TestTypes.Group.Tags.NetTracert) {
                return BuildTracertReport(result, includeHeader);
            }
        }
        return BuildGenericReport(result, includeHeader);
    }

    /// <summary>
    /// Formats one CSV line per result and returns them concatenated after an optional header. An
    /// empty array returns only the header, or an empty string.
    /// </summary>
    public static string BuildCsvRows(Result[] results, bool includeHeader) {
        string rows = string.Empty;
        if (includeHeader) {
            rows = ResourceDecoder.LookupString(-1293417128);
        }
        foreach (Result entry in results) {
            // The raw value is divided by 1e7 and rounded to a whole number with Math.Round's
            // default midpoint-to-even rule. For example, 123,456,789,000 gives 12345.6789, which
            // rounds to 12346. The workbook applies the same scaling in column 19.
            double cpuScore = Math.Round(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293268501)) / 1e+07, 0);
            double operations = ResultHelper.OperationsPerSecond(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293257452)));
            Tuple<string, string, string, string> virtualization = DescribeVirtualization(entry.system);
            // The captured values follow the workbook's column order, preceded by the text built
            // so far. The thread count is passed as the raw option here, while the workbook and
            // summary turn None into 0.
            object[] captures = new object[] {
                rows,
                entry.id,
                entry.system.Architecture2.ToString(),
                entry.system.Os,
                entry.system.PartStrings.Cpu,
                entry.system.CpuThreadCount,
                entry.system.PartStrings.Gpu,
                SystemInfo.GetMatchingGpuValue(entry.system),
                entry.system.MemorySize,
                entry.system.PartStrings.Storage,
                virtualization.Item1,
                virtualization.Item2,
                virtualization.Item3,
                virtualization.Item4,
                entry.GroupResultsValue.Score,
                entry.GroupResultsValue.CpuScore,
                entry.GroupResultsValue.GpuScore,
                entry.GroupResultsValue.MemoryScore,
                entry.GroupResultsValue.StorageScore,
                cpuScore,
                ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293268606)),
                ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293268522)),
                operations,
                ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293257415)),
                ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293416664)),
                ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293416673)),
                ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293257024)),
                ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293257165)),
                ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293257002)),
                ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293416692)),
                ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293416602)),
                ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293416613)),
                ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293416631))
            };
            // The format is built with its arguments already captured, so it takes no further
            // Invoke. Its tuple type lists the captured values' types: id is a DateTime and thread
            // count an option of int. The type must stay in step with the captures array.
            var rowFormat = new PrintfFormat<string, Unit, string, string, Tuple<string, DateTime, string, string, string, FSharpOption<int>, string, Tuple<int, int, string, string, string, string, string, Tuple<int, int, int, int, int, double, double, Tuple<double, double, double, double, double, double, double, Tuple<double, double, double, double, double>>>>>>(ResourceDecoder.LookupString(-1293416459), captures, null);
            // Because the accumulated rows are the first capture, each pass's formatted result
            // replaces rows with everything up to and including this entry.
            rows = PrintfModule.PrintFormatToStringThen(rowFormat);
        }
        return rows;
    }

    /// <summary>
    /// The workbook's column names, one key a column in the CSV row order: the result id, then the
    /// twelve system columns (InfoCommand's CSV and labels reuse them), then the scores.
    /// </summary>
    internal static readonly int[] WorkbookHeaderKeys = new int[] {
        -1293416810, -1293416803, -1293165042, -1293243959, -1293416720, -1293416736, -1293416722, -1293416766,
        -1293261893, -1293416910, -1293416903, -1293416920, -1293416958, -1293416846, -1293416860, -1293416876,
        -1293416892, -1293416005, -1293416017, -1293416061, -1293415944, -1293415978, -1293415999, -1293416133,
        -1293416166, -1293416073, -1293416112, -1293416272, -1293416274, -1293416208, -1293416235, -1293416389
    };

    /// <summary>
    /// Writes one worksheet with a header row and one row per result, then saves to path. Columns
    /// are 1-based, and their order matches the CSV captures after the leading text.
    /// </summary>
    public static void SaveResultsToWorkbook(Result[] results, string path) {
        XLWorkbook workbook = new XLWorkbook();
        IXLWorksheet sheet = workbook.Worksheets.Add(ResourceDecoder.LookupString(-1293416770));
        int[] headerKeys = WorkbookHeaderKeys;
        for (int column = 0; column < headerKeys.Length; column++) {
            // Header key i lands in column i + 1, so the key array's length sets how many header
            // cells exist. Its order must match the data columns below.
            sheet.Cell(1, column + 1).SetValue(ResourceDecoder.LookupString(headerKeys[column]));
        }
        // Freezing row 1 keeps the header visible while scrolling.
        sheet.SheetView.FreezeRows(1);

        for (int index = 0; index < results.Length; index++) {
            Result entry = results[index];
            // Row 1 holds the header, so result index 0 is written to row 2.
            int row = index + 2;
            // A missing thread count becomes 0 so the cell receives a number instead of an option
            // value.
            int cpuCount = entry.system.CpuThreadCount != null ? entry.system.CpuThreadCount.Value : 0;
            sheet.Cell(row, 1).SetValue(entry.id.ToString());
            sheet.Cell(row, 2).SetValue(entry.system.Architecture2.ToString());
            sheet.Cell(row, 3).SetValue(entry.system.Os);
            sheet.Cell(row, 4).SetValue(entry.system.PartStrings.Cpu);
            sheet.Cell(row, 5).SetValue(cpuCount);
            sheet.Cell(row, 6).SetValue(entry.system.PartStrings.Gpu);
            sheet.Cell(row, 7).SetValue(SystemInfo.GetMatchingGpuValue(entry.system));
            sheet.Cell(row, 8).SetValue(entry.system.MemorySize);
            sheet.Cell(row, 9).SetValue(entry.system.PartStrings.Storage);
            Tuple<string, string, string, string> virtualization = DescribeVirtualization(entry.system);
            sheet.Cell(row, 10).SetValue(virtualization.Item1);
            sheet.Cell(row, 11).SetValue(virtualization.Item2);
            sheet.Cell(row, 12).SetValue(virtualization.Item3);
            sheet.Cell(row, 13).SetValue(virtualization.Item4);
            sheet.Cell(row, 14).SetValue(entry.GroupResultsValue.Score);
            sheet.Cell(row, 15).SetValue(entry.GroupResultsValue.CpuScore);
            sheet.Cell(row, 16).SetValue(entry.GroupResultsValue.GpuScore);
            sheet.Cell(row, 17).SetValue(entry.GroupResultsValue.MemoryScore);
            sheet.Cell(row, 18).SetValue(entry.GroupResultsValue.StorageScore);
            sheet.Cell(row, 19).SetValue(Math.Round(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293268501)) / 1e+07, 0));
            sheet.Cell(row, 20).SetValue(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293268606)));
            sheet.Cell(row, 21).SetValue(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293268522)));
            // The raw value goes through OperationsPerSecond before being written, matching the
            // CSV's operations column.
            double operations = ResultHelper.OperationsPerSecond(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293257452)));
            sheet.Cell(row, 22).SetValue(operations);
            sheet.Cell(row, 23).SetValue(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293257415)));
            sheet.Cell(row, 24).SetValue(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293416664)));
            sheet.Cell(row, 25).SetValue(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293416673)));
            sheet.Cell(row, 26).SetValue(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293257024)));
            sheet.Cell(row, 27).SetValue(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293257165)));
            sheet.Cell(row, 28).SetValue(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293257002)));
            sheet.Cell(row, 29).SetValue(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293416692)));
            sheet.Cell(row, 30).SetValue(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293416602)));
            sheet.Cell(row, 31).SetValue(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293416613)));
            sheet.Cell(row, 32).SetValue(ResultHelper.FindResultValue(entry, ResourceDecoder.LookupString(-1293416631)));
        }
        // The workbook is saved before Dispose releases it; disposing first would lose the
        // content.
        workbook.SaveAs(path);
        workbook.Dispose();
    }

    /// <summary>
    /// Tries the keys in list order through MetricFormatter and returns the first formatted value,
    /// or an empty string when none qualifies.
    /// </summary>
    internal static string FindMetricValue(Dictionary<string, double> metrics, FSharpList<string> keys) {
        FSharpOption<string> found = ListModule.TryPick<string, string>(new MetricFormatter(metrics), keys);
        if (found == null) {
            return string.Empty;
        }
        return found.Value;
    }

    /// <summary>
    /// A None stats option returns an empty string, so a missing block leaves blank columns instead
    /// of throwing. Otherwise the selector chooses which timing figure is formatted.
    /// </summary>
    internal static string FormatTimingOrEmpty(FSharpOption<DnsTimingStats> stats, FSharpFunc<DnsTimingStats, double> selector) {
        if (stats == null) {
            return string.Empty;
        }
        var timingFormat = new PrintfFormat<FSharpFunc<double, string>, Unit, string, string, double>(ResourceDecoder.LookupString(-1293416424));
        return PrintfModule.PrintFormatToStringThen(timingFormat).Invoke(selector.Invoke(stats.Value));
    }

    /// <summary>
    /// Maps a sensor to its readings as an array, so Collect can pool every matching sensor's
    /// readings into one array.
    /// </summary>
    internal sealed class SensorValueSelector : FSharpFunc<TestTypes.SensorData, double[]> {
        internal static readonly SensorValueSelector Instance = new SensorValueSelector();

        public override double[] Invoke(TestTypes.SensorData sensorData) {
            return ListModule.ToArray<double>(sensorData.readings);
        }
    }

    /// <summary>
    /// Returns the sub-result's extra only for the NetDns group. Non-DNS sub-results and DNS
    /// sub-results without extra both give None, so TryPick keeps searching.
    /// </summary>
    internal sealed class DnsResultValueSelector : FSharpFunc<TestTypes.SubResult, FSharpOption<string>> {
        internal static readonly DnsResultValueSelector Instance = new DnsResultValueSelector();

        public override FSharpOption<string> Invoke(TestTypes.SubResult subResult) {
            if (subResult.group.Equals(TestTypes.Group.NetDns, LanguagePrimitives.GenericEqualityComparer)) {
                return subResult.extra;
            }
            return null;
        }
    }

    /// <summary>
    /// Holds the metric map built by BuildGenericReport and is created fresh for each
    /// FindMetricValue call.
    /// </summary>
    internal sealed class MetricFormatter : FSharpFunc<string, FSharpOption<string>> {
        public Dictionary<string, double> testData;

        internal MetricFormatter(Dictionary<string, double> testData) {
            this.testData = testData;
        }

        public override FSharpOption<string> Invoke(string key) {
            double value;
            // A value of exactly zero is treated like a missing key, so the next candidate key
            // gets its turn. Values are formatted with the same looked-up format as the
            // average-CPU suffix.
            if (testData.TryGetValue(key, out value) && value != 0d) {
                var valueFormat = new PrintfFormat<FSharpFunc<double, string>, Unit, string, string, double>(ResourceDecoder.LookupString(-1293410452));
                return FSharpOption<string>.Some(PrintfModule.PrintFormatToStringThen(valueFormat).Invoke(value));
            }
            return null;
        }
    }

    /// <summary>
    /// Chooses which adapter the summary describes: the first whose IsUp is true.
    /// </summary>
    internal sealed class ActiveAdapterPredicate : FSharpFunc<InfoTypes.NetworkAdapter, bool> {
        internal static readonly ActiveAdapterPredicate Instance = new ActiveAdapterPredicate();

        public override bool Invoke(InfoTypes.NetworkAdapter adapter) {
            return adapter.IsUp;
        }
    }

    /// <summary>
    /// Flattens a sub-result's sensor list, so Collect can join the sensors from all sub-results.
    /// </summary>
    internal sealed class SensorDataSelector : FSharpFunc<TestTypes.SubResult, TestTypes.SensorData[]> {
        internal static readonly SensorDataSelector Instance = new SensorDataSelector();

        public override TestTypes.SensorData[] Invoke(TestTypes.SubResult subResult) {
            return ListModule.ToArray<TestTypes.SensorData>(subResult.sensorData);
        }
    }

    /// <summary>
    /// string.Equals on two strings is ordinal and case-sensitive, so the sensor name must match
    /// the looked-up text exactly.
    /// </summary>
    internal sealed class SensorNameFilter : FSharpFunc<TestTypes.SensorData, bool> {
        internal static readonly SensorNameFilter Instance = new SensorNameFilter();

        public override bool Invoke(TestTypes.SensorData sensorData) {
            return string.Equals(sensorData.sensor, ResourceDecoder.LookupString(-1293410469));
        }
    }

    /// <summary>
    /// Reads the mean from the popular stats. The four TimingMetric selectors fill the popular
    /// columns, in the order mean, median, p95, stddev.
    /// </summary>
    internal sealed class TimingMetricOneSelector : FSharpFunc<DnsTimingStats, double> {
        internal static readonly TimingMetricOneSelector Instance = new TimingMetricOneSelector();

        public override double Invoke(DnsTimingStats stats) {
            return stats.meanMsValue;
        }
    }

    internal sealed class TimingMetricTwoSelector : FSharpFunc<DnsTimingStats, double> {
        internal static readonly TimingMetricTwoSelector Instance = new TimingMetricTwoSelector();

        public override double Invoke(DnsTimingStats stats) {
            return stats.medianMsValue;
        }
    }

    internal sealed class TimingMetricThreeSelector : FSharpFunc<DnsTimingStats, double> {
        internal static readonly TimingMetricThreeSelector Instance = new TimingMetricThreeSelector();

        public override double Invoke(DnsTimingStats stats) {
            return stats.p95MsValue;
        }
    }

    internal sealed class TimingMetricFourSelector : FSharpFunc<DnsTimingStats, double> {
        internal static readonly TimingMetricFourSelector Instance = new TimingMetricFourSelector();

        public override double Invoke(DnsTimingStats stats) {
            return stats.stddevMsValue;
        }
    }

    /// <summary>
    /// Maps only the three network groups to Some, and every other group to None. That lets TryPick
    /// in BuildReportByGroup skip non-network sub-results.
    /// </summary>
    internal sealed class GroupSelector : FSharpFunc<TestTypes.SubResult, FSharpOption<TestTypes.Group>> {
        internal static readonly GroupSelector Instance = new GroupSelector();

        public override FSharpOption<TestTypes.Group> Invoke(TestTypes.SubResult subResult) {
            switch (subResult.group.Tag) {
            case TestTypes.Group.Tags.NetTracert:
                return FSharpOption<TestTypes.Group>.Some(TestTypes.Group.NetTracert);
            case TestTypes.Group.Tags.NetSpeed:
                return FSharpOption<TestTypes.Group>.Some(TestTypes.Group.NetSpeed);
            case TestTypes.Group.Tags.NetDns:
                return FSharpOption<TestTypes.Group>.Some(TestTypes.Group.NetDns);
            default:
                return null;
            }
        }
    }

    /// <summary>
    /// Keeps only traceroute sub-results, comparing the union case with F# generic equality.
    /// </summary>
    internal sealed class NetTracertFilter : FSharpFunc<TestTypes.SubResult, bool> {
        internal static readonly NetTracertFilter Instance = new NetTracertFilter();

        public override bool Invoke(TestTypes.SubResult subResult) {
            return subResult.group.Equals(TestTypes.Group.NetTracert, LanguagePrimitives.GenericEqualityComparer);
        }
    }

    /// <summary>
    /// Reads the mean from the uncached stats. The four TimingMetric readers fill the uncached
    /// columns, in the same mean, median, p95, stddev order as the selectors.
    /// </summary>
    internal sealed class TimingMetricOneReader : FSharpFunc<DnsTimingStats, double> {
        internal static readonly TimingMetricOneReader Instance = new TimingMetricOneReader();

        public override double Invoke(DnsTimingStats stats) {
            return stats.meanMsValue;
        }
    }

    internal sealed class TimingMetricTwoReader : FSharpFunc<DnsTimingStats, double> {
        internal static readonly TimingMetricTwoReader Instance = new TimingMetricTwoReader();

        public override double Invoke(DnsTimingStats stats) {
            return stats.medianMsValue;
        }
    }

    internal sealed class TimingMetricThreeReader : FSharpFunc<DnsTimingStats, double> {
        internal static readonly TimingMetricThreeReader Instance = new TimingMetricThreeReader();

        public override double Invoke(DnsTimingStats stats) {
            return stats.p95MsValue;
        }
    }

    internal sealed class TimingMetricFourReader : FSharpFunc<DnsTimingStats, double> {
        internal static readonly TimingMetricFourReader Instance = new TimingMetricFourReader();

        public override double Invoke(DnsTimingStats stats) {
            return stats.stddevMsValue;
        }
    }
}
