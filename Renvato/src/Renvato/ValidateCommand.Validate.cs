/*
 * Runs a validation suite end to end and turns the outcome into text. Validate first prepares
 * local history, then dispatches on the configured mode: a plan is requested or built, executed,
 * and its outcome reported. ValidateOrThrow and its scheduled and default-config wrappers convert
 * errors into exceptions and serialise a successful result as details text followed by a compact
 * JSON object. Console progress goes through F# printf formatting. A set of ordinal comparers
 * gives test invocations a deterministic order, either by full identity or by rank fields first.
 */
using System;
using System.Collections;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ValidateCommand
    {
        /// <summary>
        /// Prints a format string with no arguments plus a newline to Console.Out using F# printf
        /// semantics.
        /// </summary>
        static void WriteFormattedLine(string format)
        {
            PrintfModule.PrintFormatLineToTextWriter(Console.Out, new PrintfFormat<Unit, TextWriter, Unit, Unit, Unit>(format));
        }

        /// <summary>
        /// The format is typed to take exactly one argument of type T. The returned function is
        /// applied to value at once, so one call prints one line.
        /// </summary>
        static void WriteFormattedLine<T>(string format, T value)
        {
            PrintfModule.PrintFormatLineToTextWriter(Console.Out, new PrintfFormat<FSharpFunc<T, Unit>, TextWriter, Unit, Unit, T>(format)).Invoke(value);
        }

        /// <summary>
        /// Produces the local history snapshot that later requests are built from. When no tests
        /// are pending, the history service is skipped and a placeholder with the run label, the
        /// marker "none" and an empty branch list is returned.
        /// </summary>
        internal static FSharpResult<ValidationHistory.LocalHistoryPreparation, string> PrepareLocalHistory(ValidationDependencies deps, ValidationConfig config)
        {
            if (!HasPendingTests(config))
            {
                // getRunLabel is the only call in this branch that can fail. Its exception is
                // turned into an error carrying the native_runtime_unavailable prefix, so callers
                // can match it the same way as the branch below.
                try { return FSharpResult<ValidationHistory.LocalHistoryPreparation, string>.NewOk(new ValidationHistory.LocalHistoryPreparation(deps.getRunLabel.Invoke(null), "none", ListModule.Empty<string>())); }
                catch (Exception ex) { return FSharpResult<ValidationHistory.LocalHistoryPreparation, string>.NewError("native_runtime_unavailable" + ResourceDecoder.LookupString(-1293184399) + ex.Message); }
            }
            var result = deps.prepareLocalHistory.Invoke(config.localHistory.branches);
            // Native runtime errors are passed through unchanged so their prefix stays at the
            // start. This check must come before the generic prefixing on the last line, or the
            // marker would be buried behind "local_history_error:".
            if (!result.IsOk && result.ErrorValue.StartsWith("native_runtime_unavailable"))
                return FSharpResult<ValidationHistory.LocalHistoryPreparation, string>.NewError(result.ErrorValue);
            if (result.IsOk)
                return FSharpResult<ValidationHistory.LocalHistoryPreparation, string>.NewOk(result.ResultValue);
            return FSharpResult<ValidationHistory.LocalHistoryPreparation, string>.NewError("local_history_error:" + result.ErrorValue);
        }

        /// <summary>
        /// Obtains a run id and plan, stops early if the plan carries a status, and otherwise
        /// executes the entries and reports the outcome. Only failures after a run id exists go
        /// through ReportFailure.
        /// </summary>
        internal static FSharpResult<ValidationExecutionResult, string> RunValidation(ValidationDependencies deps, FSharpResult<Account, string> authResult, ValidationConfig config, ValidationHistory.LocalHistoryPreparation localHistory, JArray fixtureData, bool canUseNetwork)
        {
            var hostName = deps.getHostName.Invoke(null);
            // A plan is requested from the service when the network may be used, or when the plan
            // source is Local. Otherwise a run is created and the plan is built from config alone.
            var usePlan = canUseNetwork || config.postPolicy.planSource.IsSameCase(PlanSource.Local, LanguagePrimitives.GenericEqualityComparer);

            FSharpResult<Tuple<string, ValidationApi.ValidationPlanResponse>, string> planResult;
            if (usePlan)
            {
                var requested = FSharpFunc<FSharpResult<Account, string>, string>.InvokeFast(deps.requestPlan, authResult, config.suite, BuildPlanRequest(config, localHistory, fixtureData, hostName));
                if (requested.IsError)
                {
                    // Two specific request errors are mapped to replacement messages and returned
                    // as errors. Any other error throws here, outside the try below, so no failure
                    // report is sent for it.
                    if (string.Equals(requested.ErrorValue, ResourceDecoder.LookupString(-1293316742)))
                        planResult = FSharpResult<Tuple<string, ValidationApi.ValidationPlanResponse>, string>.NewError(ResourceDecoder.LookupString(-1293316779));
                    else if (string.Equals(requested.ErrorValue, ResourceDecoder.LookupString(-1293317741)))
                        planResult = FSharpResult<Tuple<string, ValidationApi.ValidationPlanResponse>, string>.NewError(ResourceDecoder.LookupString(-1293317797));
                    else
                        throw new Exception(ResourceDecoder.LookupString(-1293306934) + requested.ErrorValue);
                }
                else
                {
                    planResult = FSharpResult<Tuple<string, ValidationApi.ValidationPlanResponse>, string>.NewOk(Tuple.Create(requested.ResultValue.Item1, requested.ResultValue.Item2));
                }
            }
            else
            {
                var created = FSharpFunc<FSharpResult<Account, string>, string>.InvokeFast(deps.createRun, authResult, config.suite, BuildRunRequest(config, localHistory, ResourceDecoder.LookupString(-1293317010)));
                if (created.IsError)
                    throw new Exception(ResourceDecoder.LookupString(-1293307117) + created.ErrorValue);
                // The run id comes from the service, but the plan is built locally by
                // BuildPlanResponse.
                planResult = FSharpResult<Tuple<string, ValidationApi.ValidationPlanResponse>, string>.NewOk(Tuple.Create(created.ResultValue, BuildPlanResponse(config)));
            }

            if (planResult.IsError) return FSharpResult<ValidationExecutionResult, string>.NewError(planResult.ErrorValue);

            var runId = planResult.ResultValue.Item1;
            var plan = planResult.ResultValue.Item2;
            // Optional plan fields are printed only when present.
            if (plan.ValidationRunId != null) WriteFormattedLine(ResourceDecoder.LookupString(-1293307038), plan.ValidationRunId.Value);
            if (plan.Notice != null) WriteFormattedLine(ResourceDecoder.LookupString(-1293307048), plan.Notice.Value);

            // A status on the plan means nothing should be executed. One status value becomes a
            // successful result that names the run, and the previous run too when one is known.
            // Any other status becomes an error carrying that value.
            var status = ResolveStatus(plan);
            if (status != null)
            {
                if (string.Equals(status.Value, ResourceDecoder.LookupString(-1293198431)))
                {
                    WriteFormattedLine(ResourceDecoder.LookupString(-1293307208));
                    var details = plan.PreviousRunId != null
                        ? ResourceDecoder.LookupString(-1293307158) + plan.PreviousRunId.Value + ResourceDecoder.LookupString(-1293307341) + runId
                        : ResourceDecoder.LookupString(-1293316283) + runId;
                    return FSharpResult<ValidationExecutionResult, string>.NewOk(new ValidationExecutionResult(ResourceDecoder.LookupString(-1293198431), details, FSharpOption<string>.Some(runId), FSharpList<string>.Empty));
                }
                return FSharpResult<ValidationExecutionResult, string>.NewError(ResourceDecoder.LookupString(-1293307351) + status.Value);
            }

            // isLocal is recomputed rather than reusing usePlan, because usePlan is also true when
            // only the network is allowed.
            var isLocal = config.postPolicy.planSource.IsSameCase(PlanSource.Local, LanguagePrimitives.GenericEqualityComparer);
            try
            {
                WriteFormattedLine(ResourceDecoder.LookupString(-1293307383), plan.PlanId);
                WriteFormattedLine(ResourceDecoder.LookupString(-1293307296), plan.Entries.Length);
                WriteFormattedLine(ResourceDecoder.LookupString(-1293307326), plan.PlanDigest);
                // Everything from here to the final return can throw. The catch reports the
                // failure against runId, which is already known at this point, and returns the
                // message as an error.
                var outcome = ExecutePlan(deps, config, runId, isLocal, plan.Entries);
                WriteFormattedLine(ResourceDecoder.LookupString(-1293306444), outcome.MessagesValue.Length);
                // The false argument is passed straight through to ReportExecutionOutcome. A
                // reporting error fails the whole validation even though the plan has already run.
                var reported = ReportExecutionOutcome(deps, authResult, config, runId, false, outcome);
                if (reported.IsError)
                    return FSharpResult<ValidationExecutionResult, string>.NewError(ResourceDecoder.LookupString(-1293306429) + reported.ErrorValue);
                WriteFormattedLine(ResourceDecoder.LookupString(-1293306384));
                // The messages produced during execution become the result's note lines, in their
                // original order.
                return FSharpResult<ValidationExecutionResult, string>.NewOk(new ValidationExecutionResult(ResourceDecoder.LookupString(-1293195706), ResourceDecoder.LookupString(-1293307419) + runId, FSharpOption<string>.Some(runId), ArrayModule.ToList(outcome.MessagesValue)));
            }
            catch (Exception ex)
            {
                ReportFailure(deps, authResult, config, runId, ResourceDecoder.LookupString(-1293316122), ex.Message);
                return FSharpResult<ValidationExecutionResult, string>.NewError(ex.Message);
            }
        }

        /// <summary>
        /// Parses the baseline's ValidatedId as a timestamp, returns any parse error unchanged, and
        /// passes the parsed result on to EvaluateBaselineStatus.
        /// </summary>
        internal static FSharpResult<ValidationExecutionResult, string> RunFromBaseline(ValidationDependencies deps, FSharpResult<Account, string> authResult, ValidationConfig config, ValidationHistory.LocalHistoryPreparation localHistory, ValidationApi.BaselineStatusResponse baseline)
        {
            Console.WriteLine("Checking if baseline is younger than 7 days");
            var lastDateResult = ParseTimestamp(baseline.ValidatedId);
            if (lastDateResult.IsError) return FSharpResult<ValidationExecutionResult, string>.NewError(lastDateResult.ErrorValue);
            return EvaluateBaselineStatus(deps, authResult, config, localHistory, baseline, lastDateResult, null);
        }

        /// <summary>
        /// The account is loaded once, and that same result, possibly an error, is handed to every
        /// branch.
        /// </summary>
        internal static FSharpResult<ValidationExecutionResult, string> ExecuteWithHistory(ValidationDependencies deps, ValidationConfig config, ValidationHistory.LocalHistoryPreparation localHistory)
        {
            var account = deps.loadAccount.Invoke(null);
            switch (config.mode.Tag)
            {
                // These three modes share one execution path and differ only inside
                // ValidateExecution.
                case ValidationMode.Tags.Validate:
                case ValidationMode.Tags.Sustain:
                case ValidationMode.Tags.Diagnostics:
                    return ValidateExecution(deps, config, localHistory, account, null);
                // Remote mode fetches and prints a run number, then starts a run and returns
                // success with its id. Nothing is executed locally and no note lines are returned.
                case ValidationMode.Tags.Remote:
                    var runNumber = FSharpFunc<FSharpResult<Account, string>, string>.InvokeFast(deps.getRunNumber, account, config.suite, config.scenario);
                    if (runNumber.IsError) return FSharpResult<ValidationExecutionResult, string>.NewError(runNumber.ErrorValue);
                    WriteFormattedLine(ResourceDecoder.LookupString(-1293306649), runNumber.ResultValue);
                    var started = StartValidationRun(deps, account, config, localHistory);
                    if (started.IsError) return FSharpResult<ValidationExecutionResult, string>.NewError(started.ErrorValue);
                    var runId = started.ResultValue;
                    return FSharpResult<ValidationExecutionResult, string>.NewOk(new ValidationExecutionResult(ResourceDecoder.LookupString(-1293195706), ResourceDecoder.LookupString(-1293306862) + runId, FSharpOption<string>.Some(runId), FSharpList<string>.Empty));
                // Any mode tag not listed above is rejected.
                default:
                    return FSharpResult<ValidationExecutionResult, string>.NewError("unsupported runner mode");
            }
        }

        /// <summary>
        /// History preparation must succeed before any account loading or run creation happens. Its
        /// error is returned as is.
        /// </summary>
        public static FSharpResult<ValidationExecutionResult, string> Validate(ValidationDependencies deps, ValidationConfig config)
        {
            var localHistory = PrepareLocalHistory(deps, config);
            if (localHistory.IsError) return FSharpResult<ValidationExecutionResult, string>.NewError(localHistory.ErrorValue);
            return ExecuteWithHistory(deps, config, localHistory.ResultValue);
        }

        /// <summary>
        /// Serialises the result as details text, then two looked-up strings, then single-line
        /// JSON. The optional warning and the note lines are added as JSON keys only when present
        /// or non-empty.
        /// </summary>
        internal static string ToJsonString(ValidationExecutionResult result)
        {
            var json = new JObject();
            json["run_id"] = new JValue(result.OutcomeCode);
            json["out"] = new JValue(result.DetailsText);
            if (result.WarningMessage != null) json["scores"] = new JValue(result.WarningMessage.Value);
            if (!result.NoteLines.IsEmpty)
                { var missing = new JArray(); var rem = result.NoteLines; while (rem.TailOrNull != null) { missing.Add(new JValue(rem.HeadOrDefault)); rem = rem.TailOrNull; } json["missing_tests"] = missing; }
            return result.DetailsText + ResourceDecoder.LookupString(-1293250727) + ResourceDecoder.LookupString(-1293195223) + json.ToString(Formatting.None);
        }

        public static string ValidateOrThrow(ValidationConfig config)
        {
            // In strict mode the account data is refreshed first, so a failing refresh throws
            // before any dependencies are created.
            if (config.strict) AccountData.RefreshOrThrow();
            var result = Validate(CreateDependencies(config.strict), config);
            if (result.IsError) throw new Exception(result.ErrorValue);
            return ToJsonString(result.ResultValue);
        }

        /// <summary>
        /// Looks up the schedule record for suite, scenario and slot. It builds a config from that
        /// record, runs the readiness gate for the record's tag, and validates with the gate's
        /// value set as the config's last field.
        /// </summary>
        public static FSharpResult<string, string> ValidateScheduled(string suite, string scenario, int slot)
        {
            var record = ValidationScheduleData.FindRecord(suite, scenario, slot);
            if (record == null)
                return FSharpResult<string, string>.NewError(PrintfModule.PrintFormatToStringThen(new PrintfFormat<string, Unit, string, string, Tuple<string, string, int>>(ResourceDecoder.LookupString(-1293306760), new object[] { suite, scenario, slot }, null)));
            var configResult = CreateScheduledConfig(record.Value);
            if (configResult.IsError) return FSharpResult<string, string>.NewError(configResult.ErrorValue);
            var config = configResult.ResultValue;
            var gate = Readiness.Gate.RunGate(Readiness.Gate.CreateDependencies(), record.Value.Tag);
            // A gate failure is returned as a successful string carrying the gate's error text,
            // and validation is not run.
            if (gate.IsError) return FSharpResult<string, string>.NewOk(gate.ErrorValue);
            // Every config field is copied over except the last, which is replaced by the gate
            // result. ValidateOrThrow can throw here rather than return an error.
            return FSharpResult<string, string>.NewOk(ValidateOrThrow(new ValidationConfig(config.mode, config.suite, config.scenario, config.policy, config.matrix, config.postPolicy, config.localHistory, config.correlation, config.strict, gate.ResultValue)));
        }

        public static string ValidateInputs(string suite, string scenario)
        {
            return ValidateOrThrow(CreateDefaultConfig(suite, scenario));
        }

        /// <summary>
        /// Full ordering using F#'s generic comparer for the argument comparison.
        /// </summary>
        internal static int CompareInvocations(TestInvocation left, TestInvocation right, Unit unit)
        {
            return CompareInvocationsUsing(LanguagePrimitives.GenericComparer, left, right, unit);
        }

        /// <summary>
        /// Orders by rank fields first and falls back to full identity only on a tie. For example,
        /// the same testName with attempts 1 and 2 gives -1, whatever the method names are.
        /// </summary>
        internal static int CompareInvocationsByRank(TestInvocation left, TestInvocation right, Unit unit)
        {
            var order = CompareRankFields(left, right);
            return order != 0 ? order : CompareInvocations(left, right, unit);
        }

        /// <summary>
        /// Compares fields in a fixed order using ordinal, case-sensitive string comparison, so "Z"
        /// sorts before "a". isParallel orders false before true. The arguments are compared last
        /// with the supplied comparer.
        /// </summary>
        internal static int CompareInvocationsUsing(IComparer comparer, TestInvocation left, TestInvocation right, Unit unit)
        {
            var order = string.CompareOrdinal(left.methodName, right.methodName);
            if (order != 0) return order;
            order = string.CompareOrdinal(left.category, right.category);
            if (order != 0) return order;
            order = string.CompareOrdinal(left.workspace, right.workspace);
            if (order != 0) return order;
            order = left.isParallel.CompareTo(right.isParallel);
            if (order != 0) return order;
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comparer, left.arguments, right.arguments);
        }

        /// <summary>
        /// A null other sorts this invocation after it and returns 1. Otherwise the rank fields
        /// decide first and the full comparison breaks ties.
        /// </summary>
        internal static int CompareNullableInvocations(IComparer comparer, TestInvocation left, object other, TestInvocation right, Unit unit)
        {
            if ((TestInvocation)other == null) return 1;
            var order = CompareRankFields(left, right);
            return order != 0 ? order : CompareInvocationsUsing(comparer, left, right, unit);
        }

        /// <summary>
        /// Rank order is testName, then attempt, then assemblyName, then className, and stops at
        /// the first difference.
        /// </summary>
        static int CompareRankFields(TestInvocation left, TestInvocation right)
        {
            var order = string.CompareOrdinal(left.testName, right.testName);
            if (order != 0) return order;
            order = left.attempt.CompareTo(right.attempt);
            if (order != 0) return order;
            order = string.CompareOrdinal(left.assemblyName, right.assemblyName);
            if (order != 0) return order;
            return string.CompareOrdinal(left.className, right.className);
        }
    }
}
