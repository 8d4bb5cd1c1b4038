/*
 * Turns JSON configuration sections into command-line argument lists and scheduled-test records,
 * returning F# Result values so the first failing check's message is passed back to the caller.
 * Argument builders append into a caller-owned List<string> in a fixed order: constant entries, a
 * selected name, variables, an optional JSON-wrapped extra, then the options checked by
 * ValidateSection. Parsers run CheckReservedKeys and read optional string arrays before handing
 * the still-wrapped Result to builders such as CollectSegments, BuildSectionedCommandLines and
 * BuildCommandLines. Naming helpers cap labels at 96 characters, and the cron helpers derive a
 * repeatable minute from a SHA-256 hash of a machine id.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Renvato
{
    public static partial class BootstrapCommand
    {
        /// <summary>
        /// Null, empty or whitespace-only values append nothing. Otherwise exactly two entries are
        /// appended: a looked-up flag, then a JSON object holding one fixed key/value pair plus the
        /// value under a second key, serialized with Formatting.None so it stays a single line and
        /// a single argument.
        /// </summary>
        internal static void AppendJsonArgument(List<string> arguments, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {

            }
            else
            {
                var body = new JObject();
                body[ResourceDecoder.LookupString(-1293244799)] = new JValue(ResourceDecoder.LookupString(-1293217045));
                body[ResourceDecoder.LookupString(-1293193936)] = new JValue(value);
                // The flag is added before the serialized body so the two stay adjacent in the
                // argument list.
                arguments.Add(ResourceDecoder.LookupString(-1293217061));
                arguments.Add(body.ToString(Formatting.None));
            }
        }

        /// <summary>
        /// A missing token is Ok and appends nothing. An object token runs three AppendIfEnabled
        /// checks in a fixed order, each of which may append to arguments. Any other token type,
        /// such as a string or array, is an error naming the context. The first failing check stops
        /// the rest and its message is prefixed with the context and a separator, but entries
        /// appended by earlier checks remain in the list.
        /// </summary>
        internal static FSharpResult<Unit, string> ValidateSection(List<string> arguments, string context, JObject config)
        {
            var token = config.SelectToken(ResourceDecoder.LookupString(-1293217076));

            if (token == null)
            {
                // Ok(null) is how F# unit is represented from C#.
                return FSharpResult<Unit, string>.NewOk(null);
            }

            if (token.Type == JTokenType.Object)
            {
                var o = (JObject)token;

                var r1 = AppendIfEnabled(arguments, o, ResourceDecoder.LookupString(-1293217246), ResourceDecoder.LookupString(-1293217258));

                if (r1.IsError)
                {
                    var e = r1.ErrorValue;

                    return FSharpResult<Unit, string>.NewError(context + ResourceDecoder.LookupString(-1293217252) + e);
                }

                var r2 = AppendIfEnabled(arguments, o, ResourceDecoder.LookupString(-1293239530), ResourceDecoder.LookupString(-1293217168));

                if (r2.IsError)
                {
                    var e = r2.ErrorValue;

                    return FSharpResult<Unit, string>.NewError(context + ResourceDecoder.LookupString(-1293217252) + e);
                }

                var r3 = AppendIfEnabled(arguments, o, ResourceDecoder.LookupString(-1293239551), ResourceDecoder.LookupString(-1293217154));

                if (r3.IsError)
                {
                    var e = r3.ErrorValue;

                    return FSharpResult<Unit, string>.NewError(context + ResourceDecoder.LookupString(-1293217252) + e);
                }

                return FSharpResult<Unit, string>.NewOk(null);
            }

            return FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293194612) + context + ResourceDecoder.LookupString(-1293217180));
        }

        /// <summary>
        /// A failure reading the variable map returns before anything is appended. Otherwise the
        /// order is fixed: four constant entries, the selected name, the variables, the optional
        /// JSON extra, then ValidateSection. Because validation runs last, a validation error
        /// leaves the earlier entries already in arguments.
        /// </summary>
        internal static FSharpResult<Unit, string> BuildTestArguments(List<string> arguments, string context, FSharpMap<string, string> defaultVariables, string extra, JObject config)
        {
            var variablesResult = ReadTextMap(context, config.SelectToken(ResourceDecoder.LookupString(-1293257530)));

            if (variablesResult.IsOk)
            {

            }
            else
            {
                var e = variablesResult.ErrorValue;

                return FSharpResult<Unit, string>.NewError(e);
            }

            var variables = variablesResult.ResultValue;

            // A non-empty config map replaces the defaults entirely rather than merging with them:
            // a config map of {a=1} sends only a, while an empty one sends every default.
            var chosenVariables = variables.IsEmpty ? defaultVariables : variables;

            arguments.Add(ResourceDecoder.LookupString(-1293217189));
            arguments.Add(ResourceDecoder.LookupString(-1293195692));
            arguments.Add(ResourceDecoder.LookupString(-1293217216));
            arguments.Add(ResourceDecoder.LookupString(-1293205014));

            AppendSelectedName(arguments, config);
            AppendVariables(arguments, chosenVariables);

            AppendJsonArgument(arguments, extra);

            return ValidateSection(arguments, context, config);
        }

        /// <summary>
        /// Runs the reserved-key check, then reads the optional steps array; CollectSegments
        /// receives that Result, already known to be Ok, together with the config.
        /// </summary>
        internal static FSharpResult<FSharpList<FSharpList<string>>, string> ParseTestSteps(FSharpMap<string, string> variables, string context, string label, JObject config)
        {
            var reserved = CheckReservedKeys(config);

            if (reserved.IsError)
            {
                return FSharpResult<FSharpList<FSharpList<string>>, string>.NewError(reserved.ErrorValue);
            }

            var steps = ParseOptionalStringArray(context, ResourceDecoder.LookupString(-1293217207), config);

            if (steps.IsError)
            {
                return FSharpResult<FSharpList<FSharpList<string>>, string>.NewError(steps.ErrorValue);
            }

            return CollectSegments(variables, context, label, config, steps, null);
        }

        /// <summary>
        /// An optional text value, when present, must equal a fixed looked-up string after trimming
        /// and lowercasing, so surrounding spaces and letter case are ignored; an absent value
        /// passes. Row building is left to BuildIntervalRows.
        /// </summary>
        internal static FSharpResult<FSharpList<FSharpList<string>>, string> ParseSingleTest(FSharpMap<string, string> variables, string context, string label, JObject config)
        {
            var reserved = CheckReservedKeys(config);

            if (reserved.IsError)
            {
                return FSharpResult<FSharpList<FSharpList<string>>, string>.NewError(reserved.ErrorValue);
            }

            var option = ReadOptionalText(config.SelectToken(ResourceDecoder.LookupString(-1293216338)));

            if (option != null)
            {
                var o = option;

                var value = o.Value;

                if (!string.Equals(value.Trim().ToLowerInvariant(), ResourceDecoder.LookupString(-1293216381)))
                {
                    return FSharpResult<FSharpList<FSharpList<string>>, string>.NewError(ResourceDecoder.LookupString(-1293216272));
                }
            }

            return BuildIntervalRows(variables, context, label, config, null);
        }

        internal static Regex IdentifierPattern => BootstrapTables.TrailingPatternRegex;
        /// <summary>
        /// Folds items left to right with a SectionFolder built from the section name, starting
        /// from Ok with an empty list; how each item is checked or added is decided by
        /// SectionFolder.
        /// </summary>
        internal static FSharpResult<FSharpList<string>, string> FoldSectionResults(string section, FSharpList<string> items)
        {
            return ListModule.Fold<string, FSharpResult<FSharpList<string>, string>>(new SectionFolder(section), FSharpResult<FSharpList<string>, string>.NewOk(FSharpList<string>.Empty), items);
        }

        internal static FSharpSet<string> KnownKeys => BootstrapTables.UndenarySet;
        internal static FSharpList<string> OrderedKeys => BootstrapTables.UndenaryList;
        /// <summary>
        /// Reads and folds three optional arrays. All three are parsed even when an earlier one
        /// fails, and errors are then reported in the priority include, exclude, availability, so
        /// only the first failing list's message is returned.
        /// </summary>
        internal static FSharpResult<Tuple<FSharpList<string>, FSharpList<string>, FSharpList<string>>, string> ReadSectionLists(string context, JObject config)
        {
            var reserved = CheckReservedKeys(config);

            if (reserved.IsError)
            {
                return FSharpResult<Tuple<FSharpList<string>, FSharpList<string>, FSharpList<string>>, string>.NewError(reserved.ErrorValue);
            }

            FSharpResult<FSharpList<string>, string> includeResult;

            var includeItems = ParseOptionalStringArray(context, ResourceDecoder.LookupString(-1293200943), config);

            if (includeItems.IsError)
            {
                includeResult = FSharpResult<FSharpList<string>, string>.NewError(includeItems.ErrorValue);
            }
            else
            {
                includeResult = FoldSectionResults(ResourceDecoder.LookupString(-1293200189), includeItems.ResultValue);
            }

            var include = includeResult;

            FSharpResult<FSharpList<string>, string> excludeResult;

            var excludeItems = ParseOptionalStringArray(context, ResourceDecoder.LookupString(-1293216311), config);

            if (excludeItems.IsError)
            {
                excludeResult = FSharpResult<FSharpList<string>, string>.NewError(excludeItems.ErrorValue);
            }
            else
            {
                // The exclude list is folded with the shared ArgumentAccumulator instance, not a
                // section-named SectionFolder like the other two lists.
                excludeResult = ListModule.Fold<string, FSharpResult<FSharpList<string>, string>>(ArgumentAccumulator.Instance, FSharpResult<FSharpList<string>, string>.NewOk(FSharpList<string>.Empty), excludeItems.ResultValue);
            }

            var exclude = excludeResult;

            FSharpResult<FSharpList<string>, string> availabilityResult;

            var availabilityItems = ParseOptionalStringArray(context, ResourceDecoder.LookupString(-1293216456), config);

            if (availabilityItems.IsError)
            {
                availabilityResult = FSharpResult<FSharpList<string>, string>.NewError(availabilityItems.ErrorValue);
            }
            else
            {
                availabilityResult = FoldSectionResults(ResourceDecoder.LookupString(-1293216469), availabilityItems.ResultValue);
            }

            var availability = availabilityResult;

            if (include.IsOk)
            {
                var include1 = include.ResultValue;

                if (exclude.IsOk)
                {
                    var exclude1 = exclude.ResultValue;

                    if (availability.IsOk)
                    {
                        var availability1 = availability.ResultValue;

                        return FSharpResult<Tuple<FSharpList<string>, FSharpList<string>, FSharpList<string>>, string>.NewOk(new Tuple<FSharpList<string>, FSharpList<string>, FSharpList<string>>(include1, exclude1, availability1));
                    }
                    else
                    {
                        var e = availability.ErrorValue;

                        return FSharpResult<Tuple<FSharpList<string>, FSharpList<string>, FSharpList<string>>, string>.NewError(e);
                    }
                }
                else
                {
                    var e = exclude.ErrorValue;

                    return FSharpResult<Tuple<FSharpList<string>, FSharpList<string>, FSharpList<string>>, string>.NewError(e);
                }
            }
            else
            {
                var e = include.ErrorValue;

                return FSharpResult<Tuple<FSharpList<string>, FSharpList<string>, FSharpList<string>>, string>.NewError(e);
            }
        }

        /// <summary>
        /// After the three lists are read, BuildSectionedCommandLines receives the whole Ok tuple
        /// result rather than its unpacked lists.
        /// </summary>
        internal static FSharpResult<FSharpList<FSharpList<string>>, string> ReadGroupedSections(FSharpMap<string, string> variables, string context, string label, JObject config)
        {
            var sections = ReadSectionLists(context, config);

            if (sections.IsError)
            {
                return FSharpResult<FSharpList<FSharpList<string>>, string>.NewError(sections.ErrorValue);
            }

            return BuildSectionedCommandLines(variables, context, label, config, sections, null);
        }

        internal static int SmallLimit()
        {
            return 10;
        }

        internal static int LargeLimit()
        {
            return 120;
        }

        internal static int MediumLimit()
        {
            return 30;
        }

        /// <summary>
        /// The reserved-key check runs first, so test selection is never attempted on a config that
        /// fails it.
        /// </summary>
        internal static FSharpResult<FSharpList<FSharpList<string>>, string> ParseTaggedTests(FSharpMap<string, string> variables, string context, string label, FSharpOption<string> tag, JObject config)
        {
            var reserved = CheckReservedKeys(config);

            if (reserved.IsError)
            {
                return FSharpResult<FSharpList<FSharpList<string>>, string>.NewError(reserved.ErrorValue);
            }

            // The tests are selected from the config; a given tag takes the label's place.
            var selected = SelectTests(context, config);

            if (selected.IsError)
            {
                return FSharpResult<FSharpList<FSharpList<string>>, string>.NewError(selected.ErrorValue);
            }

            // An F# None option is null from C#, so a null tag means the label is used.
            return BuildCommandLines(variables, context, tag != null ? tag.Value : label, config, selected, null);
        }

        /// <summary>
        /// Validation runs first. Only one action name, compared ordinally and case-sensitively, is
        /// routed to PlanScheduledTests; any other name yields an error quoting that name between
        /// two looked-up strings.
        /// </summary>
        internal static FSharpResult<FSharpList<FSharpList<string>>, string> ParseActionInput(BootstrapActionInput input)
        {
            var validation = ValidateAction(input);

            if (validation.IsError)
            {
                return FSharpResult<FSharpList<FSharpList<string>>, string>.NewError(validation.ErrorValue);
            }

            if (string.Equals(input.Action2.name, ResourceDecoder.LookupString(-1293264003)))
            {
                return PlanScheduledTests(input, null);
            }

            return FSharpResult<FSharpList<FSharpList<string>>, string>.NewError(ResourceDecoder.LookupString(-1293194141) + input.Action2.name + ResourceDecoder.LookupString(-1293216491));
        }

        /// <summary>
        /// Keeps the start and end of text and joins them with a looked-up separator, reserving one
        /// position of maxLength for it. Example: maxLength 10 and a 20-character text give left 5
        /// and right 4, so the first 5 and last 4 characters are kept. A maxLength of 1 keeps the
        /// first character, and 0 or negative yields an empty string because Math.Max stops a
        /// negative Substring length.
        /// </summary>
        internal static string TruncateMiddle(int maxLength, string text)
        {
            if (text.Length <= maxLength)
            {
                return text;
            }

            if (maxLength <= 1)
            {
                return text.Substring(0, Math.Max(0, maxLength));
            }

            var left = maxLength / 2;

            var right = maxLength - 1 - left;

            return text.Substring(0, left) + ResourceDecoder.LookupString(-1293216387) + text.Substring(text.Length - right);
        }

        /// <summary>
        /// BuildTestName and BuildLabel use the literal 96 directly, so changing this value alone
        /// does not change their limits.
        /// </summary>
        internal static int MaxNameLength()
        {
            return 96;
        }

        /// <summary>
        /// The name is built from three parts. The prefix is the identifier with a looked-up
        /// substring removed, passed through ToLabelText and forced to exactly 8 characters. The
        /// suffix is formatted from kind and index, then passed through ToLabelText. The
        /// description is middle-truncated into the space left. A null identifier or description is
        /// treated as empty.
        /// </summary>
        public static string BuildTestName(string identifier, string description, string kind, int index)
        {
            var source = identifier == null ? string.Empty : identifier;

            var compact = ToLabelText(source.Replace(ResourceDecoder.LookupString(-1293244178), string.Empty));

            string prefixCandidate;

            // Short prefixes are padded with '0', so "abc" becomes "abc00000"; longer ones are cut
            // to their first 8 characters.
            if (compact.Length < 8)
            {
                prefixCandidate = compact.PadRight(8, '0');
            }
            else
            {
                prefixCandidate = compact.Substring(0, 8);
            }

            var prefix = prefixCandidate;

            var suffix = ToLabelText(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, int>>(ResourceDecoder.LookupString(-1293216411), new object[] { kind, index }, null)));

            // The budget is 96 minus the 8-character prefix, two further characters and the
            // suffix: a 10-character suffix leaves 76. A suffix longer than 86 characters makes
            // this negative, so TruncateMiddle returns an empty string and the default middle text
            // is used.
            var remaining = 96 - (prefix.Length + 1 + 1 + suffix.Length);

            var descriptionText = description == null ? string.Empty : description;

            var compactDescription = ToLabelText(descriptionText);

            var middle = TruncateMiddle(remaining, compactDescription);

            string middleOrDefault;

            // Also covers a description that was empty or only whitespace from the start.
            if (string.IsNullOrWhiteSpace(middle))
            {
                middleOrDefault = ResourceDecoder.LookupString(-1293217410);
            }
            else
            {
                middleOrDefault = middle;
            }

            var middlePart = middleOrDefault;

            return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, string>>(ResourceDecoder.LookupString(-1293216427), new object[] { prefix, middlePart, suffix }, null));
        }

        /// <summary>
        /// The formatted text is passed through ToLabelText and then underscores are trimmed from
        /// both ends. A blank result becomes a fixed fallback. Longer than 96 characters, it is cut
        /// to 96 and trailing underscores and hyphens are trimmed, so the result can be shorter
        /// than 96.
        /// </summary>
        internal static string BuildLabel(string first, string second, int index)
        {
            var label = ToLabelText(PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, int>>(ResourceDecoder.LookupString(-1293216427), new object[] { first, second, index }, null))).Trim(new char[] { '_' });

            if (string.IsNullOrWhiteSpace(label))
            {
                return ResourceDecoder.LookupString(-1293216434);
            }

            if (label.Length <= 96)
            {
                return label;
            }

            return label.Substring(0, 96).TrimEnd(new char[] { '_', '-' });
        }

        /// <summary>
        /// The same looked-up string is the mode that ApplyCronDefault matches and the start of the
        /// text hashed by ComputeMinuteSlot.
        /// </summary>
        public static string CronKeyword()
        {
            return ResourceDecoder.LookupString(-1293216601);
        }

        /// <summary>
        /// A null id is treated as empty. The keyword, a separator and the id are hashed with
        /// SHA-256 as UTF-8, and the first four hash bytes are read as a UInt32 in the machine's
        /// byte order, then reduced modulo 60 to a minute from 0 to 59. The same id always gives
        /// the same minute. For example, if those bytes read as 125, the slot is 5.
        /// </summary>
        public static int ComputeMinuteSlot(string machineId)
        {
            var e = machineId == null ? string.Empty : machineId;

            var input = SHA256.HashData(Encoding.UTF8.GetBytes(ResourceDecoder.LookupString(-1293216601) + ResourceDecoder.LookupString(-1293216637) + e));

            return (int)(BitConverter.ToUInt32(input, 0) % 60U);
        }

        /// <summary>
        /// Only an exact, case-sensitive match on the keyword mode changes anything. If the
        /// expression parses and its hour field is absent, a new expression is formatted from the
        /// computed minute. The machine id provider is invoked only in that case. A failed parse or
        /// a present hour returns the expression unchanged.
        /// </summary>
        public static string ApplyCronDefault(FSharpFunc<Unit, string> machineIdProvider, string mode, string expression)
        {
            if (!string.Equals(mode, ResourceDecoder.LookupString(-1293216601)))
            {
                return expression;
            }

            var parsed = CronExpression.ParseFields(expression);

            if (parsed != null)
            {
                var v = parsed;

                if (v.Value.Hour is null)
                {
                    // Invoke(null) passes F# unit to the provider.
                    return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, int>(ResourceDecoder.LookupString(-1293216629), new object[] { ComputeMinuteSlot(machineIdProvider.Invoke(null)) }, null));
                }
            }

            return expression;
        }

        /// <summary>
        /// Requires an object under a key in the action parameters, with a required expression that
        /// CronExpression.ParseFields accepts. An optional text, when present, must equal a fixed
        /// string after trimming and lowercasing. A missing token, a non-object token, a missing
        /// expression, an unparsable expression and a mismatched option each return a separate
        /// error; only the unparsable case includes the raw value. The expression is returned as
        /// given, without ApplyCronDefault.
        /// </summary>
        internal static FSharpResult<string, string> ReadScheduleExpression(BootstrapActionInput input)
        {
            var token = input.Action2.parameters.SelectToken(ResourceDecoder.LookupString(-1293216514));

            if (token == null)
            {
                return FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293216535));
            }

            if (token.Type == JTokenType.Object)
            {
                var o = (JObject)token;

                var expressionResult = ReadRequiredValue(ResourceDecoder.LookupString(-1293217329), o);

                if (expressionResult.IsError)
                {
                    // The underlying message from ReadRequiredValue is replaced with a fixed one.
                    return FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293216723));
                }

                var value = expressionResult.ResultValue;

                if (CronExpression.ParseFields(value) != null)
                {

                }
                else
                {
                    return FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293216678) + value);
                }

                var option = ReadOptionalText(o.SelectToken(ResourceDecoder.LookupString(-1293217478)));

                if (option != null)
                {
                    var o1 = option;

                    var value1 = o1.Value;

                    if (!string.Equals(value1.Trim().ToLowerInvariant(), ResourceDecoder.LookupString(-1293245393)))
                    {
                        return FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293215831));
                    }
                }

                return FSharpResult<string, string>.NewOk(value);
            }

            return FSharpResult<string, string>.NewError(ResourceDecoder.LookupString(-1293215781));
        }

        /// <summary>
        /// A failure reading the config's variable map is returned as it is. Otherwise
        /// MergeTestVariables receives the Ok result together with the defaults, the section
        /// variables and the machine id, and decides the final map.
        /// </summary>
        internal static FSharpResult<FSharpMap<string, string>, string> ResolveTestVariables(string machineId, string context, FSharpMap<string, string> defaultVariables, JObject config, FSharpMap<string, string> sectionVariables)
        {
            var variablesResult = ReadTextMap(context, config.SelectToken(ResourceDecoder.LookupString(-1293257530)));

            if (variablesResult.IsError)
            {
                return FSharpResult<FSharpMap<string, string>, string>.NewError(variablesResult.ErrorValue);
            }

            return MergeTestVariables(machineId, context, defaultVariables, config, sectionVariables, variablesResult, null);
        }

        /// <summary>
        /// Uses the same front steps as ParseTestSteps, the reserved-key check and the same steps
        /// key, then lets ParseScheduledTests build the creations with the schedule and machine id.
        /// </summary>
        internal static FSharpResult<FSharpList<ScheduledTestCreation>, string> BuildScheduledTests(string schedule, string machineId, FSharpMap<string, string> defaultVariables, string context, JObject config)
        {
            var reserved = CheckReservedKeys(config);

            if (reserved.IsError)
            {
                return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(reserved.ErrorValue);
            }

            var steps = ParseOptionalStringArray(context, ResourceDecoder.LookupString(-1293217207), config);

            if (steps.IsError)
            {
                return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(steps.ErrorValue);
            }

            return ParseScheduledTests(schedule, machineId, defaultVariables, context, config, steps, null);
        }

        /// <summary>
        /// The reserved-key check happens inside ReadSectionLists. Each non-empty list becomes one
        /// map entry whose items are joined with a shared looked-up separator, while empty lists
        /// add no key: include ["a","b"], exclude [] and availability ["c"] give two entries. On
        /// success the result holds exactly one ScheduledTestCreation carrying the machine id, an
        /// empty string, a fixed name, the resolved variables and the schedule.
        /// </summary>
        internal static FSharpResult<FSharpList<ScheduledTestCreation>, string> CreateScheduledTest(string schedule, string machineId, FSharpMap<string, string> defaultVariables, string context, JObject config)
        {
            var sections = ReadSectionLists(context, config);

            if (sections.IsError)
            {
                return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(sections.ErrorValue);
            }

            var include1 = sections.ResultValue.Item1;
            var exclude1 = sections.ResultValue.Item2;
            var availability1 = sections.ResultValue.Item3;

            FSharpMap<string, string> withInclude;

            // An F# list's TailOrNull is null only for the empty list, so this test means the list
            // has no items.
            if (include1.TailOrNull is null)
            {
                withInclude = MapModule.Empty<string, string>();
            }
            else
            {
                var m = MapModule.Empty<string, string>();
                // StringModule.Concat is F# String.concat, which joins the items with the
                // separator between each pair.
                var value1 = StringModule.Concat(ResourceDecoder.LookupString(-1293215996), include1);
                withInclude = m.Add(ResourceDecoder.LookupString(-1293247069), value1);
            }

            var m1 = withInclude;

            FSharpMap<string, string> withExclude;

            if (exclude1.TailOrNull is null)
            {
                withExclude = m1;
            }
            else
            {
                var value2 = StringModule.Concat(ResourceDecoder.LookupString(-1293215996), exclude1);
                withExclude = m1.Add(ResourceDecoder.LookupString(-1293247762), value2);
            }

            var m2 = withExclude;

            FSharpMap<string, string> withAvailability;

            if (availability1.TailOrNull is null)
            {
                withAvailability = m2;
            }
            else
            {
                var value3 = StringModule.Concat(ResourceDecoder.LookupString(-1293215996), availability1);
                withAvailability = m2.Add(ResourceDecoder.LookupString(-1293247108), value3);
            }

            var sectionVariables = withAvailability;

            // Section-derived entries go to ResolveTestVariables separately from the defaults, and
            // MergeTestVariables decides how they combine.
            var resolved = ResolveTestVariables(machineId, context, defaultVariables, config, sectionVariables);

            if (resolved.IsError)
            {
                return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(resolved.ErrorValue);
            }

            var variables = resolved.ResultValue;

            return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewOk(FSharpList<ScheduledTestCreation>.Cons(new ScheduledTestCreation(machineId, string.Empty, ResourceDecoder.LookupString(-1293264112), variables, schedule), FSharpList<ScheduledTestCreation>.Empty));
        }
    }
}
