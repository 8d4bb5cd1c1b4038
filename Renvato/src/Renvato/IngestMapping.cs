/*
 * Converts collected data (event logs, process metrics, system info, power transition records and
 * crash reports from a service) into the API record types, and runs the crash report fetch.
 * LoadCrashReports checks the configuration first. FetchCrashReports then applies a five-minute
 * cooldown, builds a request from stored per-channel cursors and calls the service.
 * BuildCrashReportResult maps the reply, keeps only new or better-decoded reports, saves them with
 * the new cursors, and returns at most 50 cached reports. Event counts flow from
 * CountEventsForProcess through ApplyEventCounts into WithEventCounts, while channel keys pass
 * through NormalizeChannelKey and its validation helpers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Google.Protobuf.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using BraveBex;

namespace Renvato {
    public static partial class IngestMapping {
        /// <summary>
        /// Ordinal, case-sensitive comparison against one looked-up constant; a null value gives
        /// false unless the lookup itself returns null.
        /// </summary>
        public static bool IsExpectedValue(string value) {
            return string.Equals(value, ResourceDecoder.LookupString(-1293169436));
        }

        /// <summary>
        /// Builds an immutable F# map from counter name to value; when two counters share a name,
        /// the later one in the field replaces the earlier, because the map is built by successive
        /// adds.
        /// </summary>
        internal static FSharpMap<string, long> ToHealthCounterMap(RepeatedField<HealthCounter> counters) {
            return MapModule.OfSeq(counters.Select(counter => Tuple.Create(counter.CounterName, counter.CounterValue)));
        }

        /// <summary>
        /// Delegates to the name-based GUID helper, so the same pair of inputs always yields the
        /// same id string; ToApiCrashReport relies on this to give a report a stable id.
        /// </summary>
        internal static string CombineText(string first, string second) {
            return GuidHelpers.CreateNameBasedGuid(first, second);
        }

        /// <summary>
        /// A non-blank event key wins outright. Otherwise the seven fields are joined with a
        /// looked-up separator, so two logs share a summary only when all seven match.
        /// </summary>
        internal static string BuildEventLogSummary(EventLogs log) {
            if (!string.IsNullOrWhiteSpace(log.eventKey)) {
                return log.eventKey;
            }
            string separator = ResourceDecoder.LookupString(-1293216637);
            // Numbers use the invariant culture so the summary text does not vary with the
            // machine's locale; string.Join writes null string fields as empty, so missing process
            // data leaves adjacent separators rather than failing.
            return string.Join(separator, new[] {
                log.processName,
                log.processPath,
                log.sourceName,
                log.providerName,
                ((int) log.eventKind).ToString( null, CultureInfo.InvariantCulture),
                log.eventLevel.ToString( null, CultureInfo.InvariantCulture),
                log.eventId.ToString( null, CultureInfo.InvariantCulture)
            });
        }

        /// <summary>
        /// IsNullOrEmpty treats only null and "" as no error: a whitespace-only code goes on to the
        /// comparison and, unless it equals the constant, keeps the channel reported.
        /// </summary>
        internal static bool IsChannelIgnored(EventLogChannelStatus status) {
            if (string.IsNullOrEmpty(status.ErrorCode)) {
                return false;
            }
            // The channel status carries no enabled flag or disabled reason, only an error code: a
            // channel with no error is kept, and one whose error equals one specific value is
            // ignored. Any other error keeps it reported.
            return string.Equals(status.ErrorCode, ResourceDecoder.LookupString(-1293164974), StringComparison.Ordinal);
        }

        /// <summary>
        /// Returns the tuple as (hangs, crashes, limits), not in the order the switch lists them.
        /// Process names match ordinal and case-insensitive. For example, two kind-1 logs and one
        /// kind-2 log for "App.exe", checked against "app.exe", give (1, 2, 0).
        /// </summary>
        internal static Tuple<int, int, int> CountEventsForProcess(string processName, IEnumerable<EventLogs> logs) {
            int hangs = 0;
            int crashes = 0;
            int limits = 0;
            foreach (EventLogs log in logs.Where(log => string.Equals(log.processName, processName, StringComparison.OrdinalIgnoreCase))) {
                // Only kinds 1, 2 and 3 are counted; a log of any other kind matches the name but
                // adds nothing.
                switch ((int) log.eventKind) {
                    case 1:
                        crashes = crashes + 1;
                        break;
                    case 2:
                        hangs = hangs + 1;
                        break;
                    case 3:
                        limits = limits + 1;
                        break;
                }
            }
            return new Tuple<int, int, int>(hangs, crashes, limits);
        }

        /// <summary>
        /// Returns a new array of the same length and order as metrics. Each metric is scanned
        /// against all logs, so the cost grows with metrics times logs.
        /// </summary>
        internal static ApiTypes.ProcessMetric[] ApplyEventCounts(ApiTypes.ProcessMetric[] metrics, IEnumerable<EventLogs> logs) {
            // The logs are materialized once so that each CountEventsForProcess call walks the
            // same array instead of re-enumerating a possibly lazy sequence.
            EventLogs[] logArray = SeqModule.ToArray(logs);
            if (metrics == null) {
                throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
            }
            ApiTypes.ProcessMetric[] result = new ApiTypes.ProcessMetric[metrics.Length];
            for (int index = 0; index < result.Length; index++) {
                ApiTypes.ProcessMetric metric = metrics[index];
                Tuple<int, int, int> counts = CountEventsForProcess(metric.ProcessName, logArray);
                // A metric with no matching events is passed through as the same instance and
                // keeps whatever counts it already holds; only a metric with a nonzero count is
                // rebuilt.
                if (counts.Item1 == 0 && counts.Item2 == 0 && counts.Item3 == 0) {
                    result[index] = metric;
                }
                else {
                    // The arguments follow WithEventCounts' parameter order (limit, hang, crash),
                    // which differs from the tuple order (hang, crash, limit): Item3 is limits,
                    // Item1 hangs, Item2 crashes.
                    result[index] = WithEventCounts(metric, counts.Item3, counts.Item1, counts.Item2, null);
                }
            }
            return result;
        }

        /// <summary>
        /// Every optional system-info field falls back to an empty string, 0 or an empty list, so a
        /// sparse SystemInfo still yields a complete Metadata. Tags and the VDI info are always
        /// empty here.
        /// </summary>
        public static ApiTypes.Metadata ToMetadata(InfoTypes.SystemInfo info) {
            ApiTypes.SystemInfo systemInfo = SystemInfoMapping.ToApiSystemInfo(info);
            ApiTypes.Parts parts = SystemInfoMapping.BuildParts(info);
            FSharpList<InfoTypes.GpuPart> gpus = info.gpuParts == null ? FSharpList<InfoTypes.GpuPart>.Empty : info.gpuParts.Value;
            FSharpList<InfoTypes.StoragePart> storage = info.storageParts == null ? FSharpList<InfoTypes.StoragePart>.Empty : info.storageParts.Value;
            ApiTypes.Tags tags = new ApiTypes.Tags(Array.Empty<string>(), Array.Empty<string>());
            ApiTypes.VdiInfo vdi = new ApiTypes.VdiInfo(string.Empty, string.Empty, string.Empty);
            string topology = info.cpuTopology == null ? string.Empty : info.cpuTopology.Value;
            double coreCount = info.cpuCoreCount == null ? 0d : info.cpuCoreCount.Value;
            double threadCount = info.cpuThreadCount == null ? 0d : info.cpuThreadCount.Value;
            double memorySize = info.memorySize;
            // A fixed value written into every Metadata this method builds.
            double formatVersion = 6002;
            string origin = ResourceDecoder.LookupString(-1293165213);
            // The system info carries the processor as its readable name only; there is no separate
            // vendor name, so the vendor slug stays empty.
            string processorSlug = SystemInfoMapping.BuildSlug(info.PartStrings.Cpu, string.Empty);
            string vendorSlug = string.Empty;

            string gpuSlug = string.Empty;
            // Only the head of the GPU list contributes a slug; with no GPU the slug stays empty.
            // A null F# option is None.
            FSharpOption<InfoTypes.GpuPart> firstGpu = ListModule.TryHead(gpus);
            if (firstGpu != null) {
                InfoTypes.GpuPart gpu = firstGpu.Value;
                // The slug gets a looked-up suffix only when the first GPU's part name contains a
                // particular looked-up substring; Contains is ordinal and case-sensitive.
                string suffix = gpu.PartName.Contains(ResourceDecoder.LookupString(-1293244857))
                    ? ResourceDecoder.LookupString(-1293263461)
                    : string.Empty;
                gpuSlug = SystemInfoMapping.BuildSlug(gpu.PartName, suffix);
            }

            string storageSlug = string.Empty;
            // As with the GPU, only the first storage part is used.
            FSharpOption<InfoTypes.StoragePart> firstStorage = ListModule.TryHead(storage);
            if (firstStorage != null) {
                storageSlug = SystemInfoMapping.BuildSlug(firstStorage.Value.partName, string.Empty);
            }

            // The system info holds no benchmark score; the metadata carries 0.
            double score = 0d;
            FSharpOption<InfoTypes.SystemId> systemId = info.SystemIdentifier;
            // Each identifier needs both the outer SystemId option and its own inner option to be
            // present; a missing level gives an empty string.
            string serial = systemId == null || systemId.Value.systemSerial == null ? string.Empty : systemId.Value.systemSerial.Value;
            string smbiosUuid = systemId == null || systemId.Value.systemSmbiosUuid == null ? string.Empty : systemId.Value.systemSmbiosUuid.Value;
            string hostname = systemId == null || systemId.Value.systemHostname == null ? string.Empty : systemId.Value.systemHostname.Value;

            // The constructor takes its arguments by position, so this order must follow the
            // Metadata constructor exactly.
            return new ApiTypes.Metadata(formatVersion, origin, processorSlug, vendorSlug, gpuSlug, storageSlug, score, systemInfo, serial, smbiosUuid, hostname, tags, topology, coreCount, threadCount, memorySize, parts, vdi);
        }

        /// <summary>
        /// Returns the value the drivers map holds (BuildCrashReportResult fills it with driver
        /// hashes), not a name read from the report. The root cause is tried first as an exact key,
        /// and only then the blamed module. A module path ending in Foo.SYS is looked up as
        /// foo.sys, matching the lowercased file-name keys. If neither lookup matches, the result
        /// is empty.
        /// </summary>
        internal static string ResolveCrashProcessName(FSharpMap<string, string> drivers, BraveBex.CrashReport report) {
            // An empty root cause skips the lookup rather than querying the map with "". Unlike
            // the module name, the root cause value is not lowercased first.
            FSharpOption<string> byRootCause = string.IsNullOrEmpty(report.RootCauseValue) ? null : drivers.TryFind(report.RootCauseValue);
            if (byRootCause != null) {
                return byRootCause.Value;
            }
            if (string.IsNullOrEmpty(report.BlamedModulePathValue)) {
                return string.Empty;
            }
            string moduleName = Path.GetFileName(report.BlamedModulePathValue).ToLowerInvariant();
            FSharpOption<string> byModule = drivers.TryFind(moduleName);
            if (byModule != null) {
                return byModule.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Every report is mapped before filtering, so ids come from CombineText over the source
        /// and event id. A report survives when no cached report has its id, or when its decode
        /// status ranks strictly higher than the cached one. For example, if the cached status maps
        /// to 1 and the new one to 2, the report is kept; equal or lower ranks are dropped.
        /// </summary>
        internal static ApiTypes.CrashReport[] FilterNewCrashReports(string source, FSharpFunc<string, FSharpOption<ApiTypes.CrashReport>> tryFindCached, FSharpMap<string, string> drivers, BraveBex.CrashReport[] reports) {
            if (reports == null) {
                throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
            }
            ApiTypes.CrashReport[] mapped = new ApiTypes.CrashReport[reports.Length];
            for (int index = 0; index < mapped.Length; index++) {
                mapped[index] = ToApiCrashReport(source, drivers, reports[index]);
            }
            return Array.FindAll(mapped, report => {
                FSharpOption<ApiTypes.CrashReport> cached = tryFindCached.Invoke(report.id);
                if (cached == null) {
                    return true;
                }
                return CrashReportCache.MapStatusCode(report.decodeStatus) > CrashReportCache.MapStatusCode(cached.Value.decodeStatus);
            });
        }

        /// <summary>
        /// Produces either a lowercased "kind:value" key that passed IsValidChannelEntry, or an
        /// empty string. None, more than 48 characters after trimming, any non-ASCII character, a
        /// count of colons other than one, or an unknown entry all give empty. For example, "
        /// Foo:Bar " is checked as "foo" and "bar" and, if valid, returned as "foo:bar".
        /// </summary>
        internal static string NormalizeChannelKey(FSharpOption<string> value) {
            if (value == null) {
                return string.Empty;
            }
            string trimmed = value.Value.Trim();
            if (trimmed.Length > 48 || !IsAsciiOnly(trimmed)) {
                return string.Empty;
            }
            string lowered = trimmed.ToLowerInvariant();
            // Validation runs on the lowercased parts, so the looked-up names that
            // IsValidChannelEntry compares against must also be lowercase to ever match.
            string[] parts = lowered.Split(':');
            if (parts.Length == 2 && IsValidChannelEntry(parts[0], parts[1])) {
                return lowered;
            }
            return string.Empty;
        }

        /// <summary>
        /// Flattens a cached power transition record into the API type, turning each None option
        /// into an empty string. A null phase or contributor array throws ArgumentNullException.
        /// </summary>
        internal static ApiTypes.PowerTransition ToPowerTransition(PowerTransitionCache.PowerTransitionRecord record) {
            // The timestamp is converted to UTC before formatting with a looked-up pattern, so the
            // text does not depend on the machine's time zone.
            string timestampText = record.timestamp.ToUniversalTime().ToString(ResourceDecoder.LookupString(-1293243366));
            string subcategory = record.target == null ? string.Empty : record.target.Value;
            string label;
            // When the mode equals one looked-up value (ignoring case), the label is dropped even
            // if the record has one.
            if (string.Equals(record.mode, ResourceDecoder.LookupString(-1293169537), StringComparison.OrdinalIgnoreCase)) {
                label = string.Empty;
            }
            else {
                label = record.label == null ? string.Empty : record.label.Value;
            }
            // The owner goes through NormalizeChannelKey, so a malformed or unrecognized owner is
            // sent as an empty string rather than as its raw text.
            string owner = NormalizeChannelKey(record.owner);
            string group = record.group == null ? string.Empty : record.group.Value;
            string alias = record.alias == null ? string.Empty : record.alias.Value;
            string note = record.note == null ? string.Empty : record.note.Value;
            string reason = record.reason == null ? string.Empty : record.reason.Value;
            string trigger = record.trigger == null ? string.Empty : record.trigger.Value;
            string origin = record.origin == null ? string.Empty : record.origin.Value;
            string scope = record.scope == null ? string.Empty : record.scope.Value;

            PowerTransitionCache.TransitionPhaseRecord[] phaseRecords = record.phases;
            if (phaseRecords == null) {
                throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
            }
            ApiTypes.PowerTransitionPhase[] phases = new ApiTypes.PowerTransitionPhase[phaseRecords.Length];
            for (int index = 0; index < phases.Length; index++) {
                PowerTransitionCache.TransitionPhaseRecord phase = phaseRecords[index];
                // Phases are copied field by field, with an empty string as the last constructor
                // argument.
                phases[index] = new ApiTypes.PowerTransitionPhase(phase.BackingTitle, phase.BackingDescription, phase.BackingStartTicks, phase.BackingEndTicks, phase.BackingDurationTicks, phase.BackingKind, string.Empty);
            }

            PowerTransitionCache.TransitionContributorRecord[] contributorRecords = record.contributors;
            if (contributorRecords == null) {
                throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
            }
            ApiTypes.PowerTransitionContributor[] contributors = new ApiTypes.PowerTransitionContributor[contributorRecords.Length];
            for (int index = 0; index < contributors.Length; index++) {
                PowerTransitionCache.TransitionContributorRecord contributor = contributorRecords[index];
                // The contributor's description, detail and owner fields fill the API's path,
                // vendor and description slots, in that order; the constructor call below relies
                // on this positional mapping.
                string path = contributor.BackingDescription == null ? string.Empty : contributor.BackingDescription.Value;
                string vendor = contributor.BackingDetail == null ? string.Empty : contributor.BackingDetail.Value;
                string description = contributor.BackingOwner == null ? string.Empty : contributor.BackingOwner.Value;
                string contributorNote = contributor.BackingNote == null ? string.Empty : contributor.BackingNote.Value;
                contributors[index] = new ApiTypes.PowerTransitionContributor(contributor.BackingKey, contributor.BackingGroup, contributor.BackingLabel, path, vendor, description, contributor.BackingLowerBound, contributor.BackingUpperBound, contributorNote, string.Empty, contributor.BackingVersion);
            }

            return new ApiTypes.PowerTransition(record.StateName, (int) record.StateIndex, timestampText, record.source, record.category, record.description, record.kind, subcategory, label, record.minimum, record.maximum, record.average, record.total, record.path, owner, group, alias, record.isEnabled, note, record.tag, record.extra, record.mode, record.setting, reason, trigger, origin, scope, record.priority, phases, contributors, record.keywords);
        }

        /// <summary>
        /// Returns Ok with no reports, without contacting the service, when the configuration's
        /// verbose flag is off. Any exception, whether from reading the configuration or during the
        /// fetch, is printed and turned into an Error whose message is a looked-up prefix followed
        /// by the exception message. Errors that FetchCrashReports returns as values pass through
        /// unchanged.
        /// </summary>
        internal static FSharpResult<ApiTypes.CrashReport[], string> LoadCrashReports(bool force, string source) {
            try {
                AgentConfig.AgentConfiguration configuration = AgentConfig.CreateConfiguration();
                if (!configuration.isVerbose) {
                    return FSharpResult<ApiTypes.CrashReport[], string>.NewOk(Array.Empty<ApiTypes.CrashReport>());
                }
                return FetchCrashReports(force, source, null);
            }
            catch (Exception exception) {
                PrintfFormat<Unit, TextWriter, Unit, Unit> format = new PrintfFormat<Unit, TextWriter, Unit, Unit, string>(
                    ResourceDecoder.LookupString(-1293362490), new object[] { exception.Message }, null);
                PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, format);
                return FSharpResult<ApiTypes.CrashReport[], string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293362642), exception.Message));
            }
        }

        /// <summary>
        /// Builds a new metric with every field copied from the original except the hang, crash and
        /// limit counts. The original is not changed. The positional arguments must follow the
        /// ProcessMetric constructor order.
        /// </summary>
        internal static ApiTypes.ProcessMetric WithEventCounts(ApiTypes.ProcessMetric metric, int limitCount, int hangCount, int crashCount, Unit unit) {
            return new ApiTypes.ProcessMetric(metric.id, metric.timestamp, metric.process_ids, metric.process_name, metric.process_path, metric.process_publisher, metric.process_version, metric.process_icon, metric.process_architecture, metric.parent_process_id, metric.parent_process_name, metric.gpu_adapter, metric.gpu_adapter_kind, metric.hosted_service, metric.processor_count, metric.window_seconds, metric.coverage_seconds, metric.cpu_measured_seconds, metric.cpu_core_seconds, metric.memory_byte_seconds, metric.memory_peak_bytes, metric.gpu_percent_seconds, metric.gpu_memory_byte_seconds, metric.handle_seconds, metric.thread_seconds, metric.disk_read_bytes, metric.disk_write_bytes, metric.network_sent_bytes, metric.network_received_bytes, hangCount, crashCount, limitCount, metric.start_time, metric.is_foreground, metric.foreground_duration_seconds, metric.cpu_sample_quality, metric.uncollected_metrics, metric.frametime_sum_ms, metric.cpu_frametime_sum_ms, metric.GpuFrametimeSumMs, metric.CpuWaitSumMs, metric.GpuWaitSumMs, metric.GpuBusySumMs, metric.GpuLatencySumMs, metric.DisplayLatencySumMs, metric.AnimationErrorSumMs, metric.InputLatencySumMs, metric.FrameCount, metric.UserInputDelayMs, metric.DeviceUserInputDelayMs, metric.IdleGapCount, metric.FrametimeMaxMs, metric.Hitch50Count, metric.Hitch100Count, metric.InputFrameCount, metric.InputLatencyMaxMs);
        }

        /// <summary>
        /// Counts any char up to 127 as ASCII; an empty string passes.
        /// </summary>
        internal static bool IsAsciiOnly(string value) {
            return value.All(character => character <= 127);
        }

        /// <summary>
        /// Ordinal prefix test followed by an all-digits check on the remainder. Because All is
        /// true on an empty sequence, a value equal to the prefix passes too. With prefix "x":
        /// "x12" and "x" pass, "x1a" fails.
        /// </summary>
        internal static bool IsPrefixedNumber(string prefix, string value) {
            if (!value.StartsWith(prefix, StringComparison.Ordinal)) {
                return false;
            }
            string rest = value.Substring(prefix.Length);
            return rest.All(character => character >= '0' && character <= '9');
        }

        /// <summary>
        /// Recognizes four entry kinds, each with its own set of accepted values; any other kind is
        /// rejected. All comparisons are ordinal and case-sensitive, on input NormalizeChannelKey
        /// has already lowercased.
        /// </summary>
        internal static bool IsValidChannelEntry(string kind, string value) {
            if (string.Equals(kind, ResourceDecoder.LookupString(-1293394226))) {
                // The first kind accepts one of four fixed values or either of two prefixed-number
                // forms.
                string[] known = {
                    ResourceDecoder.LookupString(-1293362588),
                    ResourceDecoder.LookupString(-1293362606),
                    ResourceDecoder.LookupString(-1293362600),
                    ResourceDecoder.LookupString(-1293362617)
                };
                return known.Contains(value)
                    || IsPrefixedNumber(ResourceDecoder.LookupString(-1293361742), value)
                    || IsPrefixedNumber(ResourceDecoder.LookupString(-1293361736), value);
            }
            // The second kind accepts its own name, one other fixed value, or its own name
            // followed by digits.
            if (string.Equals(kind, ResourceDecoder.LookupString(-1293362574))) {
                return string.Equals(value, ResourceDecoder.LookupString(-1293362574))
                    || string.Equals(value, ResourceDecoder.LookupString(-1293361754))
                    || IsPrefixedNumber(ResourceDecoder.LookupString(-1293362574), value);
            }
            if (string.Equals(kind, ResourceDecoder.LookupString(-1293263910))) {
                return string.Equals(value, ResourceDecoder.LookupString(-1293263910))
                    || IsPrefixedNumber(ResourceDecoder.LookupString(-1293270940), value);
            }
            if (string.Equals(kind, ResourceDecoder.LookupString(-1293362568))) {
                return IsPrefixedNumber(ResourceDecoder.LookupString(-1293361769), value)
                    || IsPrefixedNumber(ResourceDecoder.LookupString(-1293361763), value);
            }
            return false;
        }

        /// <summary>
        /// Expects reply to be Some; FetchCrashReports only calls it after checking. The order
        /// matters. The driver map is built, then new reports are filtered against the cache and
        /// saved. After that the timestamp is marked seen and the reply's cursors are stored. The
        /// returned list is read back from the cache, so it includes earlier reports, not only this
        /// reply's.
        /// </summary>
        internal static FSharpResult<ApiTypes.CrashReport[], string> BuildCrashReportResult(string source, FSharpOption<CrashReportReply> reply, Unit unit) {
            CrashReportReply response = reply.Value;
            InstalledDriver[] drivers = DriverData.GetInstalledDrivers();
            if (drivers == null) {
                throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
            }
            Tuple<string, string>[] driverHashes = new Tuple<string, string>[drivers.Length];
            for (int index = 0; index < driverHashes.Length; index++) {
                InstalledDriver driver = drivers[index];
                // Keys are lowercased file names of driver image paths, matching how
                // ResolveCrashProcessName looks up a blamed module. Drivers sharing a file name
                // keep the later hash.
                driverHashes[index] = new Tuple<string, string>(Path.GetFileName(driver.imagePath).ToLowerInvariant(), driver.hash);
            }
            FSharpMap<string, string> driverMap = MapModule.OfArray(driverHashes);

            BraveBex.CrashReport[] received = response.ReportList == null
                ? Array.Empty<BraveBex.CrashReport>()
                : SeqModule.ToArray(response.ReportList);
            FSharpFunc<string, FSharpOption<ApiTypes.CrashReport>> tryFindCached =
                FSharpFunc<string, FSharpOption<ApiTypes.CrashReport>>.FromConverter(CrashReportCache.TryFindReport);
            ApiTypes.CrashReport[] fresh = FilterNewCrashReports(source, tryFindCached, driverMap, received);
            // Only the reports that passed the filter are written, so an unchanged or lower-status
            // copy does not overwrite its cached entry.
            CrashReportCache.SaveReports(fresh);
            EventTimestampData.MarkSeen(ResourceDecoder.LookupString(-1293171775));

            Tuple<string, ulong>[] cursors = CollectionProducers.CrashReplyCursors(response);
            // Cursors are saved only when the reply produced some. A save failure is printed and
            // the method still returns Ok, so the next fetch may resend from the old cursors.
            if (cursors.Length > 0) {
                FSharpResult<Unit, string> saved = EventLogCursorData.SaveCursors(ResourceDecoder.LookupString(-1293361778), cursors);
                if (saved.IsError) {
                    PrintfFormat<Unit, TextWriter, Unit, Unit> format = new PrintfFormat<Unit, TextWriter, Unit, Unit, string>(
                        ResourceDecoder.LookupString(-1293361695), new object[] { saved.ErrorValue }, null);
                    PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, format);
                }
            }

            ApiTypes.CrashReport[] reports = CrashReportCache.GetRecentReports();
            // Keeps the first 50 entries in the order GetRecentReports returns them, matching the
            // request's MaxReports.
            if (reports.Length > 50) {
                ApiTypes.CrashReport[] newest = new ApiTypes.CrashReport[50];
                Array.Copy(reports, 0, newest, 0, 50);
                reports = newest;
            }
            return FSharpResult<ApiTypes.CrashReport[], string>.NewOk(reports);
        }

        /// <summary>
        /// Returns Ok with no reports both when the cooldown check fails (after printing its error)
        /// and when the five-minute cooldown has not yet passed. Only a missing service reply
        /// becomes an Error.
        /// </summary>
        internal static FSharpResult<ApiTypes.CrashReport[], string> FetchCrashReports(bool force, string source, Unit unit) {
            string timestampKey = ResourceDecoder.LookupString(-1293171775);
            FSharpResult<bool, string> due = EventTimestampData.CheckCooldown(timestampKey, TimeSpan.FromMinutes(5), force);
            if (due.IsError) {
                PrintfFormat<Unit, TextWriter, Unit, Unit> format = new PrintfFormat<Unit, TextWriter, Unit, Unit, string>(
                    ResourceDecoder.LookupString(-1293361901), new object[] { due.ErrorValue }, null);
                PrintfModule.PrintFormatLineToTextWriter<Unit>(Console.Out, format);
                return FSharpResult<ApiTypes.CrashReport[], string>.NewOk(Array.Empty<ApiTypes.CrashReport>());
            }
            if (!due.ResultValue) {
                return FSharpResult<ApiTypes.CrashReport[], string>.NewOk(Array.Empty<ApiTypes.CrashReport>());
            }

            // The timestamp is refreshed before the service call, so the cooldown restarts even if
            // the call then fails.
            EventTimestampData.Refresh(ResourceDecoder.LookupString(-1293171775));
            Database.init();
            // The database is initialized before the cache is read, so the emptiness check sees
            // stored reports.
            bool cacheEmpty = ArrayModule.IsEmpty(CrashReportCache.GetAllReports());
            CrashReportRequest request = new CrashReportRequest(null, new RepeatedField<EventLogPosition>(), 0, 0, 0L, false);
            request.MaxReports = 50;
            request.DecodeBudget = 5;
            request.IncludeFrames = true;
            // An empty cache asks the service to look back 30 days, in Unix milliseconds.
            // Otherwise 0 is sent, and the service relies on the per-channel cursors added below.
            request.InitialSinceTimestamp = cacheEmpty
                ? DateTimeOffset.UtcNow.AddDays(-30).ToUnixTimeMilliseconds()
                : 0L;

            // Each stored (channel, record id) pair becomes one position entry, letting the
            // service resume each channel after the last record seen.
            Tuple<string, ulong>[] cursors = EventLogCursorData.readCursor(ResourceDecoder.LookupString(-1293361778));
            foreach (Tuple<string, ulong> cursor in cursors) {
                EventLogPosition position = new EventLogPosition(null, string.Empty, 0UL);
                position.Channel = cursor.Item1;
                position.RecordId = cursor.Item2;
                request.PositionEntries.Add(position);
            }

            FSharpOption<CrashReportReply> reply = Sensors.Service.GetCrashReport(request);
            if (reply == null) {
                return FSharpResult<ApiTypes.CrashReport[], string>.NewError(ResourceDecoder.LookupString(-1293361865));
            }
            return BuildCrashReportResult(source, reply, null);
        }
    
        /// <summary>
        /// Maps one crash report of the service into the upload record (written from its callers):
        /// the id is the name-based GUID of the source and the report's event id, so the same event
        /// keeps its id across fetches, and the matched driver hash comes from ResolveCrashProcessName.
        /// </summary>
        internal static ApiTypes.CrashReport ToApiCrashReport(string source, FSharpMap<string, string> drivers, BraveBex.CrashReport r) {
            // Null frames or bugcheck parameters become empty arrays; each frame is copied field
            // by field.
            ApiTypes.CrashFrame[] frames = r.Frames == null ? Array.Empty<ApiTypes.CrashFrame>() : r.Frames.Select(f => new ApiTypes.CrashFrame(f.Index, f.Module, f.Offset, f.Symbol, f.DebugId, f.Trust)).ToArray();
            string[] bugcheckParams = r.BugcheckParams == null ? Array.Empty<string>() : r.BugcheckParams.ToArray();
            // The id is built from source and SourceEventId, not from RecordId, and the last
            // computed argument is the driver map lookup; all arguments are positional and must
            // follow the CrashReport constructor order.
            return new ApiTypes.CrashReport(CombineText(source, r.SourceEventId), r.Kind, r.EventTimestamp, r.SourceEventId, r.Channel, r.RecordId, r.ProcessName, r.ProcessPath, r.ProcessVersion, r.ExceptionCode, r.FaultOffset, r.BugcheckCode, bugcheckParams, r.WerReportId, r.BlamedModuleName, r.BlamedModulePath, r.BlamedModuleVersion, r.BlamedModuleDebugId, r.BlamedModuleTimestamp, r.BlameKind, r.BlameClass, r.RootCauseType, r.RootCause, frames, r.HasDump, r.DumpPath, r.DumpSize, r.DecodeStatus, r.Managed, r.OsBuild, r.UptimeSeconds, r.DumpType, r.Xml, ResolveCrashProcessName(drivers, r), r.HostedService, r.HostedServiceDisplayName, r.PackageFullName, r.PackageRelativeAppId);
        }
}
}
