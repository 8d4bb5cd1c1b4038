namespace Renvato
{
    using System;
    using System.Globalization;
    using System.Linq;
    using Argu;
    using Microsoft.FSharp.Control;
    using Microsoft.FSharp.Core;

    // The run step of `renvato boot-times`, written from its caller ExecuteCommand and the
    // report/JSON builders of BootTimesCommand.cs: collect, filter by the parsed options, then
    // write the text report or the JSON payload.
    public static partial class BootTimesCommand
    {
        internal static string RunWithDependencies(Dependencies deps, ParseResults<CommandTypes.BootTimesArgs> args)
        {
            var all = args.GetAllResults(null);
            bool json = all.Contains(CommandTypes.BootTimesArgs.BootTimesJson);
            string type = null, id = null;
            FSharpOption<DateTime> since = null;
            int limit = int.MaxValue;
            foreach (var arg in all)
            {
                switch (arg)
                {
                    case CommandTypes.BootTimesArgs.BootTimesType t: type = t.transitionType; break;
                    case CommandTypes.BootTimesArgs.BootTimesId i: id = i.id; break;
                    case CommandTypes.BootTimesArgs.BootTimesLimit l:
                        if (l.limit < 1) ThrowUsageError<Unit>(args, "invalid_limit", "--limit must be at least 1");
                        limit = l.limit;
                        break;
                    case CommandTypes.BootTimesArgs.BootTimesSince s:
                        if (!DateTime.TryParse(s.since, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var at))
                            ThrowUsageError<Unit>(args, "invalid_since", "--since must be a date or time: " + s.since);
                        since = FSharpOption<DateTime>.Some(at);
                        break;
                }
            }

            var result = FSharpAsync.RunSynchronously(CollectAsync(deps, Collection.CollectionReason.Manual, false), null, null);
            var warnings = result.statuses2
                .Where(status => !status.isActive)
                .Select(status => new Warning(status.name, "inactive", OptionToText.Invoke(status.detail)))
                .Concat(result.warnings2.Select(text => new Warning("collection", "warning", text)))
                .ToArray();

            if (id != null)
            {
                var detail = GetTransitionDetail(deps, id, true);
                if (detail == null) ThrowUsageError<Unit>(args, "not_found", "No boot time record with ID " + id);
                if (json)
                    return SerializeJson(new JsonSuccessResponse(1, new[] { detail.Value.powerTransition }, detail.Value.optionalAnalysis, warnings));
                var record = deps.recordsFunc.Invoke(null).First(r => string.Equals(r.StateName, id, StringComparison.Ordinal));
                return BuildRecordReport(record, detail.Value.optionalAnalysis.Value, warnings);
            }

            var records = result.records
                .Where(r => type == null || string.Equals(r.category, type, StringComparison.OrdinalIgnoreCase))
                .Where(r => since == null || r.timestamp.ToUniversalTime() >= since.Value)
                .OrderByDescending(r => r.timestamp)
                .Take(limit)
                .ToArray();
            var analysis = AnalyzeTransitions(deps, records);
            if (json)
                return SerializeJson(new JsonSuccessResponse(1, records.Select(ToApiTransition).ToArray(), FSharpOption<ServerTypes.PowerTransitionAnalysisResult>.Some(analysis), warnings));
            return BuildTextReport(records, analysis, warnings);
        }
    }
}
