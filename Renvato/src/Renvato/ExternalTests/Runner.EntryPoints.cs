/*
 * Loads a test suite configuration, selects scenarios from it and starts suite or scenario runs as
 * F# asyncs. It also resolves directories under allowed roots and supplies ordering, equality and
 * hashing for registry patterns and version detection methods. Configuration flows from a
 * ValidateSource through Validate and LoadConfig into LoadScenarios, and FindScenario then selects
 * one scenario by id or by index. FindMatchingPath chains PathSecurity checks, a name filter,
 * SortByDirection and a picker to choose one directory. Most failures come back as an F# Result
 * error or as None rather than as a thrown exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using BraveBex.Lib;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Renvato.ExternalTests
{
    public static partial class Runner
    {
        /// <summary>
        /// Sorts the names with NameComparer.StringOrderInstance and keeps that order only when the
        /// resolved direction equals one looked-up string. Any other value gives the reversed
        /// array. When direction is None, a looked-up default string is used in its place before
        /// the comparison.
        /// </summary>
        internal static string[] SortByDirection(FSharpOption<string> direction, string[] names)
        {
            // SortWith returns a new sorted array and leaves the caller's names array unchanged,
            // so the reversal below never affects the input either.
            string[] sorted = ArrayModule.SortWith<string>(NameComparer.StringOrderInstance, names);
            string order;
            // An F# option that is None is represented as null, so this test means that no
            // direction was supplied.
            if (direction != null)
            {
                order = direction.Value;
            }
            else
            {
                order = ResourceDecoder.LookupString(-1293405821);
            }
            // This string.Equals overload compares ordinally and is case-sensitive, so a value
            // that differs only in letter case takes the reversed branch.
            if (string.Equals(order, ResourceDecoder.LookupString(-1293405712)))
            {
                return sorted;
            }
            return ArrayModule.Reverse<string>(sorted);
        }

        /// <summary>
        /// Returns true only when the pattern matches. The one-second timeout bounds runaway
        /// backtracking. A timeout, an invalid pattern or a null argument throws, and every such
        /// exception is turned into false, so callers cannot tell a bad pattern from a plain
        /// non-match.
        /// </summary>
        internal static bool IsRegexMatch(string input, string pattern)
        {
            bool matched;
            try
            {
                matched = Regex.IsMatch(input, pattern, RegexOptions.None, TimeSpan.FromSeconds(1.0));
            }
            catch (Exception)
            {
                matched = false;
            }
            return matched;
        }

        /// <summary>
        /// FindMatchingPath uses this as its root list whenever it is given no allowed roots.
        /// </summary>
        internal static IEnumerable<string> EnumerateNames()
        {
            return PathEnumerator();
        }

        /// <summary>
        /// Maps one looked-up marker string, matched ignoring case, to the empty string. Every
        /// other value is returned unchanged, including null, because the static string.Equals
        /// treats null as unequal to a non-null string.
        /// </summary>
        internal static string NormalizeEmpty(string value)
        {
            if (string.Equals(value, ResourceDecoder.LookupString(-1293415678), StringComparison.OrdinalIgnoreCase))
            {
                return string.Empty;
            }
            return value;
        }

        /// <summary>
        /// Resolves a PathPattern to at most one path. The base directory is validated against the
        /// roots, its subdirectories are listed by bare name, filtered by FileNameFilter and
        /// ordered by the pattern's sortOrder. The first name for which PathPicker yields a value
        /// becomes the result. Every failure along the way produces None.
        /// </summary>
        internal static FSharpOption<string> FindMatchingPath(FSharpOption<FSharpList<string>> allowedRoots, PathPattern pattern)
        {
            FSharpOption<string> result;
            try
            {
                FSharpList<string> roots;
                if (allowedRoots == null)
                {
                    // With no roots supplied, the default names are enumerated again on each call,
                    // so the result follows whatever PathEnumerator yields at that moment.
                    roots = SeqModule.ToList<string>(EnumerateNames());
                }
                else
                {
                    roots = allowedRoots.Value;
                }
                // If the base directory does not validate against the roots, the lookup ends here
                // with None and no directory is listed.
                FSharpOption<string> normalized = PathSecurity.validateAndNormalizePath(pattern.baseDirectory, FSharpOption<IEnumerable<string>>.Some(roots));
                if (normalized == null)
                {
                    result = null;
                }
                else
                {
                    string baseDirectory = normalized.Value;
                    // The same roots are passed again, so the directory listing is held to the
                    // same allowed locations as the base directory.
                    string[] directories = PathSecurity.safeGetDirectories(baseDirectory, FSharpOption<IEnumerable<string>>.Some(roots));
                    FileNameFilter filter = new FileNameFilter(pattern);
                    if (directories == null)
                    {
                        // This exception is caught by the handler at the end of the method, so a
                        // null listing also ends in None rather than escaping to the caller.
                        throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
                    }
                    string[] names = new string[directories.Length];
                    for (int index = 0; index < names.Length; index++)
                    {
                        // Only the last path segment is kept, so the filter and the picker see
                        // bare directory names. The picker receives baseDirectory separately and
                        // can rebuild a full path from it.
                        names[index] = Path.GetFileName(directories[index]);
                    }
                    string[] matching = ArrayModule.Filter<string>(filter, names);
                    // TryPick stops at the first name for which the picker returns Some, so the
                    // sort order decides which of several matches wins. For example, with matches
                    // "a" and "b" and a reversing direction, "b" is offered to the picker first.
                    result = ArrayModule.TryPick<string, string>(new PathPicker(pattern, roots, baseDirectory), SortByDirection(pattern.sortOrder, matching));
                }
            }
            catch (Exception)
            {
                // Any exception from validation, listing, filtering or picking is turned into
                // None, so the cause of a failure is lost.
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Passing None for the roots makes FindMatchingPath fall back to EnumerateNames.
        /// </summary>
        internal static FSharpOption<string> FindPathInDefaults(PathPattern pattern)
        {
            return FindMatchingPath(null, pattern);
        }

        /// <summary>
        /// Delay postpones building SuiteExecutionWorkflow until the async is run, and each run
        /// builds a fresh workflow. No cancellation token is passed.
        /// </summary>
        public static FSharpAsync<FSharpResult<SuiteExecutionResult, string>> RunSuiteAsync(ValidateSource source)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<SuiteExecutionResult, string>>(FuncConvert.FromFunc<FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>(() => SuiteExecutionWorkflow(source, null)));
        }

        /// <summary>
        /// Same as RunSuiteAsync, except the caller's token is wrapped in Some and handed to the
        /// workflow.
        /// </summary>
        public static FSharpAsync<FSharpResult<SuiteExecutionResult, string>> RunSuiteAsyncWithToken(ValidateSource source, CancellationToken cancellationToken)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<SuiteExecutionResult, string>>(FuncConvert.FromFunc<FSharpAsync<FSharpResult<SuiteExecutionResult, string>>>(() => SuiteExecutionWorkflow(source, FSharpOption<CancellationToken>.Some(cancellationToken))));
        }

        /// <summary>
        /// Produces the parsed Config or an error string. Embedded content is deserialized
        /// directly, while a file path is first read through PathSecurity.safeReadAllText. All
        /// failures end up in the catch block.
        /// </summary>
        internal static FSharpResult<Config, string> LoadConfig(ValidateSource source)
        {
            FSharpResult<Config, string> result;
            try
            {
                string content;
                if (source is ValidateSource.EmbeddedContent embedded)
                {
                    content = embedded.item;
                }
                else
                {
                    ValidateSource.FilePath filePath = (ValidateSource.FilePath)source;
                    string path = filePath.item;
                    FSharpOption<string> text = PathSecurity.safeReadAllText(path, null);
                    // A None read result becomes an exception carrying a prefix and the path. The
                    // handler below then adds its own prefix, so the final error text has both
                    // prefixes in front of the path.
                    if (text == null)
                    {
                        string message = string.Concat(ResourceDecoder.LookupString(-1293415026), path);
                        throw new Exception(message);
                    }
                    content = text.Value;
                }
                // JSON is deserialized with the shared Extensions.SerializerSettings. A parse
                // failure throws and is reported through the handler below.
                result = FSharpResult<Config, string>.NewOk(JsonConvert.DeserializeObject<Config>(content, Extensions.SerializerSettings));
            }
            catch (Exception ex)
            {
                // Only the exception message is kept behind the looked-up prefix. The exception
                // type and stack trace are dropped.
                result = FSharpResult<Config, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293406058), ex.Message));
            }
            return result;
        }

        /// <summary>
        /// Runs Validate first and passes its error through unchanged. Only when validation
        /// succeeds does it call LoadConfig, which loads the source on its own rather than reusing
        /// anything from Validate. The scenarios are returned as an F# list.
        /// </summary>
        public static FSharpResult<FSharpList<AppTestScenario>, string> LoadScenarios(ValidateSource source)
        {
            FSharpResult<ValidationResult, string> validation = Validate(source);
            if (validation.IsError)
            {
                return FSharpResult<FSharpList<AppTestScenario>, string>.NewError(validation.ErrorValue);
            }
            FSharpResult<Config, string> loaded = LoadConfig(source);
            if (loaded.IsError)
            {
                return FSharpResult<FSharpList<AppTestScenario>, string>.NewError(loaded.ErrorValue);
            }
            Config config = loaded.ResultValue;
            // A missing scenario list is not an error. It yields an empty list inside Ok.
            FSharpOption<AppTestScenario[]> scenarioList = config.Suite.ScenarioList;
            AppTestScenario[] scenarios;
            if (scenarioList != null)
            {
                scenarios = scenarioList.Value;
            }
            else
            {
                scenarios = Array.Empty<AppTestScenario>();
            }
            return FSharpResult<FSharpList<AppTestScenario>, string>.NewOk(ArrayModule.ToList<AppTestScenario>(scenarios));
        }

        /// <summary>
        /// Selects one scenario either by position or by id, returning an error string when nothing
        /// fits.
        /// </summary>
        internal static FSharpResult<AppTestScenario, string> FindScenario(AppTestScenario[] scenarios, ScenarioRef reference)
        {
            // The empty check comes before the reference is examined, so even index 0 or an id
            // that would otherwise match gets this error.
            if (scenarios.Length == 0)
            {
                return FSharpResult<AppTestScenario, string>.NewError(ResourceDecoder.LookupString(-1293405978));
            }
            // Any reference that is not ByIndex is cast to ById.
            if (!(reference is ScenarioRef.ByIndex))
            {
                ScenarioRef.ById byId = (ScenarioRef.ById)reference;
                string id = byId.item;
                // TryFind scans in array order and stops at the first scenario accepted by
                // AppTestScenarioIdMatcher, so duplicate ids resolve to the earliest entry.
                FSharpOption<AppTestScenario> found = ArrayModule.TryFind<AppTestScenario>(FuncConvert.FromFunc<AppTestScenario, bool>(scenario => AppTestScenarioIdMatcher(id, scenario)), scenarios);
                if (found != null)
                {
                    return FSharpResult<AppTestScenario, string>.NewOk(found.Value);
                }
                return FSharpResult<AppTestScenario, string>.NewError(string.Concat(ResourceDecoder.LookupString(-1293406012), id));
            }
            ScenarioRef.ByIndex byIndex = (ScenarioRef.ByIndex)reference;
            int index = byIndex.item;
            // Valid indices run from 0 to Length - 1. For example, with three scenarios index 2
            // returns the third one, while index 3 or -1 produces the formatted error.
            if (index < 0 || index >= scenarios.Length)
            {
                // The looked-up format string receives the index and the scenario count as a
                // tuple.
                return FSharpResult<AppTestScenario, string>.NewError(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<int, int>>(ResourceDecoder.LookupString(-1293406176), new object[] { index, scenarios.Length }, null)));
            }
            return FSharpResult<AppTestScenario, string>.NewOk(scenarios[index]);
        }

        /// <summary>
        /// Chooses the command for the current runtime. A plain string command is used as is. A
        /// JSON object is treated as a map from runtime identifier to command. Any other command
        /// shape gives None.
        /// </summary>
        internal static FSharpOption<string> ReadExecutionValue(ScenarioExecution execution)
        {
            // The runtime identifier is computed before the command shape is inspected, even when
            // the command turns out to be a plain string.
            string runtimeIdentifier = GetRuntimeIdentifier();
            object command = execution.CommandValue;
            if (command is string text)
            {
                return FSharpOption<string>.Some(text);
            }
            if (command is JObject byRuntime)
            {
                // The JObject indexer returns null for a key that is absent, which leads to None
                // rather than an exception.
                JToken token = byRuntime[runtimeIdentifier];
                if (token is null)
                {
                    return null;
                }
                return FSharpOption<string>.Some(token.Value<string>());
            }
            return null;
        }

        /// <summary>
        /// Wraps the task-based ExecuteAsync as an F# async. Because of Delay, the task is started
        /// only when the async is run, and a new task is started on each run.
        /// </summary>
        internal static FSharpAsync<ScenarioExecutionResult> ExecuteScenarioCore(AppTestScenario scenario, int repeat, string executable, string workingDirectory, string cacheDirectory, FSharpOption<string> arguments, CancellationToken cancellationToken)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<ScenarioExecutionResult>(FuncConvert.FromFunc<FSharpAsync<ScenarioExecutionResult>>(() => FSharpAsync.AwaitTask(ExecuteAsync(scenario, repeat, executable, workingDirectory, cacheDirectory, arguments, cancellationToken))));
        }

        /// <summary>
        /// ScenarioRunStep holds every argument and supplies the body that runs when the delayed
        /// async is started.
        /// </summary>
        public static FSharpAsync<FSharpResult<ScenarioExecutionResult, string>> ExecuteScenarioAsync(ValidateSource source, ScenarioRef reference, FSharpOption<int> repeat, CancellationToken cancellationToken)
        {
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<ScenarioExecutionResult, string>>(new ScenarioRunStep(source, reference, repeat, cancellationToken));
        }

        /// <summary>
        /// Orders registry patterns by base key text, then subkey glob, then value path option,
        /// then value text, then sort option. It returns the first non-zero result. The string
        /// fields are compared ordinally, and the unit argument is ignored.
        /// </summary>
        internal static int CompareRegistryPatterns(RegistryPattern left, RegistryPattern right, Unit unit)
        {
            int rootResult = string.CompareOrdinal(left.baseKeyText, right.baseKeyText);
            if (rootResult < 0)
            {
                return rootResult;
            }
            if (rootResult > 0)
            {
                return rootResult;
            }
            int subkeyResult = string.CompareOrdinal(left.subkeyGlob, right.subkeyGlob);
            if (subkeyResult < 0)
            {
                return subkeyResult;
            }
            if (subkeyResult > 0)
            {
                return subkeyResult;
            }
            // F# generic comparison orders None before Some, and two Some values are ordered by
            // their strings.
            int valuePathResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.valuePathOption, right.valuePathOption);
            if (valuePathResult < 0)
            {
                return valuePathResult;
            }
            if (valuePathResult > 0)
            {
                return valuePathResult;
            }
            int valueNameResult = string.CompareOrdinal(left.valueText, right.valueText);
            if (valueNameResult < 0)
            {
                return valueNameResult;
            }
            if (valueNameResult > 0)
            {
                return valueNameResult;
            }
            // The sort option is the last tiebreaker, so 0 comes back only when all five fields
            // compare equal.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.sortOption, right.sortOption);
        }

        /// <summary>
        /// Follows the same field order as CompareRegistryPatterns. The supplied comparer is used
        /// only for the two option fields, while the three string fields stay ordinal.
        /// </summary>
        internal static int CompareRegistryPatternsWith(IComparer comparer, RegistryPattern left, RegistryPattern right, Unit unit)
        {
            int rootResult = string.CompareOrdinal(left.baseKeyText, right.baseKeyText);
            if (rootResult < 0)
            {
                return rootResult;
            }
            if (rootResult > 0)
            {
                return rootResult;
            }
            int subkeyResult = string.CompareOrdinal(left.subkeyGlob, right.subkeyGlob);
            if (subkeyResult < 0)
            {
                return subkeyResult;
            }
            if (subkeyResult > 0)
            {
                return subkeyResult;
            }
            int valuePathResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.valuePathOption, right.valuePathOption);
            if (valuePathResult < 0)
            {
                return valuePathResult;
            }
            if (valuePathResult > 0)
            {
                return valuePathResult;
            }
            int valueNameResult = string.CompareOrdinal(left.valueText, right.valueText);
            if (valueNameResult < 0)
            {
                return valueNameResult;
            }
            if (valueNameResult > 0)
            {
                return valueNameResult;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.sortOption, right.sortOption);
        }

        /// <summary>
        /// Orders version detection methods by FieldName, PathText, CommandText, ExecutableName and
        /// then GroupIndex, returning the first non-zero result. All of these are compared with F#
        /// generic comparison.
        /// </summary>
        internal static int CompareVersionMethods(VersionDetectionMethod left, VersionDetectionMethod right, Unit unit)
        {
            int fieldResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.FieldName, right.FieldName);
            if (fieldResult < 0)
            {
                return fieldResult;
            }
            if (fieldResult > 0)
            {
                return fieldResult;
            }
            int pathResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.PathText, right.PathText);
            if (pathResult < 0)
            {
                return pathResult;
            }
            if (pathResult > 0)
            {
                return pathResult;
            }
            int commandResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.CommandText, right.CommandText);
            if (commandResult < 0)
            {
                return commandResult;
            }
            if (commandResult > 0)
            {
                return commandResult;
            }
            int executableResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.ExecutableName, right.ExecutableName);
            if (executableResult < 0)
            {
                return executableResult;
            }
            if (executableResult > 0)
            {
                return executableResult;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, left.GroupIndex, right.GroupIndex);
        }

        /// <summary>
        /// A positive previous result is returned unchanged, while zero or a negative value is
        /// disregarded and comparison continues. For example, previous = 1 returns 1 at once, but
        /// previous = -1 goes on to compare FormatText, KeyName, ValueText and VersionText, then
        /// hands ties to CompareVersionMethods.
        /// </summary>
        internal static int CompareVersionMethodsFrom(VersionDetectionMethod left, VersionDetectionMethod right, int previous, Unit unit)
        {
            if (previous > 0)
            {
                return previous;
            }
            int formatResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.FormatText, right.FormatText);
            if (formatResult < 0)
            {
                return formatResult;
            }
            if (formatResult > 0)
            {
                return formatResult;
            }
            int keyResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.KeyName, right.KeyName);
            if (keyResult < 0)
            {
                return keyResult;
            }
            if (keyResult > 0)
            {
                return keyResult;
            }
            int valueResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.ValueText, right.ValueText);
            if (valueResult < 0)
            {
                return valueResult;
            }
            if (valueResult > 0)
            {
                return valueResult;
            }
            int versionResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, left.VersionText, right.VersionText);
            if (versionResult < 0)
            {
                return versionResult;
            }
            if (versionResult > 0)
            {
                return versionResult;
            }
            return CompareVersionMethods(left, right, null);
        }

        /// <summary>
        /// Uses the same field order as CompareVersionMethods, with the caller's comparer in place
        /// of the generic one.
        /// </summary>
        internal static int CompareVersionMethodsWith(IComparer comparer, VersionDetectionMethod left, VersionDetectionMethod right, Unit unit)
        {
            int fieldResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.FieldName, right.FieldName);
            if (fieldResult < 0)
            {
                return fieldResult;
            }
            if (fieldResult > 0)
            {
                return fieldResult;
            }
            int pathResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.PathText, right.PathText);
            if (pathResult < 0)
            {
                return pathResult;
            }
            if (pathResult > 0)
            {
                return pathResult;
            }
            int commandResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.CommandText, right.CommandText);
            if (commandResult < 0)
            {
                return commandResult;
            }
            if (commandResult > 0)
            {
                return commandResult;
            }
            int executableResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.ExecutableName, right.ExecutableName);
            if (executableResult < 0)
            {
                return executableResult;
            }
            if (executableResult > 0)
            {
                return executableResult;
            }
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comparer, left.GroupIndex, right.GroupIndex);
        }

        /// <summary>
        /// Applies the same previous-result rule and field order as CompareVersionMethodsFrom using
        /// the supplied comparer, then hands ties to CompareVersionMethodsWith.
        /// </summary>
        internal static int CompareVersionMethodsFromWith(IComparer comparer, VersionDetectionMethod left, VersionDetectionMethod right, int previous, Unit unit)
        {
            if (previous > 0)
            {
                return previous;
            }
            int formatResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.FormatText, right.FormatText);
            if (formatResult < 0)
            {
                return formatResult;
            }
            if (formatResult > 0)
            {
                return formatResult;
            }
            int keyResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.KeyName, right.KeyName);
            if (keyResult < 0)
            {
                return keyResult;
            }
            if (keyResult > 0)
            {
                return keyResult;
            }
            int valueResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.ValueText, right.ValueText);
            if (valueResult < 0)
            {
                return valueResult;
            }
            if (valueResult > 0)
            {
                return valueResult;
            }
            int versionResult = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comparer, left.VersionText, right.VersionText);
            if (versionResult < 0)
            {
                return versionResult;
            }
            if (versionResult > 0)
            {
                return versionResult;
            }
            return CompareVersionMethodsWith(comparer, left, right, null);
        }

        /// <summary>
        /// Folds eleven fields into one hash in a fixed order: GroupIndex, ExecutableName,
        /// CommandText, PathText, FieldName, VersionText, ValueText, KeyName, FormatText,
        /// PatternText and then MethodName. Each step adds the same constant, the field's hash and
        /// the previous hash shifted left by 6 and right by 2. Integer overflow wraps around.
        /// </summary>
        internal static int HashVersionMethod(IEqualityComparer comparer, VersionDetectionMethod method, Unit unit)
        {
            int hash = 0;
            // Since hash starts at 0, the shift terms are 0 on this first step, so the result is
            // simply the constant plus the hash of GroupIndex.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comparer, method.GroupIndex) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, method.ExecutableName) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, method.CommandText) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, method.PathText) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, method.FieldName) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, method.VersionText) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, method.ValueText) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, method.KeyName) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, method.FormatText) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comparer, method.PatternText) + ((hash << 6) + (hash >> 2)));
            // MethodName is hashed with string.GetHashCode rather than through the supplied
            // comparer, and a null name contributes 0.
            string name = method.MethodName;
            int nameHash;
            if (name == null)
            {
                nameHash = 0;
            }
            else
            {
                nameHash = name.GetHashCode();
            }
            hash = -1640531527 + (nameHash + ((hash << 6) + (hash >> 2)));
            return hash;
        }

        /// <summary>
        /// Compares KeyName, ValueText, VersionText, FieldName, PathText, CommandText,
        /// ExecutableName and GroupIndex with the supplied comparer in that order. It returns false
        /// at the first difference.
        /// </summary>
        internal static bool EqualVersionMethodsWith(VersionDetectionMethod left, VersionDetectionMethod right, IEqualityComparer comparer, Unit unit)
        {
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.KeyName, right.KeyName))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.ValueText, right.ValueText))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.VersionText, right.VersionText))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.FieldName, right.FieldName))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.PathText, right.PathText))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.CommandText, right.CommandText))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comparer, left.ExecutableName, right.ExecutableName))
            {
                return false;
            }
            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comparer, left.GroupIndex, right.GroupIndex);
        }

        /// <summary>
        /// Uses F# equality to check PatternText and FormatText first, then the same eight fields
        /// as EqualVersionMethodsWith, stopping at the first difference.
        /// </summary>
        internal static bool EqualVersionMethods(VersionDetectionMethod left, VersionDetectionMethod right, Unit unit)
        {
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.PatternText, right.PatternText))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.FormatText, right.FormatText))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.KeyName, right.KeyName))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.ValueText, right.ValueText))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.VersionText, right.VersionText))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.FieldName, right.FieldName))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.PathText, right.PathText))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.CommandText, right.CommandText))
            {
                return false;
            }
            if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(left.ExecutableName, right.ExecutableName))
            {
                return false;
            }
            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(left.GroupIndex, right.GroupIndex);
        }
    }
}
