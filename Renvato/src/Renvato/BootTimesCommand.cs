/*
 * Implements the boot-times command: it gathers power transition records through injected
 * functions, converts them to API shapes, runs grouped analysis over them and renders JSON or text
 * output. Collection goes through CollectAsync, which turns any collection exception into a failed
 * result built from cached records. BuildTransitionsResponse and GetTransitionDetail then map the
 * records and can attach an analysis summary. For analysis, each record is expanded into analysis
 * kinds by GetAnalysisKinds and grouped by BuildGroupKey. One representative record per group
 * feeds an analyze call, and every request is stamped by the shared clock held in Dependencies.
 * Usage problems surface as UsageException, whose text is a JSON error document when the JSON flag
 * was parsed.
 */
namespace Renvato
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using Argu;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Control;
    using Microsoft.FSharp.Core;
    using Newtonsoft.Json;

    public static partial class BootTimesCommand
    {
        /// <summary>
        /// These static properties only re-expose values from BootTimesConfig; DefaultDependencies
        /// is what ExecuteCommand runs with.
        /// </summary>
        internal static FSharpSet<string> KnownKeys => BootTimesConfig.SkippedBootTimes;

        internal static FSharpList<string> KeyList => BootTimesConfig.BootTimeKeys;

        internal static Regex TokenPattern => BootTimesConfig.BootTimePattern;

        internal static FSharpFunc<FSharpOption<string>, string> OptionToText => BootTimesConfig.BootTimeFormatter;

        internal static Dependencies DefaultDependencies => BootTimesConfig.BootTimeDependencies;

        /// <summary>
        /// Holds the four injected behaviours every operation here goes through, so callers can
        /// substitute collection, record loading, analysis and time.
        /// </summary>
        public sealed class Dependencies
        {
            /// <summary>
            /// Curried F# function: it takes a collection reason, then a force flag, and returns an
            /// async collection result.
            /// </summary>
            internal FSharpFunc<Collection.CollectionReason, FSharpFunc<bool, FSharpAsync<Collection.CollectionResult>>> collectFunc;
            /// <summary>
            /// Returns the records available without collecting; CreateFailedResult and
            /// GetTransitionDetail both rely on it.
            /// </summary>
            internal FSharpFunc<Unit, PowerTransitionCache.PowerTransitionRecord[]> recordsFunc;
            internal FSharpFunc<Analysis.AnalysisRequest, FSharpFunc<PowerTransitionCache.PowerTransitionRecord[], Analysis.AnalysisResult>> analyzeFunc;
            /// <summary>
            /// Invoked with unit (passed as null) to stamp each analysis request with the current
            /// time.
            /// </summary>
            internal FSharpFunc<Unit, DateTime> clockFunc;

            public Dependencies(
                FSharpFunc<Collection.CollectionReason, FSharpFunc<bool, FSharpAsync<Collection.CollectionResult>>> collect,
                FSharpFunc<Unit, PowerTransitionCache.PowerTransitionRecord[]> loadRecords,
                FSharpFunc<Analysis.AnalysisRequest, FSharpFunc<PowerTransitionCache.PowerTransitionRecord[], Analysis.AnalysisResult>> analyze,
                FSharpFunc<Unit, DateTime> now)
            {
                collectFunc = collect;
                recordsFunc = loadRecords;
                analyzeFunc = analyze;
                clockFunc = now;
            }

            public FSharpFunc<Collection.CollectionReason, FSharpFunc<bool, FSharpAsync<Collection.CollectionResult>>> Collect => collectFunc;

            public FSharpFunc<Unit, PowerTransitionCache.PowerTransitionRecord[]> Records => recordsFunc;

            public FSharpFunc<Analysis.AnalysisRequest, FSharpFunc<PowerTransitionCache.PowerTransitionRecord[], Analysis.AnalysisResult>> Analyze => analyzeFunc;

            public FSharpFunc<Unit, DateTime> Clock => clockFunc;
        }

        /// <summary>
        /// Error payload carried inside JsonErrorResponse.
        /// </summary>
        public sealed class JsonError
        {
            internal string errorCode;
            internal string errorMessage;

            public JsonError(string code, string message)
            {
                errorCode = code;
                errorMessage = message;
            }

            public string code => errorCode;

            public string message => errorMessage;
        }

        /// <summary>
        /// Carries a source name, a status and a message; both text reports print it as "-
        /// source/status: message".
        /// </summary>
        public sealed class Warning
        {
            internal string sourceName;
            internal string statusText;
            internal string messageText;

            public Warning(string source, string status, string message)
            {
                sourceName = source;
                statusText = status;
                messageText = message;
            }

            public string source => sourceName;

            public string status => statusText;

            public string message => messageText;
        }

        public sealed class JsonSuccessResponse
        {
            internal int versionNumber;
            internal ApiTypes.PowerTransition[] transitionRows;
            internal FSharpOption<ServerTypes.PowerTransitionAnalysisResult> analysisSummary;
            internal Warning[] warningList;

            public JsonSuccessResponse(int schemaVersion, ApiTypes.PowerTransition[] rows, FSharpOption<ServerTypes.PowerTransitionAnalysisResult> summary, Warning[] warnings)
            {
                versionNumber = schemaVersion;
                transitionRows = rows;
                analysisSummary = summary;
                warningList = warnings;
            }

            public int schemaVersion => versionNumber;

            public ApiTypes.PowerTransition[] rows => transitionRows;

            public FSharpOption<ServerTypes.PowerTransitionAnalysisResult> summary => analysisSummary;

            public Warning[] warnings => warningList;
        }

        /// <summary>
        /// Has the same fields as the success response plus an error, so error output keeps the
        /// field layout of normal output.
        /// </summary>
        public sealed class JsonErrorResponse
        {
            internal int versionNumber;
            internal ApiTypes.PowerTransition[] transitionRows;
            internal FSharpOption<ServerTypes.PowerTransitionAnalysisResult> analysisSummary;
            internal Warning[] warningList;
            internal JsonError errorDetail;

            public JsonErrorResponse(int schemaVersion, ApiTypes.PowerTransition[] rows, FSharpOption<ServerTypes.PowerTransitionAnalysisResult> summary, Warning[] warnings, JsonError error)
            {
                versionNumber = schemaVersion;
                transitionRows = rows;
                analysisSummary = summary;
                warningList = warnings;
                errorDetail = error;
            }

            public int schemaVersion => versionNumber;

            public ApiTypes.PowerTransition[] rows => transitionRows;

            public FSharpOption<ServerTypes.PowerTransitionAnalysisResult> summary => analysisSummary;

            public Warning[] warnings => warningList;

            public JsonError error => errorDetail;
        }

        /// <summary>
        /// The text passed in is kept in UsageText and not handed to the base Exception; the
        /// parameterless constructor leaves UsageText null.
        /// </summary>
        public sealed class UsageException : Exception
        {
            internal string usageText;

            public UsageException(string usageText)
            {
                this.usageText = usageText;
            }

            public UsageException()
            {
            }

            public string UsageText => usageText;
        }

        /// <summary>
        /// Formatting.None writes the whole document on one line, using the shared serializer
        /// settings.
        /// </summary>
        internal static string SerializeJson<T>(T value)
        {
            return JsonConvert.SerializeObject(value, Formatting.None, Extensions.SerializerSettings);
        }

        /// <summary>
        /// Produces a schema-version-1 error document with no rows, no summary (null, the F# None)
        /// and no warnings, so only the error object carries content.
        /// </summary>
        public static string BuildJsonError(string code, string message)
        {
            var response = new JsonErrorResponse(
                1,
                Array.Empty<ApiTypes.PowerTransition>(),
                null,
                Array.Empty<Warning>(),
                new JsonError(code, message));
            return SerializeJson(response);
        }

        /// <summary>
        /// The flag is looked for only when the first argument is exactly "boot-times"; empty args
        /// give None from TryHead and so false. Every argument, in any position, is checked
        /// ordinally for "--json".
        /// </summary>
        public static bool HasJsonFlag(string[] args)
        {
            FSharpOption<string> head = ArrayModule.TryHead(args);
            if (head != null && string.Equals(head.Value, "boot-times", StringComparison.Ordinal))
            {
                return args.Any(arg => string.Equals(arg, "--json", StringComparison.Ordinal));
            }

            return false;
        }

        /// <summary>
        /// Maps a cached record to its API shape; each optional text field goes through
        /// OptionToText, which turns an F# option into plain text.
        /// </summary>
        public static ApiTypes.PowerTransition ToApiTransition(PowerTransitionCache.PowerTransitionRecord record)
        {
            var phases = record.phases
                .Select(phase => new ApiTypes.PowerTransitionPhase(
                    phase.BackingTitle,
                    phase.BackingDescription,
                    phase.BackingStartTicks,
                    phase.BackingEndTicks,
                    phase.BackingDurationTicks,
                    phase.BackingKind,
                    OptionToText.Invoke(phase.BackingNote)))
                .ToArray();

            var contributors = record.contributors
                .Select(contributor => new ApiTypes.PowerTransitionContributor(
                    contributor.BackingKey,
                    contributor.BackingGroup,
                    contributor.BackingLabel,
                    OptionToText.Invoke(contributor.BackingDescription),
                    OptionToText.Invoke(contributor.BackingNote),
                    OptionToText.Invoke(contributor.BackingOwner),
                    contributor.BackingLowerBound,
                    contributor.BackingUpperBound,
                    OptionToText.Invoke(contributor.BackingDetail),
                    OptionToText.Invoke(contributor.BackingReference),
                    contributor.BackingVersion))
                .ToArray();

            // The timestamp is converted to UTC and written in the round-trip "O" format, and
            // StateIndex is narrowed to int.
            return new ApiTypes.PowerTransition(
                record.StateName,
                (int)record.StateIndex,
                record.timestamp.ToUniversalTime().ToString("O", CultureInfo.InvariantCulture),
                record.source,
                record.category,
                record.description,
                record.kind,
                OptionToText.Invoke(record.target),
                OptionToText.Invoke(record.label),
                record.minimum,
                record.maximum,
                record.average,
                record.total,
                record.path,
                OptionToText.Invoke(record.owner),
                OptionToText.Invoke(record.group),
                OptionToText.Invoke(record.alias),
                record.isEnabled,
                OptionToText.Invoke(record.note),
                record.tag,
                record.extra,
                record.mode,
                record.setting,
                OptionToText.Invoke(record.reason),
                OptionToText.Invoke(record.trigger),
                OptionToText.Invoke(record.origin),
                OptionToText.Invoke(record.scope),
                record.priority,
                phases,
                contributors,
                record.keywords);
        }

        /// <summary>
        /// Lists the analysis kinds a record takes part in; AnalyzeTransitions and
        /// GetTransitionDetail each make one analyze call per kind returned.
        /// </summary>
        internal static string[] GetAnalysisKinds(PowerTransitionCache.PowerTransitionRecord record)
        {
            // A record whose tag or extra is exactly "Wake" is left out of analysis altogether.
            if (String.Equals(record.tag, "Wake", StringComparison.Ordinal)
                || String.Equals(record.extra, "Wake", StringComparison.Ordinal))
            {
                return Array.Empty<string>();
            }

            var keys = new List<string>();
            string value = record.path;

            // The path picks the kind tied to it, and that kind is added only when the field it
            // measures has a value.
            if (String.Equals(value, "analyzer.transition", StringComparison.Ordinal))
            {
                if (record.maximum != null) keys.Add("analyzer.transition");
            }
            else if (String.Equals(value, "analyzer.transition.delay", StringComparison.Ordinal))
            {
                if (record.minimum != null) keys.Add("analyzer.transition.delay");
            }
            else if (String.Equals(value, "analyzer.total.transition", StringComparison.Ordinal))
            {
                if (record.average != null) keys.Add("analyzer.total.transition");
            }
            else if (String.Equals(value, "power.boot.offHighRes", StringComparison.Ordinal) && record.total != null)
            {
                keys.Add("power.boot.offHighRes");
            }

            // Whatever the path, a present maximum or minimum also adds its kind. For example,
            // path "analyzer.total.transition" with average and maximum set gives
            // ["analyzer.total.transition", "analyzer.transition"].
            if (record.maximum != null) keys.Add("analyzer.transition");
            if (record.minimum != null) keys.Add("analyzer.transition.delay");

            // Distinct removes the repeat that appears when the path branch and the two checks
            // above add the same kind.
            return keys.Distinct().ToArray();
        }

        /// <summary>
        /// Records with equal category, description, kind, analysis key and suffix fall into one
        /// analysis group.
        /// </summary>
        internal static Tuple<string, string, string, T, string> BuildGroupKey<T>(T key, PowerTransitionCache.PowerTransitionRecord record)
        {
            string suffix;
            // When the tag matches the looked-up value, the suffix is formatted from mode, setting
            // and reason, so such records are split further by those fields. Other tags share one
            // fixed suffix.
            if (string.Equals(record.tag, ResourceDecoder.LookupString(-1293198841)))
            {
                var format = new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>, Unit, string, string>(
                    ResourceDecoder.LookupString(-1293189478));
                suffix = FSharpFunc<string, string>.InvokeFast(
                    ExtraTopLevelOperators.PrintFormatToString(format),
                    record.mode,
                    record.setting,
                    OptionToText.Invoke(record.reason));
            }
            else
            {
                suffix = ResourceDecoder.LookupString(-1293198201);
            }

            return Tuple.Create(record.category, record.description, record.kind, key, suffix);
        }

        /// <summary>
        /// The clock is called for each request, so requests built in one pass can carry slightly
        /// different times.
        /// </summary>
        internal static Analysis.AnalysisRequest CreateAnalysisRequest(Dependencies deps, string action, PowerTransitionCache.PowerTransitionRecord record)
        {
            return new Analysis.AnalysisRequest(
                record.category,
                record.description,
                record.kind,
                action,
                record.tag,
                record.mode,
                record.setting,
                record.reason,
                deps.clockFunc.Invoke(null));
        }

        /// <summary>
        /// Expands each record into (record, kind) pairs, groups them, and makes one analyze call
        /// per group. That call is given the whole record array, not only the group.
        /// </summary>
        public static ServerTypes.PowerTransitionAnalysisResult AnalyzeTransitions(Dependencies deps, PowerTransitionCache.PowerTransitionRecord[] records)
        {
            var grouped = records
                .SelectMany(transition => GetAnalysisKinds(transition).Select(key => Tuple.Create(transition, key)))
                .GroupBy(pair => BuildGroupKey(pair.Item2, pair.Item1));

            var results = grouped
                .Select(group =>
                {
                    var rowsForAction = group.Select(pair => pair.Item1).ToArray();
                    // The representative is the latest record by timestamp, with ties going to the
                    // ordinally larger StateName. For example, two records at 10:00 with ids "a1"
                    // and "b2" pick "b2".
                    var representative = rowsForAction[0];
                    for (int i = 1; i < rowsForAction.Length; i++)
                    {
                        var candidate = rowsForAction[i];
                        int byTime = DateTime.Compare(candidate.timestamp, representative.timestamp);
                        if (byTime > 0 || (byTime == 0 && string.CompareOrdinal(candidate.StateName, representative.StateName) > 0))
                        {
                            representative = candidate;
                        }
                    }

                    // The group key's fourth item is the analysis kind, which becomes the request
                    // action.
                    return FSharpFunc<Analysis.AnalysisRequest, PowerTransitionCache.PowerTransitionRecord[]>.InvokeFast(
                        deps.analyzeFunc,
                        CreateAnalysisRequest(deps, group.Key.Item4, representative),
                        records);
                })
                .ToArray();

            // Results are sorted by resultCohort with ordinal comparison, so the order does not
            // depend on grouping order or culture.
            return new ServerTypes.PowerTransitionAnalysisResult(
                results.OrderBy(result => result.resultCohort, StringComparer.Ordinal).ToArray());
        }

        /// <summary>
        /// Runs analysis over a given array with a caller-chosen clock. The collect function throws
        /// if called, the records function returns the same array, and analyze calls
        /// Analysis.Analyze directly.
        /// </summary>
        public static ServerTypes.PowerTransitionAnalysisResult AnalyzeWithClock(FSharpFunc<Unit, DateTime> now, PowerTransitionCache.PowerTransitionRecord[] records)
        {
            var deps = new Dependencies(
                FSharpFunc<Collection.CollectionReason, FSharpFunc<bool, FSharpAsync<Collection.CollectionResult>>>.FromConverter(
                    reason => FSharpFunc<bool, FSharpAsync<Collection.CollectionResult>>.FromConverter(
                        force => throw new Exception("analysisFromRecords: collect not supported"))),
                FSharpFunc<Unit, PowerTransitionCache.PowerTransitionRecord[]>.FromConverter(unit => records),
                FSharpFunc<Analysis.AnalysisRequest, FSharpFunc<PowerTransitionCache.PowerTransitionRecord[], Analysis.AnalysisResult>>.FromConverter(
                    request => FSharpFunc<PowerTransitionCache.PowerTransitionRecord[], Analysis.AnalysisResult>.FromConverter(
                        rows => Analysis.Analyze(request, rows))),
                now);

            return AnalyzeTransitions(deps, records);
        }

        /// <summary>
        /// Copies the collection-side source status field by field into the server-side type.
        /// </summary>
        internal static ServerTypes.PowerTransitionSourceStatus ToSourceStatus(CollectionTypes.PowerTransitionSourceStatus status)
        {
            return new ServerTypes.PowerTransitionSourceStatus(status.name, status.path, status.detail, status.isActive, status.tags);
        }

        /// <summary>
        /// Falls back to the records returned by recordsFunc, with no source statuses and one
        /// prefixed warning, and sets both boolean flags to true.
        /// </summary>
        internal static Collection.CollectionResult CreateFailedResult(Dependencies deps, string message)
        {
            return new Collection.CollectionResult(
                deps.recordsFunc.Invoke(null),
                Array.Empty<CollectionTypes.PowerTransitionSourceStatus>(),
                new[] { "collection failed: " + message },
                true,
                true);
        }

        /// <summary>
        /// The outer Delay defers all work until the async runs. TryWith catches exceptions from
        /// invoking collectFunc and from the async it returns, and replaces them with a failed
        /// result built by CollectErrorAsync.
        /// </summary>
        public static FSharpAsync<Collection.CollectionResult> CollectAsync(Dependencies deps, Collection.CollectionReason reason, bool force)
        {
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            return builder.Delay(FSharpFunc<Unit, FSharpAsync<Collection.CollectionResult>>.FromConverter(unit =>
                builder.TryWith(
                    builder.Delay(FSharpFunc<Unit, FSharpAsync<Collection.CollectionResult>>.FromConverter(inner =>
                        FSharpFunc<Collection.CollectionReason, bool>.InvokeFast(deps.collectFunc, reason, force))),
                    FSharpFunc<Exception, FSharpAsync<Collection.CollectionResult>>.FromConverter(ex => CollectErrorAsync(deps, ex)))));
        }

        /// <summary>
        /// Maps every collected record and source status. Analysis is computed only when asked for;
        /// otherwise the summary is null, the F# None.
        /// </summary>
        public static ServerTypes.PowerTransitionsResponse BuildTransitionsResponse(bool includeAnalysis, Dependencies deps, Collection.CollectionResult result)
        {
            var rows = result.records.Select(record => ToApiTransition(record)).ToArray();
            var sources = result.statuses2.Select(status => ToSourceStatus(status)).ToArray();

            FSharpOption<ServerTypes.PowerTransitionAnalysisResult> summary =
                includeAnalysis
                    ? FSharpOption<ServerTypes.PowerTransitionAnalysisResult>.Some(AnalyzeTransitions(deps, result.records))
                    : null;

            return new ServerTypes.PowerTransitionsResponse(
                rows,
                sources,
                result.stale2,
                result.partial2,
                result.warnings2,
                summary);
        }

        /// <summary>
        /// Collection failures reach this point as a failed result rather than an exception, so a
        /// response is still built from it.
        /// </summary>
        public static FSharpAsync<ServerTypes.PowerTransitionsResponse> GetTransitionsAsync(
            Dependencies deps,
            Collection.CollectionReason reason,
            bool force,
            bool includeAnalysis)
        {
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            return builder.Delay(FSharpFunc<Unit, FSharpAsync<ServerTypes.PowerTransitionsResponse>>.FromConverter(unit =>
                builder.Bind(
                    CollectAsync(deps, reason, force),
                    FSharpFunc<Collection.CollectionResult, FSharpAsync<ServerTypes.PowerTransitionsResponse>>.FromConverter(result =>
                        builder.Return(BuildTransitionsResponse(includeAnalysis, deps, result))))));
        }

        /// <summary>
        /// Returns None when no record's StateName equals transitionId ordinally; when ids repeat,
        /// the first match wins.
        /// </summary>
        public static FSharpOption<ServerTypes.PowerTransitionDetailResponse> GetTransitionDetail(Dependencies deps, string transitionId, bool includeAnalysis)
        {
            var records = deps.recordsFunc.Invoke(null);

            int index = Array.FindIndex(records, record => string.Equals(record.StateName, transitionId, StringComparison.Ordinal));
            if (index < 0)
            {
                return null;
            }

            var found = records[index];
            var transition = ToApiTransition(found);

            // This analysis is not grouped or sorted: there is one request per kind of the found
            // record, each run against all records, in kind order.
            FSharpOption<ServerTypes.PowerTransitionAnalysisResult> analysis = null;
            if (includeAnalysis)
            {
                var attempts = GetAnalysisKinds(found)
                    .Select(action => FSharpFunc<Analysis.AnalysisRequest, PowerTransitionCache.PowerTransitionRecord[]>.InvokeFast(
                        deps.analyzeFunc,
                        CreateAnalysisRequest(deps, action, found),
                        records))
                    .ToArray();

                analysis = FSharpOption<ServerTypes.PowerTransitionAnalysisResult>.Some(new ServerTypes.PowerTransitionAnalysisResult(attempts));
            }

            return FSharpOption<ServerTypes.PowerTransitionDetailResponse>.Some(new ServerTypes.PowerTransitionDetailResponse(transition, analysis));
        }

        /// <summary>
        /// Maps each of several known command names to a looked-up description; the values are
        /// resource strings and are not spelled out here.
        /// </summary>
        internal static string DescribeCommand(string command)
        {
            if (string.Equals(command, ResourceDecoder.LookupString(-1293251676)))
            {
                return ResourceDecoder.LookupString(-1293196841);
            }

            if (string.Equals(command, ResourceDecoder.LookupString(-1293196879)))
            {
                return ResourceDecoder.LookupString(-1293197039);
            }

            if (string.Equals(command, ResourceDecoder.LookupString(-1293196896)))
            {
                return ResourceDecoder.LookupString(-1293196960);
            }

            if (string.Equals(command, ResourceDecoder.LookupString(-1293196904)))
            {
                return ResourceDecoder.LookupString(-1293197148);
            }

            if (string.Equals(command, ResourceDecoder.LookupString(-1293196915)))
            {
                return ResourceDecoder.LookupString(-1293197076);
            }

            if (string.Equals(command, ResourceDecoder.LookupString(-1293196832)))
            {
                return ResourceDecoder.LookupString(-1293197283);
            }

            // Any other command gets the looked-up prefix and suffix wrapped around the command
            // text itself.
            return ResourceDecoder.LookupString(-1293197222) + command + ResourceDecoder.LookupString(-1293200534);
        }

        /// <summary>
        /// Returns the one measurement that matches the record's path. Unlike GetAnalysisKinds it
        /// adds no fallbacks, and an unknown path gives None.
        /// </summary>
        internal static FSharpOption<long> GetKindValue(PowerTransitionCache.PowerTransitionRecord record)
        {
            string value = record.path;

            if (string.Equals(value, "analyzer.transition")) return record.maximum;
            if (string.Equals(value, "analyzer.transition.delay")) return record.minimum;
            if (string.Equals(value, "analyzer.total.transition")) return record.average;
            if (string.Equals(value, "power.boot.offHighRes")) return record.total;

            return null;
        }

        /// <summary>
        /// None is shown as "-"; a value is read as milliseconds.
        /// </summary>
        internal static string FormatDuration(FSharpOption<long> value)
        {
            if (value == null)
            {
                return "-";
            }

            // The custom format writes only minutes, seconds and milliseconds, so 75250 gives
            // "01:15.250" and the hours part of longer spans is not printed.
            return TimeSpan.FromMilliseconds(value.Value).ToString("mm\\:ss\\.fff");
        }

        /// <summary>
        /// Writes a summary table with one row per mode summary of each analysis result, then a
        /// line per record, then the warnings.
        /// </summary>
        internal static string BuildTextReport(
            PowerTransitionCache.PowerTransitionRecord[] records,
            ServerTypes.PowerTransitionAnalysisResult analysisResult,
            Warning[] warnings)
        {
            var buffer = new StringBuilder();

            // The row label is the category of the record named by the first point verdict. It
            // stays "-" when there are no verdicts or the id matches no record.
            foreach (var result in analysisResult.analysisResults)
            {
                string matchingTransition = "-";
                if (result.pointVerdictList.Length > 0)
                {
                    var verdict = result.pointVerdictList[0];
                    int index = Array.FindIndex(records, transition => string.Equals(transition.StateName, verdict.pointId));
                    if (index >= 0)
                    {
                        matchingTransition = records[index].category;
                    }
                }

                foreach (var source in result.modeSummaryList)
                {
                    // The median is cast to long before formatting, while the latest value is
                    // already an optional long.
                    string actual = source.medianMsValue == null
                        ? "-"
                        : FormatDuration(FSharpOption<long>.Some((long)source.medianMsValue.Value));
                    string predicted = FormatDuration(source.latestMsValue);
                    buffer.AppendLine($"| {matchingTransition.ToUpperInvariant()} | {source.modeLabel} | {actual} | {predicted} | {source.sampleCount} |");
                }
            }

            // Written only when there are no analysis results at all; results that have no mode
            // summaries add nothing.
            if (analysisResult.analysisResults.Length == 0)
            {
                buffer.AppendLine("No analysis available.");
            }

            buffer.AppendLine();
            // The header names seven columns, matching the seven cells each data row below writes.
            buffer.AppendLine("| Time | Source | Transition | Action | Duration | Tag | ID |");
            buffer.AppendLine("| --- | --- | --- | --- | --- | --- | --- |");

            // Each record fills the seven cells in header order, and its duration comes from
            // GetKindValue, so it follows the record's path.
            foreach (var row in records)
            {
                buffer.AppendLine(
                    $"| {row.timestamp.ToUniversalTime().ToString("O", CultureInfo.InvariantCulture)} | {row.category} | {OptionToText.Invoke(row.target)} | {row.path} | {FormatDuration(GetKindValue(row))} | {row.tag} | {row.StateName} |");
            }

            foreach (var warning in warnings)
            {
                buffer.AppendLine($"- {warning.sourceName}/{warning.statusText}: {warning.messageText}");
            }

            // TrimEnd drops the newline left by the last AppendLine.
            return buffer.ToString().TrimEnd();
        }

        /// <summary>
        /// Builds a detail report for one record. Of the analysis result, only its number of
        /// results is printed.
        /// </summary>
        internal static string BuildRecordReport(
            PowerTransitionCache.PowerTransitionRecord record,
            ServerTypes.PowerTransitionAnalysisResult analysisResult,
            Warning[] warnings)
        {
            // The title is placed in the builder's initial content, and the following AppendLine
            // ends that line.
            var buffer = new StringBuilder("Boot time analysis");
            buffer.AppendLine();
            buffer.AppendLine("ID: " + record.StateName);
            // Unlike the table report, this uses the default DateTime text form, which depends on
            // the current culture.
            buffer.AppendLine("Time: " + record.timestamp.ToUniversalTime());
            buffer.AppendLine("Source: " + record.category);
            buffer.AppendLine("State: " + OptionToText.Invoke(record.target));
            buffer.AppendLine("Delay: " + FormatDuration(record.maximum));
            buffer.AppendLine("Action: " + FormatDuration(record.minimum));
            buffer.AppendLine("Total transition: " + FormatDuration(record.average));
            buffer.AppendLine("Total quiesce: " + FormatDuration(record.total));
            // The matched value is whichever measurement GetKindValue selects for the record's
            // path.
            buffer.AppendLine("Action label: " + record.path + " matched=" + FormatDuration(GetKindValue(record)));
            buffer.AppendLine($"Components: {record.tag} -> {record.extra}");
            buffer.AppendLine("Boot ID: " + record.mode + " seq=" + record.setting);
            buffer.AppendLine($"Sources: {analysisResult.analysisResults.Length}");

            foreach (var warning in warnings)
            {
                buffer.AppendLine($"- {warning.sourceName}/{warning.statusText}: {warning.messageText}");
            }

            return buffer.ToString().TrimEnd();
        }

        /// <summary>
        /// Runs the command with the configured default dependencies.
        /// </summary>
        public static string ExecuteCommand(ParseResults<CommandTypes.BootTimesArgs> args)
        {
            return RunWithDependencies(DefaultDependencies, args);
        }

        /// <summary>
        /// Wraps the failed result in a completed async so it can serve as the TryWith handler in
        /// CollectAsync.
        /// </summary>
        internal static FSharpAsync<Collection.CollectionResult> CollectErrorAsync(Dependencies deps, Exception ex)
        {
            var result = CreateFailedResult(deps, ex.Message);
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(result);
        }

        /// <summary>
        /// Never returns: T exists only so callers can use this call where a value is expected.
        /// </summary>
        internal static T ThrowUsageError<T>(ParseResults<CommandTypes.BootTimesArgs> results, string code, string message)
        {
            // If the parsed arguments include the JSON flag, the exception text is a serialized
            // JSON error document; otherwise it is the plain message.
            string text = results.GetAllResults(null).Contains(CommandTypes.BootTimesArgs.BootTimesJson)
                ? BuildJsonError(code, message)
                : message;
            throw new UsageException(text);
        }
    }
}
