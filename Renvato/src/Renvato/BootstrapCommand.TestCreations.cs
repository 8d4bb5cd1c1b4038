/*
 * Turns a JSON test definition and an already parsed argument list into one scheduled test
 * creation, in two variants. BuildTestCreations grows an options map step by step. Membership in
 * the argument set picks which sections of the definition are read, checked and recorded, and the
 * first error is carried forward in a Result so later steps are skipped. BuildCountedTestCreations
 * instead checks that the folded arguments reduce to one distinct value and that a count lies in
 * range, then builds a two-entry map. Both pass their map to ResolveTestVariables and wrap the
 * resolved variables in a one-element list, or return the first error met.
 */
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;

namespace Renvato
{
    public static partial class BootstrapCommand
    {
        /// <summary>
        /// Reads arguments.ResultValue directly, so callers pass an Ok result. Each later section
        /// runs only when its key is in the argument set and no earlier step failed. A definition
        /// with several faults therefore reports only the first one, in the order the code checks
        /// them.
        /// </summary>
        internal static FSharpResult<FSharpList<ScheduledTestCreation>, string> BuildTestCreations(string ownerId, string machineName, FSharpMap<string, string> variables, string testName, JObject definition, FSharpResult<FSharpList<string>, string> arguments, Unit unit)
        {
            FSharpList<string> argumentList = arguments.ResultValue;
            FSharpSet<string> argumentSet = new FSharpSet<string>(argumentList);
            // F# maps are immutable, so each step replaces options.contents with a new map, and
            // the ref cell lets AddRunOptions receive the same cell the later steps read and
            // extend. The first entry holds the arguments joined by a separator into one string.
            // Adding an existing key to an F# map replaces its value, so a later step writing the
            // same key wins.
            FSharpRef<FSharpMap<string, string>> options = new FSharpRef<FSharpMap<string, string>>(
                MapModule.Empty<string, string>().Add(
                    ResourceDecoder.LookupString(-1293247935),
                    StringModule.Concat(ResourceDecoder.LookupString(-1293215996), argumentList)));

            if (argumentSet.Contains(ResourceDecoder.LookupString(-1293257171)))
            {
                // F# None is null at runtime, hence the null test below. When the text is absent
                // nothing is added and no error is raised, unlike in the run section.
                FSharpOption<string> text = ReadOptionalText(definition.SelectToken(ResourceDecoder.LookupString(-1293208956)));
                if (text != null)
                {
                    options.contents = options.contents.Add(ResourceDecoder.LookupString(-1293247211), text.Value);
                }
            }

            // result is the single error channel: a failing step overwrites it with Error, and
            // each later block checks Tag == 0, the Ok case, before doing any work.
            FSharpResult<Unit, string> result = FSharpResult<Unit, string>.NewOk(null);

            if (argumentSet.Contains(ResourceDecoder.LookupString(-1293248263)))
            {
                // In the run section a missing token, a non-object token and a failed required
                // value are all errors. The first and third use the same message, so the required
                // value's own error text is not passed on.
                JToken runToken = definition.SelectToken(ResourceDecoder.LookupString(-1293248263));
                if (runToken == null)
                {
                    result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293208852));
                }
                else if (runToken.Type != JTokenType.Object)
                {
                    result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293209048));
                }
                else
                {
                    JObject runObject = (JObject)runToken;
                    FSharpResult<string, string> required = ReadRequiredValue(ResourceDecoder.LookupString(-1293247922), runObject);
                    // AddRunOptions runs only when the required value was read, and its Result
                    // replaces result.
                    result = required.Tag == 0
                        ? AddRunOptions(runObject, required, options, null)
                        : FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293208852));
                }
            }

            if (result.Tag == 0 && argumentSet.Contains(ResourceDecoder.LookupString(-1293257191)))
            {
                // An absent schedule token is skipped without error, but a present one must be an
                // object. Its sub-fields are then read in a fixed order, each gated on the earlier
                // ones having succeeded.
                JToken scheduleToken = definition.SelectToken(ResourceDecoder.LookupString(-1293257191));
                if (scheduleToken != null)
                {
                    if (scheduleToken.Type != JTokenType.Object)
                    {
                        result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293208989));
                    }
                    else
                    {
                        JObject schedule = (JObject)scheduleToken;

                        JToken listToken = schedule.SelectToken(ResourceDecoder.LookupString(-1293209115));
                        if (listToken != null)
                        {
                            if (listToken.Type != JTokenType.Array)
                            {
                                result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293209340));
                            }
                            else
                            {
                                // Each array element is mapped to an optional string and folded,
                                // starting from Ok empty, into a Result list by the folder. An
                                // Error from that fold is passed up unchanged.
                                FSharpResult<FSharpList<string>, string> items = SeqModule.Fold<FSharpOption<string>, FSharpResult<FSharpList<string>, string>>(
                                    AppendOptionalToListAlt.SharedInstance,
                                    FSharpResult<FSharpList<string>, string>.NewOk(FSharpList<string>.Empty),
                                    SeqModule.Map<JToken, FSharpOption<string>>(ReadOptionalStringAlt.SharedInstance, (JArray)listToken));
                                // Accepts 0 to 20 items. An empty list is valid but records no
                                // entry, while 21 items fail.
                                if (items.Tag != 0)
                                {
                                    result = FSharpResult<Unit, string>.NewError(items.ErrorValue);
                                }
                                else if (items.ResultValue.Length > 20)
                                {
                                    result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293209129));
                                }
                                else if (!items.ResultValue.IsEmpty)
                                {
                                    options.contents = options.contents.Add(
                                        ResourceDecoder.LookupString(-1293247061),
                                        StringModule.Concat(ResourceDecoder.LookupString(-1293215996), items.ResultValue));
                                }
                            }
                        }

                        if (result.Tag == 0)
                        {
                            // Only an explicit true adds this entry, with an empty string as its
                            // value, so the key's presence is the signal. False or absent adds
                            // nothing, and a value ReadOptionalBool rejects becomes the error.
                            FSharpResult<FSharpOption<bool>, string> flag = ReadOptionalBool(ResourceDecoder.LookupString(-1293209275), schedule);
                            if (flag.Tag != 0)
                            {
                                result = FSharpResult<Unit, string>.NewError(flag.ErrorValue);
                            }
                            else if (flag.ResultValue != null && flag.ResultValue.Value)
                            {
                                options.contents = options.contents.Add(ResourceDecoder.LookupString(-1293247079), string.Empty);
                            }
                        }

                        if (result.Tag == 0)
                        {
                            // The sense is reversed here: the entry is added only when the field
                            // is present and false. Absent or true leaves the map unchanged.
                            FSharpResult<FSharpOption<bool>, string> flag = ReadOptionalBool(ResourceDecoder.LookupString(-1293209427), schedule);
                            if (flag.Tag != 0)
                            {
                                result = FSharpResult<Unit, string>.NewError(flag.ErrorValue);
                            }
                            else if (flag.ResultValue != null && !flag.ResultValue.Value)
                            {
                                options.contents = options.contents.Add(ResourceDecoder.LookupString(-1293247183), string.Empty);
                            }
                        }

                        if (result.Tag == 0)
                        {
                            // Unlike the earlier list, this array must hold 1 to 4 items when
                            // present. Empty fails with its own message and 5 items fail with
                            // another. Three items, for example, are joined with the shared
                            // separator into one value.
                            JToken arrayToken = schedule.SelectToken(ResourceDecoder.LookupString(-1293209352));
                            if (arrayToken != null)
                            {
                                if (arrayToken.Type != JTokenType.Array)
                                {
                                    result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293209506));
                                }
                                else
                                {
                                    FSharpResult<FSharpList<string>, string> items = SeqModule.Fold<FSharpOption<string>, FSharpResult<FSharpList<string>, string>>(
                                        AppendStringCollectorRetry.AppendStringCollectorRetryInstance,
                                        FSharpResult<FSharpList<string>, string>.NewOk(FSharpList<string>.Empty),
                                        SeqModule.Map<JToken, FSharpOption<string>>(JTokenStringExtractor.JTokenStringExtractorInstance, (JArray)arrayToken));
                                    if (items.Tag != 0)
                                    {
                                        result = FSharpResult<Unit, string>.NewError(items.ErrorValue);
                                    }
                                    else if (items.ResultValue.IsEmpty)
                                    {
                                        result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293209368));
                                    }
                                    else if (items.ResultValue.Length > 4)
                                    {
                                        result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293209558));
                                    }
                                    else
                                    {
                                        options.contents = options.contents.Add(
                                            ResourceDecoder.LookupString(-1293247090),
                                            StringModule.Concat(ResourceDecoder.LookupString(-1293215996), items.ResultValue));
                                    }
                                }
                            }
                        }

                        if (result.Tag == 0)
                        {
                            // Same true-only pattern as the first schedule flag: an explicit true
                            // adds an empty-valued entry.
                            FSharpResult<FSharpOption<bool>, string> flag = ReadOptionalBool(ResourceDecoder.LookupString(-1293208675), schedule);
                            if (flag.Tag != 0)
                            {
                                result = FSharpResult<Unit, string>.NewError(flag.ErrorValue);
                            }
                            else if (flag.ResultValue != null && flag.ResultValue.Value)
                            {
                                options.contents = options.contents.Add(ResourceDecoder.LookupString(-1293247006), string.Empty);
                            }
                        }

                        if (result.Tag == 0)
                        {
                            // The range is 1 to 1000 inclusive: 0 and 1001 fail, and 1000 is
                            // stored as "1000". InvariantCulture keeps the digits free of
                            // culture-specific formatting.
                            FSharpResult<FSharpOption<int>, string> number = ReadOptionalInt(ResourceDecoder.LookupString(-1293208579), schedule);
                            if (number.Tag != 0)
                            {
                                result = FSharpResult<Unit, string>.NewError(number.ErrorValue);
                            }
                            else if (number.ResultValue != null)
                            {
                                int value = number.ResultValue.Value;
                                if (value < 1 || value > 1000)
                                {
                                    result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293208620));
                                }
                                else
                                {
                                    options.contents = options.contents.Add(ResourceDecoder.LookupString(-1293247021), value.ToString(CultureInfo.InvariantCulture));
                                }
                            }
                        }

                        if (result.Tag == 0)
                        {
                            // Here 0 is allowed: 0 through 60000 pass, while -1 and 60001 fail
                            // with one message.
                            FSharpResult<FSharpOption<int>, string> number = ReadOptionalInt(ResourceDecoder.LookupString(-1293208824), schedule);
                            if (number.Tag != 0)
                            {
                                result = FSharpResult<Unit, string>.NewError(number.ErrorValue);
                            }
                            else if (number.ResultValue != null)
                            {
                                int value = number.ResultValue.Value;
                                if (value < 0 || value > 60000)
                                {
                                    result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293208729));
                                }
                                else
                                {
                                    options.contents = options.contents.Add(ResourceDecoder.LookupString(-1293247039), value.ToString(CultureInfo.InvariantCulture));
                                }
                            }
                        }
                    }
                }
            }

            // The argument that enables this section and the path the token is read from come from
            // two different lookups. Tags must be a non-empty array. A missing token and an empty
            // array give the same error, and a token of any other type gets a different one.
            if (result.Tag == 0 && argumentSet.Contains(ResourceDecoder.LookupString(-1293216350)))
            {
                JToken tagsToken = definition.SelectToken(ResourceDecoder.LookupString(-1293208138));
                JArray tags = tagsToken as JArray;
                if (tags == null)
                {
                    result = FSharpResult<Unit, string>.NewError(tagsToken == null
                        ? ResourceDecoder.LookupString(-1293208164)
                        : ResourceDecoder.LookupString(-1293208105));
                }
                else if (tags.Count == 0)
                {
                    result = FSharpResult<Unit, string>.NewError(ResourceDecoder.LookupString(-1293208164));
                }
                else
                {
                    // Element mapping and folding work as for the schedule lists, with their own
                    // reader and folder, but no count limit is applied here.
                    FSharpResult<FSharpList<string>, string> items = SeqModule.Fold<FSharpOption<string>, FSharpResult<FSharpList<string>, string>>(
                        ExtraTagFolder.Instance,
                        FSharpResult<FSharpList<string>, string>.NewOk(FSharpList<string>.Empty),
                        SeqModule.Map<JToken, FSharpOption<string>>(ExtraTagReader.Instance, tags));
                    if (items.Tag != 0)
                    {
                        result = FSharpResult<Unit, string>.NewError(items.ErrorValue);
                    }
                    else
                    {
                        options.contents = options.contents.Add(
                            ResourceDecoder.LookupString(-1293247224),
                            StringModule.Concat(ResourceDecoder.LookupString(-1293215996), items.ResultValue));
                    }
                }
            }

            if (result.Tag == 0)
            {
                // This flag is read from the definition itself, not the schedule, and no argument
                // gates it. Only an explicit true adds the entry.
                FSharpResult<FSharpOption<bool>, string> flag = ReadOptionalBool(ResourceDecoder.LookupString(-1293208294), definition);
                if (flag.Tag != 0)
                {
                    result = FSharpResult<Unit, string>.NewError(flag.ErrorValue);
                }
                else if (flag.ResultValue != null && flag.ResultValue.Value)
                {
                    options.contents = options.contents.Add(ResourceDecoder.LookupString(-1293247195), string.Empty);
                }
            }

            // Converts the Unit error into the list-typed error, so ResolveTestVariables is never
            // called after a failed step.
            if (result.Tag != 0)
            {
                return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(result.ErrorValue);
            }

            // Resolution gets the final map from the ref cell, and its failure is returned as is.
            FSharpResult<FSharpMap<string, string>, string> resolved = ResolveTestVariables(machineName, testName, variables, definition, options.contents);
            if (resolved.Tag != 0)
            {
                return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(resolved.ErrorValue);
            }

            // Success yields exactly one creation: the second constructor argument is an empty
            // string and ownerId goes last.
            return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewOk(
                FSharpList<ScheduledTestCreation>.Cons(
                    new ScheduledTestCreation(machineName, string.Empty, ResourceDecoder.LookupString(-1293264124), resolved.ResultValue, ownerId),
                    FSharpList<ScheduledTestCreation>.Empty));
        }

        /// <summary>
        /// Reads no run, schedule or tag sections itself, only a count from the definition plus the
        /// argument list. arguments.ResultValue is read directly, so an Ok result is expected.
        /// </summary>
        internal static FSharpResult<FSharpList<ScheduledTestCreation>, string> BuildCountedTestCreations(string ownerId, string machineName, FSharpMap<string, string> variables, string testName, JObject definition, FSharpResult<FSharpList<string>, string> arguments, Unit unit)
        {
            FSharpList<string> argumentList = arguments.ResultValue;
            // Folds each argument through ArgumentFolder, starting from Ok empty. The folded
            // values are only checked below and are never written into the options map.
            FSharpResult<FSharpList<string>, string> folded = ListModule.Fold<string, FSharpResult<FSharpList<string>, string>>(
                ArgumentFolder.Instance,
                FSharpResult<FSharpList<string>, string>.NewOk(FSharpList<string>.Empty),
                argumentList);
            // 5 is the default value handed to ReadIntOrDefault. The fold and the count are both
            // computed before either is checked, so when both fail, the fold's error is the one
            // returned.
            FSharpResult<int, string> countResult = ReadIntOrDefault(ResourceDecoder.LookupString(-1293208223), 5, definition);

            if (folded.Tag != 0)
            {
                return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(folded.ErrorValue);
            }
            if (countResult.Tag != 0)
            {
                return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(countResult.ErrorValue);
            }

            int count = countResult.ResultValue;
            // Accepts 1 to 30 inclusive, and the default of 5 lies inside this range.
            if (count < 1 || count > 30)
            {
                return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(ResourceDecoder.LookupString(-1293208232));
            }
            // Demands exactly one distinct folded value: ["x";"x";"x"] passes and ["x";"y"] fails.
            // An empty list also fails, because Distinct of it has length 0.
            if (ListModule.Distinct<string>(folded.ResultValue).Length != 1)
            {
                return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(ResourceDecoder.LookupString(-1293207769));
            }

            // Two entries: one with a fixed looked-up value and one with the count as invariant
            // text, so 12 becomes "12".
            FSharpMap<string, string> options = MapModule.Empty<string, string>()
                .Add(ResourceDecoder.LookupString(-1293247770), ResourceDecoder.LookupString(-1293263443))
                .Add(ResourceDecoder.LookupString(-1293247911), count.ToString(CultureInfo.InvariantCulture));

            FSharpResult<FSharpMap<string, string>, string> resolved = ResolveTestVariables(machineName, testName, variables, definition, options);
            if (resolved.Tag != 0)
            {
                return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewError(resolved.ErrorValue);
            }

            // As in BuildTestCreations, one creation is returned, differing only in the looked-up
            // third argument.
            return FSharpResult<FSharpList<ScheduledTestCreation>, string>.NewOk(
                FSharpList<ScheduledTestCreation>.Cons(
                    new ScheduledTestCreation(machineName, string.Empty, ResourceDecoder.LookupString(-1293263932), resolved.ResultValue, ownerId),
                    FSharpList<ScheduledTestCreation>.Empty));
        }
    }
}
