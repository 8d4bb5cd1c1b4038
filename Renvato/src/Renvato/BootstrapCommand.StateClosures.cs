/*
 * Small F# function objects that BootstrapCommand passes to F# collection and result helpers as
 * predicates, mappers and fold steps. Stateless ones expose one reusable SharedInstance, and the
 * rest keep the values they were built with in public fields. The fold steps thread an F# Result
 * holding a string list: an Error passes through unchanged, and an Ok grows by one item at its
 * end. CommandExecutor compares the stored secondary account with a requested user name, runs a
 * reset query when they differ, and then saves the new credentials.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using StringListResult = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Collections.FSharpList<string>, string>;

namespace Renvato;

public static partial class BootstrapCommand {
    /// <summary>
    /// Predicate that is true only when config.kind equals CollectorKind.Standard under F# generic
    /// structural equality. CollectorKindMatchSecond and CollectorConfigFilter below apply the same
    /// test.
    /// </summary>
    internal sealed class CollectorKindMatchFirst : FSharpFunc<CollectorTypes.CollectorConfig, bool> {
        internal CollectorKindMatchFirst() {
        }
        /// <summary>
        /// The closure holds no state, so this one instance can serve every call.
        /// </summary>
        internal static readonly CollectorKindMatchFirst SharedInstance = new CollectorKindMatchFirst();
        public override bool Invoke(CollectorTypes.CollectorConfig config) {
            return config.kind.EqualsUsing(CollectorTypes.CollectorKind.Standard, LanguagePrimitives.GenericEqualityComparer);
        }
    }

    internal sealed class CollectorKindMatchSecond : FSharpFunc<CollectorTypes.CollectorConfig, bool> {
        internal CollectorKindMatchSecond() {
        }
        internal static readonly CollectorKindMatchSecond SharedInstance = new CollectorKindMatchSecond();
        public override bool Invoke(CollectorTypes.CollectorConfig config) {
            return config.kind.EqualsUsing(CollectorTypes.CollectorKind.Standard, LanguagePrimitives.GenericEqualityComparer);
        }
    }

    internal sealed class CollectorConfigFilter : FSharpFunc<CollectorTypes.CollectorConfig, bool> {
        internal CollectorConfigFilter() {
        }
        internal static readonly CollectorConfigFilter SharedInstance = new CollectorConfigFilter();
        public override bool Invoke(CollectorTypes.CollectorConfig config) {
            return config.kind.EqualsUsing(CollectorTypes.CollectorKind.Standard, LanguagePrimitives.GenericEqualityComparer);
        }
    }

    /// <summary>
    /// Predicate that compares record.version with the captured teamId using ordinal string.Equals.
    /// Two nulls match, and a null against a non-null string does not.
    /// </summary>
    internal sealed class StateNameMatcher : FSharpFunc<BootstrapDesiredStateRecord, bool> {
        public string teamId;
        internal StateNameMatcher(string teamId) {
            this.teamId = teamId;
        }
        public override bool Invoke(BootstrapDesiredStateRecord record) {
            return string.Equals(record.version, teamId);
        }
    }

    /// <summary>
    /// Maps each JSON token to a string pair by handing it, together with the captured dependencies
    /// and action input, to ParseResourceTarget.
    /// </summary>
    internal sealed class ParameterTupleMapper : FSharpFunc<JToken, Tuple<string, string>> {
        public BootstrapDependencies dependencies;
        public BootstrapActionInput config;
        internal ParameterTupleMapper(BootstrapDependencies dependencies, BootstrapActionInput config) {
            this.dependencies = dependencies;
            this.config = config;
        }
        public override Tuple<string, string> Invoke(JToken token) {
            return ParseResourceTarget(dependencies, config, token);
        }
    }

    /// <summary>
    /// Predicate that is true when the captured JObject has a property with the given name, because
    /// JObject.Property returns null for an absent name. ExistingFieldFinder below does the same.
    /// </summary>
    internal sealed class ExistingKeyFinder : FSharpFunc<string, bool> {
        public JObject test;
        internal ExistingKeyFinder(JObject test) {
            this.test = test;
        }
        public override bool Invoke(string key) {
            return test.Property(key) != null;
        }
    }

    internal sealed class ExistingFieldFinder : FSharpFunc<string, bool> {
        public JObject test;
        internal ExistingFieldFinder(JObject test) {
            this.test = test;
        }
        public override bool Invoke(string key) {
            return test.Property(key) != null;
        }
    }

    /// <summary>
    /// Builds a local resource record from a string pair. The record gets an empty first field, the
    /// captured desired state's name, the pair's two items, a null, and the captured time twice.
    /// Every record built by one mapper therefore carries identical timestamps.
    /// </summary>
    internal sealed class ResourceRecordMapper : FSharpFunc<Tuple<string, string>, BootstrapLocalResourceRecord> {
        public BootstrapDesiredStateRecord @record;
        public DateTime now;
        internal ResourceRecordMapper(BootstrapDesiredStateRecord record, DateTime now) {
            @record = record;
            this.now = now;
        }
        public override BootstrapLocalResourceRecord Invoke(Tuple<string, string> target) {
            return new BootstrapLocalResourceRecord(string.Empty, @record.name, target.Item1, target.Item2, null, now, now);
        }
    }

    /// <summary>
    /// Turns a JSON token into an F# option, where null stands for None. A JSON null, an empty
    /// string or a whitespace-only string all give None. Text is not trimmed, so "abc" gives Some
    /// "abc" and " a " stays Some " a ".
    /// </summary>
    internal sealed class ReadNonEmptyString : FSharpFunc<JToken, FSharpOption<string>> {
        internal ReadNonEmptyString() {
        }
        internal static readonly ReadNonEmptyString SharedInstance = new ReadNonEmptyString();
        public override FSharpOption<string> Invoke(JToken token) {
            if (token.Type == JTokenType.Null) {
                return null;
            }
            string text = token.Value<string>();
            if (string.IsNullOrWhiteSpace(text)) {
                return null;
            }
            return FSharpOption<string>.Some(text);
        }
    }

    /// <summary>
    /// Pairs each key with the desired-state records loaded for it through LoadDesiredStatesFn, so
    /// the caller keeps track of which key produced which array.
    /// </summary>
    internal sealed class DesiredStateLoader : FSharpFunc<string, Tuple<string, BootstrapDesiredStateRecord[]>> {
        public BootstrapDependencies dependencies;
        internal DesiredStateLoader(BootstrapDependencies dependencies) {
            this.dependencies = dependencies;
        }
        public override Tuple<string, BootstrapDesiredStateRecord[]> Invoke(string key) {
            return new Tuple<string, BootstrapDesiredStateRecord[]>(key, dependencies.LoadDesiredStatesFn.Invoke(key));
        }
    }

    /// <summary>
    /// Selects record.source as the key for grouping or lookups over desired-state records.
    /// </summary>
    internal sealed class RecordKeySelector : FSharpFunc<BootstrapDesiredStateRecord, string> {
        internal RecordKeySelector() {
        }
        internal static readonly RecordKeySelector SharedInstance = new RecordKeySelector();
        public override string Invoke(BootstrapDesiredStateRecord record) {
            return record.source;
        }
    }

    /// <summary>
    /// Resolves a value against config.Action2.group and logs the result through LogFn. When
    /// ResolveGroupValue gives None nothing is logged, and null is returned as F#'s unit value.
    /// </summary>
    internal sealed class ApplyResolvedValue : FSharpFunc<string, Unit> {
        public BootstrapDependencies dependencies;
        public BootstrapActionInput config;
        internal ApplyResolvedValue(BootstrapDependencies dependencies, BootstrapActionInput config) {
            this.dependencies = dependencies;
            this.config = config;
        }
        public override Unit Invoke(string value) {
            FSharpOption<string> resolved = ResolveGroupValue(config.Action2.group, value);
            if (resolved == null) {
                return null;
            }
            return dependencies.LogFn.Invoke(resolved.Value);
        }
    }

    /// <summary>
    /// Option reader that simply forwards to ReadOptionalText. ReadOptionalStringAlt and
    /// ReadOptionalStringThird do the same.
    /// </summary>
    internal sealed class ReadOptionalString : FSharpFunc<JToken, FSharpOption<string>> {
        internal ReadOptionalString() {
        }
        internal static readonly ReadOptionalString SharedInstance = new ReadOptionalString();
        public override FSharpOption<string> Invoke(JToken token) {
            return ReadOptionalText(token);
        }
    }

    /// <summary>
    /// Fold step that collects option values into a list. An earlier Error is rebuilt with the same
    /// message, so the first failure wins and later values are ignored. A None turns the result
    /// into an Error, and a Some is added at the end to keep input order. For example, Ok ["a"]
    /// with Some "b" gives Ok ["a"; "b"], while Ok ["a"] with None gives an Error.
    /// </summary>
    internal sealed class AppendOptionalToList : OptimizedClosures.FSharpFunc<StringListResult, FSharpOption<string>, StringListResult> {
        internal AppendOptionalToList() {
        }
        internal static readonly AppendOptionalToList SharedInstance = new AppendOptionalToList();
        public override StringListResult Invoke(StringListResult result, FSharpOption<string> value) {
            if (result.IsError) {
                return StringListResult.NewError(result.ErrorValue);
            }
            if (value == null) {
                return StringListResult.NewError(StringTable.LookupString(-1293195076));
            }
            return StringListResult.NewOk(Operators.op_Append(result.ResultValue, FSharpList<string>.Cons(value.Value, FSharpList<string>.Empty)));
        }
    }

    internal sealed class ReadOptionalStringAlt : FSharpFunc<JToken, FSharpOption<string>> {
        internal ReadOptionalStringAlt() {
        }
        internal static readonly ReadOptionalStringAlt SharedInstance = new ReadOptionalStringAlt();
        public override FSharpOption<string> Invoke(JToken token) {
            return ReadOptionalText(token);
        }
    }

    /// <summary>
    /// Same steps and error text as AppendOptionalToList.
    /// </summary>
    internal sealed class AppendOptionalToListAlt : OptimizedClosures.FSharpFunc<StringListResult, FSharpOption<string>, StringListResult> {
        internal AppendOptionalToListAlt() {
        }
        internal static readonly AppendOptionalToListAlt SharedInstance = new AppendOptionalToListAlt();
        public override StringListResult Invoke(StringListResult result, FSharpOption<string> value) {
            if (result.IsError) {
                return StringListResult.NewError(result.ErrorValue);
            }
            if (value == null) {
                return StringListResult.NewError(StringTable.LookupString(-1293195076));
            }
            return StringListResult.NewOk(Operators.op_Append(result.ResultValue, FSharpList<string>.Cons(value.Value, FSharpList<string>.Empty)));
        }
    }

    /// <summary>
    /// Builds a sort key of (mode code, original index). Tuples compare Item1 first, so under an
    /// ascending sort objects are ordered by MapModeToCode, and ties keep their original order by
    /// index. For example, items (0, A with code 2) and (1, B with code 1) get keys (2,0) and
    /// (1,1), so B sorts before A.
    /// </summary>
    internal sealed class IndexSortKeySelector : FSharpFunc<Tuple<int, JObject>, Tuple<int, int>> {
        internal IndexSortKeySelector() {
        }
        internal static readonly IndexSortKeySelector SharedInstance = new IndexSortKeySelector();
        public override Tuple<int, int> Invoke(Tuple<int, JObject> item) {
            return new Tuple<int, int>(MapModeToCode(item.Item2), item.Item1);
        }
    }

    /// <summary>
    /// Bundles a process with a per-line callback so that reading its standard error can run as its
    /// own method call. Reading StandardError requires the process to have been started with
    /// RedirectStandardError, or .NET throws InvalidOperationException.
    /// </summary>
    internal sealed class ProcessErrorReader {
        public Process proc;
        public FSharpFunc<string, Unit> onLine;

        public ProcessErrorReader(Process proc, FSharpFunc<string, Unit> onLine) {
            this.proc = proc;
            this.onLine = onLine;
        }

        internal string ReadErrorLines() {
            return ReadLinesAndApply(proc.StandardError, onLine);
        }
    }

    /// <summary>
    /// Takes a pair of user name and password and stores them as the secondary account. Before
    /// saving, it runs a reset query whenever the stored account looks different from the requested
    /// one.
    /// </summary>
    internal sealed class CommandExecutor : FSharpFunc<Tuple<string, string>, FSharpResult<Unit, string>> {
        internal CommandExecutor() {
        }
        internal static readonly CommandExecutor SharedInstance = new CommandExecutor();
        public override FSharpResult<Unit, string> Invoke(Tuple<string, string> credentials) {
            string userName = credentials.Item1;
            string password = credentials.Item2;

            // If the stored account cannot be loaded, the case counts as unchanged, so no reset
            // query runs before the save.
            FSharpResult<Account, string> current = AccountData.LoadSecondaryAccount();
            bool accountChanged;
            if (current.IsError) {
                accountChanged = false;
            } else {
                // Both the stored lastName and the requested user name go through
                // TryGetCognitoValue. If either gives None, the account counts as changed.
                // Otherwise it counts as changed only when the two values differ: Some "x" against
                // Some "x" is unchanged, and Some "x" against Some "y" is changed.
                FSharpOption<string> currentValue = TryGetCognitoValue(current.ResultValue.lastName);
                FSharpOption<string> requestedValue = TryGetCognitoValue(userName);
                if (currentValue != null && requestedValue != null) {
                    accountChanged = !string.Equals(currentValue.Value, requestedValue.Value);
                } else {
                    accountChanged = true;
                }
            }

            FSharpResult<Unit, string> reset;
            if (accountChanged) {
                // Only the query's error matters here, because its integer result is discarded.
                FSharpResult<int, string> query = TryQuery(StringTable.LookupString(-1293194880));
                reset = query.IsError
                    ? FSharpResult<Unit, string>.NewError(query.ErrorValue)
                    : FSharpResult<Unit, string>.NewOk(null);
            } else {
                reset = FSharpResult<Unit, string>.NewOk(null);
            }
            if (reset.IsError) {
                // A failed reset returns early with a prefixed message, so the save is skipped and
                // the stored account stays as it was.
                return FSharpResult<Unit, string>.NewError(string.Concat(StringTable.LookupString(-1293195035), reset.ErrorValue));
            }

            // The save runs only after the reset succeeded or was not needed. The returned Account
            // is dropped, and only its error is passed on.
            FSharpResult<Account, string> saved = AccountData.SaveSecondaryAccount(userName, password);
            if (saved.IsError) {
                return FSharpResult<Unit, string>.NewError(saved.ErrorValue);
            }
            return FSharpResult<Unit, string>.NewOk(null);
        }
    }

    /// <summary>
    /// Fold step for building a string map. F# Map.Add replaces the value of an existing key, so
    /// with duplicate keys the last one folded in wins.
    /// </summary>
    internal sealed class AddToStringMap : OptimizedClosures.FSharpFunc<FSharpMap<string, string>, string, string, FSharpMap<string, string>> {
        internal AddToStringMap() {
        }
        internal static readonly AddToStringMap SharedInstance = new AddToStringMap();
        public override FSharpMap<string, string> Invoke(FSharpMap<string, string> map, string key, string value) {
            return map.Add(key, value);
        }
    }

    /// <summary>
    /// Fold step that validates each test name against the captured allowed set through
    /// NormalizeName. The first failure stops the fold with its error, and a success appends the
    /// normalized name rather than the raw input. ValidateAllowedTestStepTwo is identical.
    /// </summary>
    internal sealed class ValidateAllowedTestStepOne : OptimizedClosures.FSharpFunc<StringListResult, string, StringListResult> {
        public FSharpSet<string> allowedTests;
        internal ValidateAllowedTestStepOne(FSharpSet<string> allowedTests) {
            this.allowedTests = allowedTests;
        }
        public override StringListResult Invoke(StringListResult result, string test) {
            if (result.IsError) {
                return StringListResult.NewError(result.ErrorValue);
            }
            FSharpResult<string, string> normalized = NormalizeName(StringTable.LookupString(-1293195206), allowedTests, test);
            if (normalized.IsError) {
                return StringListResult.NewError(normalized.ErrorValue);
            }
            return StringListResult.NewOk(Operators.op_Append(result.ResultValue, FSharpList<string>.Cons(normalized.ResultValue, FSharpList<string>.Empty)));
        }
    }

    internal sealed class ValidateAllowedTestStepTwo : OptimizedClosures.FSharpFunc<StringListResult, string, StringListResult> {
        public FSharpSet<string> allowedTests;
        internal ValidateAllowedTestStepTwo(FSharpSet<string> allowedTests) {
            this.allowedTests = allowedTests;
        }
        public override StringListResult Invoke(StringListResult result, string test) {
            if (result.IsError) {
                return StringListResult.NewError(result.ErrorValue);
            }
            FSharpResult<string, string> normalized = NormalizeName(StringTable.LookupString(-1293195206), allowedTests, test);
            if (normalized.IsError) {
                return StringListResult.NewError(normalized.ErrorValue);
            }
            return StringListResult.NewOk(Operators.op_Append(result.ResultValue, FSharpList<string>.Cons(normalized.ResultValue, FSharpList<string>.Empty)));
        }
    }

    /// <summary>
    /// Trims each line and, when it starts with the directive prefix under ordinal comparison,
    /// parses the whole trimmed line (prefix included) with no second argument. Any other line
    /// gives None, so mapping with choose drops it.
    /// </summary>
    internal sealed class ParseRuntimeDirective : FSharpFunc<string, FSharpOption<ValidationRuntimeResult>> {
        internal ParseRuntimeDirective() {
        }
        internal static readonly ParseRuntimeDirective SharedInstance = new ParseRuntimeDirective();
        public override FSharpOption<ValidationRuntimeResult> Invoke(string line) {
            string trimmed = line.Trim();
            if (trimmed.StartsWith(StringTable.LookupString(-1293195223), StringComparison.Ordinal)) {
                return ParseValidationResult(trimmed, null);
            }
            return null;
        }
    }

    /// <summary>
    /// Fold step that trims each value and accepts it only if IdentifierPattern matches the trimmed
    /// text. For example, " ab " is stored as "ab" if "ab" matches. A rejection formats the
    /// captured field name with the original untrimmed value.
    /// </summary>
    internal sealed class SectionFolder : OptimizedClosures.FSharpFunc<StringListResult, string, StringListResult> {
        public string @field;
        internal SectionFolder(string field) {
            @field = field;
        }
        public override StringListResult Invoke(StringListResult result, string value) {
            if (result.IsError) {
                return StringListResult.NewError(result.ErrorValue);
            }
            string trimmed = value.Trim();
            if (IdentifierPattern.IsMatch(trimmed)) {
                return StringListResult.NewOk(Operators.op_Append(result.ResultValue, FSharpList<string>.Cons(trimmed, FSharpList<string>.Empty)));
            }
            return StringListResult.NewError(PrintfModule.PrintFormatToStringThen<string>(
                new PrintfFormat<string, Unit, string, string, Tuple<string, string>>(
                    StringTable.LookupString(-1293195152), new object[] { @field, value }, null)));
        }
    }

    /// <summary>
    /// Like SectionFolder but checked against NamePattern, with no field name. A rejection wraps
    /// the untrimmed value between two fixed texts.
    /// </summary>
    internal sealed class StringResultFolder : OptimizedClosures.FSharpFunc<StringListResult, string, StringListResult> {
        internal StringResultFolder() {
        }
        internal static readonly StringResultFolder SharedInstance = new StringResultFolder();
        public override StringListResult Invoke(StringListResult result, string value) {
            if (result.IsError) {
                return StringListResult.NewError(result.ErrorValue);
            }
            string trimmed = value.Trim();
            if (NamePattern.IsMatch(trimmed)) {
                return StringListResult.NewOk(Operators.op_Append(result.ResultValue, FSharpList<string>.Cons(trimmed, FSharpList<string>.Empty)));
            }
            return StringListResult.NewError(string.Concat(StringTable.LookupString(-1293195169), value, StringTable.LookupString(-1293195406)));
        }
    }

    /// <summary>
    /// Predicate that keeps a name only when ReservedNames does not contain it, so filtering with
    /// it removes reserved names.
    /// </summary>
    internal sealed class NotInExcludedList : FSharpFunc<string, bool> {
        internal NotInExcludedList() {
        }
        internal static readonly NotInExcludedList SharedInstance = new NotInExcludedList();
        public override bool Invoke(string name) {
            return !ReservedNames.Contains(name);
        }
    }

    internal sealed class ReadOptionalStringThird : FSharpFunc<JToken, FSharpOption<string>> {
        internal ReadOptionalStringThird() {
        }
        internal static readonly ReadOptionalStringThird SharedInstance = new ReadOptionalStringThird();
        public override FSharpOption<string> Invoke(JToken token) {
            return ReadOptionalText(token);
        }
    }

    /// <summary>
    /// Same fold steps as AppendOptionalToList, but a None produces a different error text.
    /// </summary>
    internal sealed class AppendOptionalToListThird : OptimizedClosures.FSharpFunc<StringListResult, FSharpOption<string>, StringListResult> {
        internal AppendOptionalToListThird() {
        }
        internal static readonly AppendOptionalToListThird SharedInstance = new AppendOptionalToListThird();
        public override StringListResult Invoke(StringListResult result, FSharpOption<string> value) {
            if (result.IsError) {
                return StringListResult.NewError(result.ErrorValue);
            }
            if (value == null) {
                return StringListResult.NewError(StringTable.LookupString(-1293194327));
            }
            return StringListResult.NewOk(Operators.op_Append(result.ResultValue, FSharpList<string>.Cons(value.Value, FSharpList<string>.Empty)));
        }
    }
}
