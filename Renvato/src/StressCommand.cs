/*
 * Runs a stress test from parsed command-line arguments, stores the outcome, optionally uploads
 * it, and returns either a text report or compact JSON of the raw result. ExecuteStress is the
 * entry point: it may refresh account data, then either calls RunStress with an empty readiness
 * map or first runs a readiness gate with the AwaitStable value, returning the gate's error text
 * if it fails. RunStress reads each option through the reflective argument helpers, builds a
 * metadata map, runs the test and hands everything to FormatStressReport. FormatStressReport saves
 * the record, posts it when submission was requested and composes the report.
 */
using System;
using System.Linq;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using Newtonsoft.Json;

public static class StressCommand {
    /// <summary>
    /// Splits each parsed argument, an F# union value, into its case name and field values with
    /// FSharpValue.GetUnionFields. It keeps those whose case name equals caseName and returns their
    /// field arrays in parse order. A case given three times yields three arrays, and a fieldless
    /// case yields empty arrays, so presence checks still work for flags. Cases are matched by name
    /// string, so renaming a union case makes its lookups find nothing.
    /// </summary>
    private static object[][] ArgumentValues(ParseResults<Renvato.CommandTypes.StressArgs> args, string caseName) =>
        args.GetAllResults(null)
            .Select(result => FSharpValue.GetUnionFields(result, typeof(Renvato.CommandTypes.StressArgs), null))
            .Where(fields => fields.Item1.Name == caseName)
            .Select(fields => fields.Item2)
            .ToArray();

    /// <summary>
    /// True when the case occurs at least once; used for flags whose presence alone matters.
    /// </summary>
    private static bool HasArgument(ParseResults<Renvato.CommandTypes.StressArgs> args, string caseName) =>
        ArgumentValues(args, caseName).Length > 0;

    /// <summary>
    /// Takes the first field of the last occurrence, so a repeated option resolves to its later
    /// value: Duration entries 2 then 5 give 5. Returns null (F# None) when absent. It needs a case
    /// with at least one field, and T must match that field's type or the cast throws
    /// InvalidCastException.
    /// </summary>
    private static FSharpOption<T> TryLastArgument<T>(ParseResults<Renvato.CommandTypes.StressArgs> args, string caseName) {
        var values = ArgumentValues(args, caseName);
        return values.Length == 0 ? null : FSharpOption<T>.Some((T)values[values.Length - 1][0]);
    }

    private static T LastArgumentOr<T>(ParseResults<Renvato.CommandTypes.StressArgs> args, string caseName, T fallback) {
        var value = TryLastArgument<T>(args, caseName);
        return value != null ? value.Value : fallback;
    }

    /// <summary>
    /// Starts from an empty map when metadata is None. F# Map.Add returns a new map and replaces an
    /// existing key, so a later entry with the same key overwrites an earlier one.
    /// </summary>
    private static FSharpOption<FSharpMap<string, string>> WithEntry(FSharpOption<FSharpMap<string, string>> metadata, string key, string value) {
        var map = metadata != null ? metadata.Value : MapModule.Empty<string, string>();
        return FSharpOption<FSharpMap<string, string>>.Some(map.Add(key, value));
    }

    public static string ScheduleDescription(ParseResults<Renvato.CommandTypes.StressArgs> args) {
        if (HasArgument(args, "Scheduled")) return ResourceDecoder.LookupString(-1293247986);
        return ResourceDecoder.LookupString(-1293240486);
    }

    public static bool IsSubmitRequested(ParseResults<Renvato.CommandTypes.StressArgs> args)
        => HasArgument(args, "Submit");

    /// <summary>
    /// FormatStressReport runs in both output modes, so the record is saved and possibly submitted
    /// even when JSON of the raw result is returned instead of the report. readiness is either the
    /// gate's map or empty.
    /// </summary>
    internal static string RunStress(FSharpMap<string, string> readiness, ParseResults<Renvato.CommandTypes.StressArgs> args) {
        // Human output is the default when Output was not given.
        var output = LastArgumentOr(args, "Output", Renvato.CommandTypes.OutputType.Human);
        bool human = output.IsHuman;
        // Stress type defaults to Cpu; Gpu and Vram get their own names and any other type gets
        // the CPU name. FormatStressReport compares this name against the same looked-up strings,
        // so both places must stay in step.
        var stressName = ((Func<string>)(() => {
            var stressType = LastArgumentOr(args, "StressFlag", Renvato.CommandTypes.StressTypes.Cpu);
            return stressType.IsGpu ? ResourceDecoder.LookupString(-1293416736)
                : stressType.IsVram ? ResourceDecoder.LookupString(-1293295396)
                : ResourceDecoder.LookupString(-1293243959);
        }))();
        // Same defaulting and mapping as the name above, giving the group passed to
        // StressTest.Run.
        var group = ((Func<Renvato.TestTypes.StressGroup>)(() => {
            var stressType = LastArgumentOr(args, "StressFlag", Renvato.CommandTypes.StressTypes.Cpu);
            return stressType.IsGpu ? Renvato.TestTypes.StressGroup.GpuStress
                : stressType.IsVram ? Renvato.TestTypes.StressGroup.VramStress
                : Renvato.TestTypes.StressGroup.CpuStress;
        }))();
        // An empty string means no GPU was chosen; FormatStressReport tests for exactly that
        // value.
        var gpuId = LastArgumentOr(args, "GpuId", string.Empty);
        // Duration defaults to 1 and becomes the pass count. The unchecked cast wraps values
        // outside int range instead of throwing.
        var duration = (int)LastArgumentOr(args, "Duration", 1L);
        var submit = IsSubmitRequested(args);
        var schedule = ScheduleDescription(args);
        var teamContextJson = TryLastArgument<string>(args, "TeamContext");
        // The static team context is set on every run and cleared to null when TeamContext is
        // absent, so no value carries over from an earlier run.
        Renvato.V2Envelope.CurrentTeam = teamContextJson != null ? Renvato.V2Envelope.ParseTeamContext(teamContextJson.Value) : null;
        var customName = TryLastArgument<string>(args, "CustomName");
        // Each KeyValueArgs occurrence carries two fields, taken as key and value.
        var tags = ArgumentValues(args, "KeyValueArgs")
            .Select(values => Tuple.Create((string)values[0], (string)values[1]))
            .ToList();
        FSharpOption<FSharpMap<string, string>> metadata;
        // No tags gives None rather than an empty map; WithEntry creates the map on demand. With
        // duplicate tag keys, MapModule.OfSeq keeps the last pair.
        if (tags.Count == 0) metadata = null;
        else metadata = FSharpOption<FSharpMap<string, string>>.Some(MapModule.OfSeq<string, string>(tags));
        // Each identity flag adds an entry only when the lookup returned a value, so a missing
        // value leaves metadata unchanged and possibly still None.
        if (HasArgument(args, "SerialNumber")) {
            var serial = Renvato.WindowsSystemInfo.GetPreferredValue();
            if (serial != null) metadata = WithEntry(metadata, ResourceDecoder.LookupString(-1293239517), serial.Value);
        }
        if (HasArgument(args, "HostName")) {
            var hostName = Renvato.SystemInfo.GetHostName();
            if (hostName != null) metadata = WithEntry(metadata, ResourceDecoder.LookupString(-1293239530), hostName.Value);
        }
        if (HasArgument(args, "UserName")) {
            var userName = Renvato.SystemInfo.GetLoggedOnUser();
            if (userName != null) metadata = WithEntry(metadata, ResourceDecoder.LookupString(-1293239551), userName.Value);
        }
        // An empty custom name is ignored. This entry is added last, so it wins over any earlier
        // entry with the same key.
        if (customName != null && customName.Value.Length > 0)
            metadata = WithEntry(metadata, ResourceDecoder.LookupString(-1293239440), customName.Value);
        // MergeReports may return None; no metadata JSON is then passed to the report.
        var merged = Renvato.Readiness.Gate.MergeReports(readiness, metadata);
        var mergedJson = merged != null ? FSharpOption<string>.Some(JsonConvert.SerializeObject(merged.Value)) : null;
        var result = Renvato.StressTest.Run(group, duration, gpuId);
        var report = FormatStressReport(stressName, gpuId, duration, submit, schedule, mergedJson, result, null);
        return human ? report : Microsoft.FSharpLu.Json.Compact.serialize<Renvato.TestTypes.StressResult>(result);
    }

    public static string ExecuteStress(ParseResults<Renvato.CommandTypes.StressArgs> args) {
        // Any exception from this refresh ends the command before the test runs.
        if (HasArgument(args, "AgentAccount")) Renvato.AccountData.RefreshOrThrow();
        // Without AwaitStable the test starts immediately with no readiness data.
        var cron = TryLastArgument<string>(args, "AwaitStable");
        if (cron == null) return RunStress(
            MapModule.Empty<string, string>(), args
        );
        // On success the gate's map flows into the metadata. On error its text is returned and no
        // test runs.
        var gate = Renvato.Readiness.Gate.RunGate(Renvato.Readiness.Gate.CreateDependencies(), FSharpOption<string>.Some(cron.Value));
        if (!gate.IsError) return RunStress(
            gate.ResultValue, args
        );
        return gate.ErrorValue;
    }

    /// <summary>
    /// The passes argument receives the duration from RunStress. Builds the Stress record with
    /// enriched system info, saves it, optionally posts it, then composes the human-readable text.
    /// </summary>
    internal static string FormatStressReport(string stressName, string gpuId, int passes, bool submit, string schedule,
        FSharpOption<string> metadata, Renvato.TestTypes.StressResult result, Unit unit) {
        var verdict = result.hasPassed ? ResourceDecoder.LookupString(-1293295413) : ResourceDecoder.LookupString(-1293295562);
        var info = Renvato.WindowsSystemInfo.GetSystemInfo(new Renvato.SystemInfoCache.GetOptions(true, false, Renvato.SystemInfoCache.ClockProbe.Precise));
        // For GPU and VRAM runs with a GPU id, the id is parsed as hexadecimal ("1F0" gives 496)
        // and used to find the GPU's name. Convert.ToInt64 throws FormatException on non-hex
        // input.
        if (!string.Equals(gpuId, string.Empty) && (string.Equals(stressName, ResourceDecoder.LookupString(-1293416736)) || string.Equals(stressName, ResourceDecoder.LookupString(-1293295396)))) {
            long deviceId = Convert.ToInt64(gpuId, 16);
            var gpuName = Renvato.GpuTest.FindGpuName(deviceId, info.gpuParts);
            var readable = info.partStrings;
            // SystemInfo is rebuilt field by field, replacing only the readable GPU name. Argument
            // order must match the constructor exactly.
            info = new Renvato.InfoTypes.SystemInfo(info.Architecture2, info.platform, info.SystemIdentifier, info.IsVirtual,
                info.IsSecureBoot, info.IsPortable2, info.ServiceStatusValue,
                new Renvato.InfoTypes.SystemInfoReadable(readable.CpuValue, readable.CpuSpeedValue, readable.NpuValue, gpuName, readable.MemoryValue, readable.StorageValue),
                info.gpuParts, info.storageParts, info.os, info.osBuild, info.cpuClock, info.cpuThreadCount, info.cpuCoreCount,
                info.cpuProcessorCount, info.cpuTopology, info.cpuCacheLevels, info.cpuFeatures, info.memorySize, info.memoryType,
                info.memoryTypeInferred, info.isUnifiedMemory, info.eccSupported, info.pagefileConfiguredMb, info.pagefileUsedPeakMb, info.swapTotalMb,
                info.networkAdapters, info.diagnostics, info.bootIntegrity, info.endpointSecurity, info.macSecurity, info.osExtended, info.memoryInfo,
                info.patchesDigest, info.rsrState, info.virtualization, info.vdiSession, info.storageType, info.gpuMemorySize,
                info.gpuCount);
        }
        var platform = info.platform.IsWindows ? ResourceDecoder.LookupString(-1293199744)
            : info.platform.IsMac ? ResourceDecoder.LookupString(-1293198633)
            : ResourceDecoder.LookupString(-1293198615);
        var lowerName = stressName.ToLower();
        var elapsed = result.failureElapsed;
        // Uses the formatted elapsed value when the result recorded a failure time, otherwise a
        // fixed string.
        var failureText = elapsed != null ? Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string,
            Unit, string, string, int>(ResourceDecoder.LookupString(-1293374940), new object[] { elapsed.Value }, null)) : ResourceDecoder.LookupString(-1293298487);
        // The GPU suffix appears only when a GPU id is set and the lowered name matches one of two
        // stored strings.
        var gpuSuffix = !string.Equals(gpuId, string.Empty) && (string.Equals(lowerName, ResourceDecoder.LookupString(-1293263461)) || string.Equals(lowerName, ResourceDecoder.LookupString(-1293195286)))
            ? ResourceDecoder.LookupString(-1293298636) + gpuId + ResourceDecoder.LookupString(-1293298645) : string.Empty;
        var outcome = result.hasPassed ? ResourceDecoder.LookupString(-1293203729) : ResourceDecoder.LookupString(-1293270031);
        // The summary format takes nine values: name, outcome, passes, peak temperature, peak
        // power, max and min frequency, failure text and GPU suffix.
        var summary = Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit,
            string, string, Tuple<string, string, int, int, int, int, int, Tuple<string, string>>>(ResourceDecoder.LookupString(-1293295555),
            new object[] { lowerName, outcome, passes, (int)result.maxTemp, (int)result.maxPower, (int)result.maxFreq, (int)result.minFreq, failureText, gpuSuffix }, null));
        // The int casts truncate toward zero, so a peak of 87.9 becomes 87.
        var draft = new Renvato.Stress(Guid.NewGuid(), DateTime.UtcNow, passes,
            ResourceDecoder.LookupString(-1293294690) + lowerName + ResourceDecoder.LookupString(-1293294713), string.Empty, false, null, schedule, metadata, platform, 6002,
            result.hasPassed, result.failureElapsed, (int)result.maxTemp, (int)result.maxPower, (int)result.maxFreq, (int)result.minFreq,
            result.sensorData, info, FSharpOption<string>.Some(summary));
        // Copies the draft with passes, schedule and metadata set again and the submitted flag
        // false. The id is kept, so the save and later flag updates refer to the same record.
        var stress = new Renvato.Stress(draft.id, draft.timestamp, passes, draft.deviceList, string.Empty, false, draft.submissionFailure, schedule, metadata, platform,
            6002, draft.passed, draft.failureTime, draft.peakTemp, draft.peakPower, draft.peakFreq, draft.lowFreq, draft.sensorReadings,
            draft.hostInfo, draft.componentList);
        // Saving happens before any upload, so a rejected or failed post still leaves a stored
        // record whose flag is then updated.
        Renvato.StressData.SaveStress(stress);
        if (submit) { try {
            // The auto-refresh setting decides which account is refreshed. Its team context
            // becomes the fallback on V2Envelope before the record is serialized.
            var account = Renvato.AccountData.IsAutoRefreshEnabled ? Renvato.AccountData.RefreshSecondaryAccount() : Renvato.AccountData.RefreshPrimaryAccount();
            Renvato.V2Envelope.FallbackTeam = Renvato.Api.GetTeamContext(account);
            var body = Renvato.V2Envelope.SerializeStress(stress);
            var status = Renvato.Api.PostBodyText(account, body);
            // Any 2xx status marks the record submitted. Other statuses mark it unsubmitted with a
            // message built from the code, such as 500.
            if (status >= 200 && status < 300) Renvato.StressData.SetStressFlag(stress.id, true, null);
            else Renvato.StressData.SetStressFlag(stress.id, false,
                FSharpOption<string>.Some(Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(
                    new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293239131), new object[] { status }, null))));
        } catch (Exception error) { var message =
            error is System.Net.Http.HttpRequestException ? ResourceDecoder.LookupString(-1293239157) :
            error is TimeoutException ? ResourceDecoder.LookupString(-1293239059) : ResourceDecoder.LookupString(-1293239096) + error.Message;
            // HTTP and timeout errors get fixed messages, and other exceptions append their own
            // message. Failures in refresh or serialization also land here, so the report is still
            // returned.
            Renvato.StressData.SetStressFlag(stress.id, false, FSharpOption<string>.Some(message)); }
        }
        string passesText;
        // Exactly one pass uses a fixed singular text.
        if (passes == 1) passesText = ResourceDecoder.LookupString(-1293294708);
        else passesText = Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string,
            Unit, string, string, int>(ResourceDecoder.LookupString(-1293294593), new object[] { passes }, null));
        var battery = result.isOnBattery ? ResourceDecoder.LookupString(-1293294638) : string.Empty;
        var header = Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string,
            Unit, string, string, Tuple<string, string, string, string>>(ResourceDecoder.LookupString(-1293294650), new object[] { stressName, passesText, battery, verdict }, null));
        var failedAfter = result.failureElapsed;
        string failure = string.Empty;
        // Failure time shows only for a failed run: 135 seconds gives 2 minutes and 15 seconds,
        // while 45 gives seconds only.
        if (failedAfter != null && !result.hasPassed) {
            var minutes = failedAfter.Value / 60;
            var seconds = failedAfter.Value % 60;
            failure = minutes > 0 ? Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(
                new PrintfFormat<string, Unit, string, string, Tuple<int, int>>(ResourceDecoder.LookupString(-1293294822), new object[] { minutes, seconds }, null)) :
                Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(
                    new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293294725), new object[] { seconds }, null));
        }
        // Each metric line appears only if min, average or max is above zero, so a sensor that
        // reported nothing adds no line.
        var temps = result.minTemp > 0d || result.avgTemp > 0d || result.maxTemp > 0d ? Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(
            new PrintfFormat<string, Unit, string, string, Tuple<double, double, double>>(ResourceDecoder.LookupString(-1293294762), new object[] { result.minTemp, result.avgTemp, result.maxTemp }, null)) : string.Empty;
        var power = result.minPower > 0d || result.avgPower > 0d || result.maxPower > 0d ? Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(
            new PrintfFormat<string, Unit, string, string, Tuple<double, double, double>>(ResourceDecoder.LookupString(-1293294930), new object[] { result.minPower, result.avgPower, result.maxPower }, null)) : string.Empty;
        var clocks = result.minFreq > 0d || result.avgFreq > 0d || result.maxFreq > 0d ? Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(
            new PrintfFormat<string, Unit, string, string, Tuple<double, double, double>>(ResourceDecoder.LookupString(-1293294849), new object[] { result.minFreq, result.avgFreq, result.maxFreq }, null)) : string.Empty;
        // Empty parts add nothing, so the header is always first and the lines that follow keep
        // this fixed order.
        return string.Concat(header, failure, temps, power, clocks);
    }
}
