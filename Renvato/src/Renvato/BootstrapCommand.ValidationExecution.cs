/*
 * Turns bootstrap action input into scheduled tests, validation runs and collector configurations,
 * passing failures along as F# Result errors instead of exceptions wherever it can.
 * AppendScheduledTests is a fold step over test specs: it maps each spec's kind to a builder and
 * appends the builder's output to the list gathered so far. ExecuteValidation and
 * ExecuteValidationAction call the injected RunValidationFn; the first also hands a schedule
 * record to ScheduleValidationFn and, on success, builds its result in BuildSuccessResult. Both
 * turn errors and thrown exceptions into exit code 1 JSON, stamped through GetTimestampFn.
 * BuildCollectorConfig checks optional spec fields and tags before building a config draft, and
 * the small helpers parse output lines and JSON values.
 */
namespace Renvato;

using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

public static partial class BootstrapCommand {
    /// <summary>
    /// Expects accumulated to be Ok and reads its value unchecked; index only shapes the spec path
    /// used in messages and by builders, while offset sets the test's sequence number. Any error,
    /// from kind parsing or from the builder, becomes the returned Error and drops the list built
    /// so far.
    /// </summary>
    internal static FSharpResult<FSharpList<ScheduledTestCreation>, string> AppendScheduledTests(BootstrapActionInput input, string target, FSharpMap<string, string> settings, FSharpResult<FSharpList<ScheduledTestCreation>, string> accumulated, int offset, JObject testSpec, int index, Unit unit) {
        FSharpList<ScheduledTestCreation> existing = accumulated.ResultValue;
        string specPath = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(StringTable.Lookup(-1293208460), new object[]{index}, null));
        FSharpOption<string> kindText = ReadOptionalText(testSpec.SelectToken(StringTable.Lookup(-1293217704)));
        FSharpResult<string, string> kindResult;
        // Five kind strings are recognised: the first two are rewritten to other table values, the
        // next two pass through unchanged, and the fifth is rejected with a fixed message. A
        // missing kind or any other text is an error that includes the spec path or the offending
        // text.
        if (kindText == null) {
            kindResult = FSharpResult<string, string>.NewError(StringTable.Lookup(-1293194459) + specPath + StringTable.Lookup(-1293207618));
        } else if (string.Equals(kindText.Value, StringTable.Lookup(-1293217715))) {
            kindResult = FSharpResult<string, string>.NewOk(StringTable.Lookup(-1293264103));
        } else if (string.Equals(kindText.Value, StringTable.Lookup(-1293263910))) {
            kindResult = FSharpResult<string, string>.NewOk(StringTable.Lookup(-1293264124));
        } else if (string.Equals(kindText.Value, StringTable.Lookup(-1293263932))) {
            kindResult = FSharpResult<string, string>.NewOk(StringTable.Lookup(-1293263932));
        } else if (string.Equals(kindText.Value, StringTable.Lookup(-1293264112))) {
            kindResult = FSharpResult<string, string>.NewOk(StringTable.Lookup(-1293264112));
        } else if (string.Equals(kindText.Value, StringTable.Lookup(-1293217721))) {
            kindResult = FSharpResult<string, string>.NewError(StringTable.Lookup(-1293207701));
        } else {
            kindResult = FSharpResult<string, string>.NewError(StringTable.Lookup(-1293208490) + kindText.Value + StringTable.Lookup(-1293195406));
        }
        // In FSharpResult, tag 0 is Ok, so any other tag means the kind was rejected and its
        // message is passed on as is.
        if (kindResult.Tag != 0) {
            return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(kindResult.ErrorValue);
        }
        string kind = kindResult.ResultValue;
        // The sequence is one-based, so offset 0 gives sequence 1 in both the test name and the
        // label.
        int sequence = offset + 1;
        string testName = BuildTestName(input.Tier, input.Action2.group, kind, sequence);
        string label = BuildLabel(input.Action2.group, kind, sequence);
        FSharpResult<FSharpList<ScheduledTestCreation>, string> created;
        // Dispatches on the mapped kind rather than the raw text, so each builder gets the same
        // target, name, settings, spec path and spec.
        if (string.Equals(kind, StringTable.Lookup(-1293264103))) {
            created = BuildScheduledTests(target, testName, settings, specPath, testSpec);
        } else if (string.Equals(kind, StringTable.Lookup(-1293264124))) {
            created = BuildScheduledTestsSecondKind(target, testName, settings, specPath, testSpec);
        } else if (string.Equals(kind, StringTable.Lookup(-1293263932))) {
            created = BuildScheduledTestsThirdKind(target, testName, settings, specPath, testSpec);
        } else if (string.Equals(kind, StringTable.Lookup(-1293264112))) {
            created = CreateScheduledTest(target, testName, settings, specPath, testSpec);
        } else {
            created = FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(StringTable.Lookup(-1293207877) + kind + StringTable.Lookup(-1293195406));
        }
        if (created.Tag != 0) {
            return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(created.ErrorValue);
        }
        FSharpList<ScheduledTestCreation> createdTests = created.ResultValue;
        // Existing entries stay first and the new ones follow in builder order; each new creation
        // is first passed through a LegacyIdReplacer made from this spec's label.
        return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewOk(Operators.op_Append<ScheduledTestCreation>(existing, ListModule.Map<ScheduledTestCreation, ScheduledTestCreation>(new LegacyIdReplacer(label), createdTests)));
    }

    /// <summary>
    /// Searches for the last match of a table marker, ignoring case, and starts reading 8
    /// characters past where that match begins. For example, a match at position 10 means the value
    /// is read from position 18.
    /// </summary>
    internal static void CollectTrailingValue(List<string> values, string line) {
        int position = line.LastIndexOf(StringTable.Lookup(-1293207933), StringComparison.OrdinalIgnoreCase);
        if (position >= 0) {
            // Whitespace is trimmed first, and then every trailing '/' and '"' is removed, so a
            // tail of abc"/ becomes abc; the value is added only if something non-blank is left.
            string value = line.Substring(position + 8).Trim().TrimEnd(new char[]{'/', '"'});
            if (!string.IsNullOrWhiteSpace(value)) {
                values.Add(value);
            }
        }
    }

    /// <summary>
    /// Always returns Error. The message is the line that FindMatchingLine picks from standard
    /// output, or a fixed message when none matches; the generic T lets callers use it for any Ok
    /// type.
    /// </summary>
    internal static FSharpResult<T, string> FailFromProcessResult<T>(BootstrapProcessResult processResult, Unit unit) {
        FSharpOption<string> matchingLine = FindMatchingLine(processResult.standardOutput);
        if (matchingLine != null) {
            return FSharpResult<T, string>.NewError(matchingLine.Value);
        }
        return FSharpResult<T, string>.NewError(StringTable.Lookup(-1293215029));
    }

    /// <summary>
    /// Gives Some only when the token exists and is a JSON integer; a missing token, a float or a
    /// numeric string such as "5" all give None, which F# represents as null.
    /// </summary>
    internal static FSharpOption<int> SelectOptionalInt(JObject source, string path) {
        JToken token = source.SelectToken(path);
        if (token != null && token.Type == JTokenType.Integer) {
            return FSharpOption<int>.Some(token.Value<int>());
        }
        return null;
    }

    /// <summary>
    /// Splits on '\n' only, but Trim also strips a trailing '\r', so CRLF text is handled. The
    /// lines kept by NonCommentLineFilter are joined with a table separator.
    /// </summary>
    internal static string FilterNonEmptyLines(string text) {
        NonCommentLineFilter filter = NonCommentLineFilter.Instance;
        string[] lines = text.Split('\n', StringSplitOptions.None);
        string[] trimmed = new string[lines.Length];
        for (int index = 0; index < trimmed.Length; index = index + 1) {
            trimmed[index] = lines[index].Trim();
        }
        string[] kept = ArrayModule.Filter<string>(filter, trimmed);
        return StringModule.Concat(StringTable.Lookup(-1293250727), kept);
    }

    /// <summary>
    /// Expects scheduled to be Ok. Results hold the validation result and then a schedule object
    /// carrying the entry id and a true flag; records hold the schedule entry and the action, plus
    /// one marker when the action's settings flag is set.
    /// </summary>
    internal static BootstrapExecutionResult BuildSuccessResult(BootstrapDependencies dependencies, BootstrapActionInput input, DateTime startedAt, ValidationRuntimeAction action, ValidationRuntimeResult result, FSharpResult<ApiTypes.ScheduledValidationEntry, string> scheduled, Unit unit) {
        ApiTypes.ScheduledValidationEntry entry = scheduled.ResultValue;
        // The finish time is taken only here, after both running and scheduling have succeeded.
        DateTime finishedAt = dependencies.GetTimestampFn.Invoke(null);
        JArray results = new JArray();
        results.Add(ValidationResultToJson(action, result));
        JObject scheduleResult = new JObject();
        scheduleResult[StringTable.Lookup(-1293197696)] = new JValue(StringTable.Lookup(-1293213759));
        scheduleResult[StringTable.Lookup(-1293214323)] = new JValue(entry.id);
        scheduleResult[StringTable.Lookup(-1293247986)] = new JValue(true);
        results.Add(scheduleResult);
        JArray records = new JArray();
        records.Add(ScheduledValidationEntryToJson(entry));
        records.Add(ValidationActionToJson(action));
        // A missing flag counts as false, and so does a value that Value<bool> cannot convert and
        // throws on, so a malformed setting cannot fail a successful run.
        JToken flagToken = action.Settings2.SelectToken(StringTable.Lookup(-1293208020));
        bool flagged;
        if (flagToken == null) {
            flagged = false;
        } else {
            try {
                flagged = flagToken.Value<bool>();
            } catch (Exception) {
                flagged = false;
            }
        }
        if (flagged) {
            JObject marker = new JObject();
            marker[StringTable.Lookup(-1293197696)] = new JValue(StringTable.Lookup(-1293193482));
            marker[StringTable.Lookup(-1293213739)] = new JValue(StringTable.Lookup(-1293207951));
            marker[StringTable.Lookup(-1293193390)] = new JValue(action.ActionName2);
            records.Add(marker);
        }
        // Exit code 0 and a fixed status; the empty third array and the two nulls mean no error
        // stage or message is reported.
        return new BootstrapExecutionResult(0, BuildRunJson(input.Action2.group, StringTable.Lookup(-1293195706), startedAt, finishedAt, 0, false, results, records, new JArray(), null, null));
    }

    /// <summary>
    /// Requires scheduleSpec to be Some. Reading its Value happens before the try block, so None
    /// fails outside the handler below.
    /// </summary>
    internal static BootstrapExecutionResult ExecuteValidation(BootstrapDependencies dependencies, BootstrapActionInput input, DateTime startedAt, ValidationRuntimeAction action, FSharpOption<JObject> scheduleSpec, Unit unit) {
        JObject schedule = scheduleSpec.Value;
        // Copies the action field by field, replacing only the first field with a table value; the
        // copy is what gets run, serialized and scheduled.
        ValidationRuntimeAction scheduledAction = new ValidationRuntimeAction(StringTable.Lookup(-1293264182), action.ActionName2, action.ActionType2, action.Request2, action.Response2, action.Settings2, action.Tags2, action.Before2, action.After2, action.Scope2, action.Label2, action.Message2, action.Detail2);
        BootstrapExecutionResult outcome;
        try {
            // Running comes first and scheduling happens only if the run is Ok, so a failed
            // validation never creates a schedule.
            FSharpResult<ValidationRuntimeResult, string> runResult = dependencies.RunValidationFn.Invoke(scheduledAction);
            if (runResult.Tag != 0) {
                string error = runResult.ErrorValue;
                DateTime failedAt = dependencies.GetTimestampFn.Invoke(null);
                // A run failure and a schedule failure each give exit code 1 and empty arrays, but
                // carry different stage strings so the two can be told apart.
                outcome = new BootstrapExecutionResult(1, BuildRunJson(input.Action2.group, StringTable.Lookup(-1293270603), startedAt, failedAt, 1, false, new JArray(), new JArray(), new JArray(), FSharpOption<string>.Some(StringTable.Lookup(-1293264093)), FSharpOption<string>.Some(error)));
            } else {
                ValidationRuntimeResult result = runResult.ResultValue;
                ValidationScheduleRecord record = CreateValidationSchedule(input, scheduledAction, schedule, SerializeValidationAction(scheduledAction));
                FSharpResult<ApiTypes.ScheduledValidationEntry, string> scheduled = dependencies.ScheduleValidationFn.Invoke(record);
                if (scheduled.Tag != 0) {
                    string error = scheduled.ErrorValue;
                    DateTime failedAt = dependencies.GetTimestampFn.Invoke(null);
                    outcome = new BootstrapExecutionResult(1, BuildRunJson(input.Action2.group, StringTable.Lookup(-1293270603), startedAt, failedAt, 1, false, new JArray(), new JArray(), new JArray(), FSharpOption<string>.Some(StringTable.Lookup(-1293213759)), FSharpOption<string>.Some(error)));
                } else {
                    outcome = BuildSuccessResult(dependencies, input, startedAt, scheduledAction, result, scheduled, null);
                }
            }
        } catch (Exception ex) {
            DateTime failedAt = dependencies.GetTimestampFn.Invoke(null);
            // Any exception, including one thrown inside BuildSuccessResult, is reported through
            // BuildSummaryJson with the exception message, not through BuildRunJson as in the
            // other failure paths.
            outcome = new BootstrapExecutionResult(1, BuildSummaryJson(input.Action2.group, startedAt, failedAt, 1, StringTable.Lookup(-1293264093), ex.Message));
        }
        return outcome;
    }

    /// <summary>
    /// Runs the action without scheduling it and expects parsedAction to be Ok. Failures and
    /// exceptions both produce the same exit code 1 run JSON with the same stage string.
    /// </summary>
    internal static BootstrapExecutionResult ExecuteValidationAction(BootstrapDependencies dependencies, BootstrapActionInput input, DateTime startedAt, FSharpResult<ValidationRuntimeAction, string> parsedAction, Unit unit) {
        ValidationRuntimeAction action = parsedAction.ResultValue;
        BootstrapExecutionResult outcome;
        try {
            FSharpResult<ValidationRuntimeResult, string> runResult = dependencies.RunValidationFn.Invoke(action);
            if (runResult.Tag != 0) {
                string error = runResult.ErrorValue;
                DateTime failedAt = dependencies.GetTimestampFn.Invoke(null);
                outcome = new BootstrapExecutionResult(1, BuildRunJson(input.Action2.group, StringTable.Lookup(-1293270603), startedAt, failedAt, 1, false, new JArray(), new JArray(), new JArray(), FSharpOption<string>.Some(StringTable.Lookup(-1293264093)), FSharpOption<string>.Some(error)));
            } else {
                ValidationRuntimeResult result = runResult.ResultValue;
                DateTime finishedAt = dependencies.GetTimestampFn.Invoke(null);
                JArray results = new JArray();
                results.Add(ValidationResultToJson(action, result));
                // The summary is trimmed and lower-cased before it is compared, so a difference in
                // case or surrounding space still matches the table value; any other summary falls
                // back to a second fixed status.
                string summary = result.Summary2.Trim().ToLowerInvariant();
                string status;
                if (string.Equals(summary, StringTable.Lookup(-1293198431))) {
                    status = StringTable.Lookup(-1293198431);
                } else {
                    status = StringTable.Lookup(-1293195706);
                }
                JArray records = new JArray();
                // Same flag handling as in BuildSuccessResult: a missing or unconvertible value
                // means no marker is added.
                JToken flagToken = action.Settings2.SelectToken(StringTable.Lookup(-1293208020));
                bool flagged;
                if (flagToken == null) {
                    flagged = false;
                } else {
                    try {
                        flagged = flagToken.Value<bool>();
                    } catch (Exception) {
                        flagged = false;
                    }
                }
                if (flagged) {
                    JObject marker = new JObject();
                    marker[StringTable.Lookup(-1293197696)] = new JValue(StringTable.Lookup(-1293193482));
                    marker[StringTable.Lookup(-1293213739)] = new JValue(StringTable.Lookup(-1293207951));
                    marker[StringTable.Lookup(-1293193390)] = new JValue(action.ActionName2);
                    records.Add(marker);
                }
                // The exit code is 0 whichever status was chosen, and the records hold at most the
                // marker, since nothing was scheduled.
                outcome = new BootstrapExecutionResult(0, BuildRunJson(input.Action2.group, status, startedAt, finishedAt, 0, false, results, records, new JArray(), null, null));
            }
        } catch (Exception ex) {
            DateTime failedAt = dependencies.GetTimestampFn.Invoke(null);
            outcome = new BootstrapExecutionResult(1, BuildRunJson(input.Action2.group, StringTable.Lookup(-1293270603), startedAt, failedAt, 1, false, new JArray(), new JArray(), new JArray(), FSharpOption<string>.Some(StringTable.Lookup(-1293264093)), FSharpOption<string>.Some(ex.Message)));
        }
        return outcome;
    }

    /// <summary>
    /// All four optional fields are read before any is checked, and errors are returned in a fixed
    /// order, so if both the first and third numbers are invalid, only the first one's error is
    /// reported.
    /// </summary>
    internal static FSharpResult<CollectorTypes.CollectorConfig, string> BuildCollectorConfig(BootstrapActionInput input, FSharpMap<string, string> defaultTags, int position, JObject spec, string collectorName, CollectorTypes.CollectorKind kind, JObject settings, Unit unit) {
        FSharpResult<FSharpOption<int>, string> firstNumber = ReadOptionalInt(StringTable.Lookup(-1293207968), spec);
        FSharpResult<FSharpOption<int>, string> secondNumber = ReadOptionalInt(StringTable.Lookup(-1293207998), spec);
        FSharpResult<FSharpOption<int>, string> thirdNumber = ReadOptionalInt(StringTable.Lookup(-1293207106), spec);
        FSharpResult<FSharpOption<bool>, string> toggle = ReadOptionalBool(StringTable.Lookup(-1293207162), spec);
        if (firstNumber.Tag != 0) {
            return FSharpResult<CollectorTypes.CollectorConfig, string>.NewError(firstNumber.ErrorValue);
        }
        if (secondNumber.Tag != 0) {
            return FSharpResult<CollectorTypes.CollectorConfig, string>.NewError(secondNumber.ErrorValue);
        }
        if (thirdNumber.Tag != 0) {
            return FSharpResult<CollectorTypes.CollectorConfig, string>.NewError(thirdNumber.ErrorValue);
        }
        if (toggle.Tag != 0) {
            return FSharpResult<CollectorTypes.CollectorConfig, string>.NewError(toggle.ErrorValue);
        }
        JToken tagsToken = spec.SelectToken(StringTable.Lookup(-1293257530));
        FSharpResult<FSharpMap<string, string>, string> tagsResult;
        // A missing tags token falls back to defaultTags; a token that is present must parse as a
        // text map or its error is returned.
        if (tagsToken == null) {
            tagsResult = FSharpResult<FSharpMap<string, string>, string>.NewOk(defaultTags);
        } else {
            tagsResult = ReadTextMap(StringTable.Lookup(-1293207049), tagsToken);
        }
        if (tagsResult.Tag != 0) {
            return FSharpResult<CollectorTypes.CollectorConfig, string>.NewError(tagsResult.ErrorValue);
        }
        FSharpMap<string, string> tags = tagsResult.ResultValue;
        // Always Some, holding whether the action name equals one fixed table value.
        FSharpOption<bool> nameMatches = FSharpOption<bool>.Some(string.Equals(input.Action2.name, StringTable.Lookup(-1293264199)));
        string resolvedSetting = ResolveSetting(input, settings, tags);
        FSharpOption<string> optionalText = GetOptionalString(StringTable.Lookup(-1293193766), settings);
        FSharpOption<string> groupOverride = GetOptionalString(StringTable.Lookup(-1293214464), settings);
        // Settings can override the group and the region; without an override the group comes from
        // the action input and the region is Some(input.Region), so the region is never None.
        string group = groupOverride != null ? groupOverride.Value : input.Action2.group;
        FSharpOption<string> regionOverride = GetOptionalString(StringTable.Lookup(-1293194740), settings);
        FSharpOption<string> region = regionOverride != null ? regionOverride : FSharpOption<string>.Some(input.Region);
        CollectorConfig.CollectorConfigDraft draft = new CollectorConfig.CollectorConfigDraft(collectorName, kind,
            nameMatches,
            resolvedSetting,
            optionalText,
            group,
            region,
            FSharpOption<int>.Some(position),
            firstNumber.ResultValue,
            secondNumber.ResultValue,
            thirdNumber.ResultValue,
            toggle.ResultValue,
            FSharpOption<CollectorTypes.CollectorPrivacyFlags>.Some(ParsePrivacyFlags(spec)),
            FSharpOption<FSharpMap<string, string>>.Some(tags),
            ReadBoolOrDefault(StringTable.Lookup(-1293207060), false, spec),
            null, null);
        // Every check has passed by this point; the position is wrapped in Some, privacy flags
        // come from the spec, and the last table flag defaults to false.
        return FSharpResult<CollectorTypes.CollectorConfig, string>.NewOk(CollectorConfig.BuildConfig(draft));
    }
}
