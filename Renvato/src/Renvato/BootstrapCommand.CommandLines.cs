/*
 * Turns a JSON configuration and a list of selected names into command-line argument lists,
 * checking each configuration section as it goes and returning either the arguments or the first
 * error message. BuildCommandLines starts one mutable argument list and checks the selected names
 * one at a time. For each selected name it reads the matching JSON section and appends
 * option/value pairs. It hands one section to AppendBootstrapOptions and another to
 * AppendConcurrencyOption. BuildSectionedCommandLines instead appends up to three ready-made
 * lists. Both finish by passing the same list to BuildTestArguments and wrapping it as a
 * one-element list of command lines.
 */
using System.Collections.Generic;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using UnitResult = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Core.Unit, string>;
using StringListResult = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Collections.FSharpList<string>, string>;
using CommandLinesResult = Microsoft.FSharp.Core.FSharpResult<Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Collections.FSharpList<string>>, string>;

namespace Renvato
{
    public static partial class BootstrapCommand
    {
        /// <summary>
        /// Appends option/value pairs read from one JSON object section to the caller's args list,
        /// returning Ok or the first error met. Checks run in a fixed order and stop at the first
        /// error. Entries appended before that error stay in the caller's list. The unit parameter
        /// is not read.
        /// </summary>
        internal static UnitResult AppendBootstrapOptions(List<string> args, JToken section, Unit unit)
        {
            // The caller checks that the token is a JSON object before calling, so this cast
            // expects an object.
            var options = (JObject)section;

            // Optional array property: if it is absent nothing is appended, but if it is present
            // and not an array the whole call fails.
            var itemsToken = options.SelectToken(ResourceDecoder.LookupString(-1293209115));
            if (itemsToken != null)
            {
                if (itemsToken.Type != JTokenType.Array)
                    return UnitResult.NewError(ResourceDecoder.LookupString(-1293209340));

                // Each array element is mapped to an optional string and folded into a Result
                // list. An error from the folder is returned as is on the next lines.
                var collected = SeqModule.Fold<FSharpOption<string>, StringListResult>(
                    AppendOptionalToList.SharedInstance,
                    StringListResult.NewOk(FSharpList<string>.Empty),
                    SeqModule.Map<JToken, FSharpOption<string>>(ReadOptionalString.SharedInstance, (JArray)itemsToken));
                if (collected.IsError)
                    return UnitResult.NewError(collected.ErrorValue);

                var items = collected.ResultValue;
                // The collected list may hold at most 20 entries: 20 passes, 21 fails. An empty
                // array passes this check and produces an empty joined value.
                if (items.Length > 20)
                    return UnitResult.NewError(ResourceDecoder.LookupString(-1293209129));

                // The option name and the joined value are separate arguments. For example, three
                // collected strings become one argument joined with the looked-up separator.
                args.Add(ResourceDecoder.LookupString(-1293209328));
                args.Add(string.Join(ResourceDecoder.LookupString(-1293215996), items));
            }

            // Tri-state read: a read error fails the call, a missing value appends nothing, and
            // only true appends the flag.
            var enableFlag = ReadOptionalBool(ResourceDecoder.LookupString(-1293209275), options);
            if (enableFlag.IsError)
                return UnitResult.NewError(enableFlag.ErrorValue);
            if (enableFlag.ResultValue != null && enableFlag.ResultValue.Value)
                args.Add(ResourceDecoder.LookupString(-1293209410));

            // This check is inverted compared with the one above: the flag is appended only when
            // the value is present and false, and true or missing appends nothing.
            var disableFlag = ReadOptionalBool(ResourceDecoder.LookupString(-1293209427), options);
            if (disableFlag.IsError)
                return UnitResult.NewError(disableFlag.ErrorValue);
            if (disableFlag.ResultValue != null && !disableFlag.ResultValue.Value)
                args.Add(ResourceDecoder.LookupString(-1293209466));

            // Same shape as the first array, but it goes through a separate mapper and folder and
            // has stricter bounds.
            var tagsToken = options.SelectToken(ResourceDecoder.LookupString(-1293209352));
            if (tagsToken != null)
            {
                if (tagsToken.Type != JTokenType.Array)
                    return UnitResult.NewError(ResourceDecoder.LookupString(-1293209506));

                var collected = SeqModule.Fold<FSharpOption<string>, StringListResult>(
                    AppendStringCollector.AppendStringCollectorInstance,
                    StringListResult.NewOk(FSharpList<string>.Empty),
                    SeqModule.Map<JToken, FSharpOption<string>>(JTokenOptionalStringParser.JTokenOptionalStringParserInstance, (JArray)tagsToken));
                if (collected.IsError)
                    return UnitResult.NewError(collected.ErrorValue);

                var tags = collected.ResultValue;
                // Unlike the first array, an empty list is rejected here, and at most 4 entries
                // are allowed: 4 passes, 5 fails.
                if (tags.IsEmpty)
                    return UnitResult.NewError(ResourceDecoder.LookupString(-1293209368));
                if (tags.Length > 4)
                    return UnitResult.NewError(ResourceDecoder.LookupString(-1293209558));

                args.Add(ResourceDecoder.LookupString(-1293209500));
                args.Add(string.Join(ResourceDecoder.LookupString(-1293215996), tags));
            }

            // Appended only when the value is present and true, like the first boolean.
            var extraFlag = ReadOptionalBool(ResourceDecoder.LookupString(-1293208675), options);
            if (extraFlag.IsError)
                return UnitResult.NewError(extraFlag.ErrorValue);
            if (extraFlag.ResultValue != null && extraFlag.ResultValue.Value)
                args.Add(ResourceDecoder.LookupString(-1293208690));

            var countSetting = ReadOptionalInt(ResourceDecoder.LookupString(-1293208579), options);
            if (countSetting.IsError)
                return UnitResult.NewError(countSetting.ErrorValue);
            if (countSetting.ResultValue != null)
            {
                int count = countSetting.ResultValue.Value;
                // Inclusive range 1 to 1000: 0 and 1001 are rejected, while 1 and 1000 pass.
                if (count < 1 || count > 1000)
                    return UnitResult.NewError(ResourceDecoder.LookupString(-1293208620));
                args.Add(ResourceDecoder.LookupString(-1293208812));
                // The number is formatted with the invariant culture so its digits do not depend
                // on the machine locale.
                args.Add(count.ToString(CultureInfo.InvariantCulture));
            }

            var delaySetting = ReadOptionalInt(ResourceDecoder.LookupString(-1293208824), options);
            if (delaySetting.IsError)
                return UnitResult.NewError(delaySetting.ErrorValue);
            // The delay setting is checked last, so returning early when it is missing skips no
            // other checks.
            if (delaySetting.ResultValue == null)
                return UnitResult.NewOk(null);

            int delay = delaySetting.ResultValue.Value;
            // Inclusive range 0 to 60000, so a delay of zero is allowed, unlike the count above.
            if (delay < 0 || delay > 60000)
                return UnitResult.NewError(ResourceDecoder.LookupString(-1293208729));
            args.Add(ResourceDecoder.LookupString(-1293208920));
            args.Add(delay.ToString(CultureInfo.InvariantCulture));
            return UnitResult.NewOk(null);
        }

        /// <summary>
        /// Builds a single command line for the selected names. The selectedTests argument must be
        /// Ok, because its ResultValue is read with no error check.
        /// </summary>
        internal static CommandLinesResult BuildCommandLines(FSharpMap<string, string> settings, string primary, string secondary, JObject config, StringListResult selectedTests, Unit unit)
        {
            var tests = selectedTests.ResultValue;
            // The set is used only for the membership checks below. The list keeps its order for
            // the joined argument.
            var testSet = new FSharpSet<string>(tests);
            var args = new List<string>();
            args.Add(ResourceDecoder.LookupString(-1293264124));
            args.Add(ResourceDecoder.LookupString(-1293208930));
            args.Add(string.Join(ResourceDecoder.LookupString(-1293215996), tests));

            // An optional text value: when it is absent, the option is simply left out and nothing
            // fails.
            if (testSet.Contains(ResourceDecoder.LookupString(-1293257171)))
            {
                var text = ReadOptionalText(config.SelectToken(ResourceDecoder.LookupString(-1293208956)));
                if (text != null)
                {
                    args.Add(ResourceDecoder.LookupString(-1293208837));
                    args.Add(text.Value);
                }
            }

            // The same looked-up key serves both as the selected name and as the JSON path of its
            // section. That section is required once the name is selected.
            if (testSet.Contains(ResourceDecoder.LookupString(-1293248263)))
            {
                var token = config.SelectToken(ResourceDecoder.LookupString(-1293248263));
                UnitResult concurrency;
                if (token == null)
                {
                    concurrency = UnitResult.NewError(ResourceDecoder.LookupString(-1293208852));
                }
                else if (token.Type != JTokenType.Object)
                {
                    concurrency = UnitResult.NewError(ResourceDecoder.LookupString(-1293209048));
                }
                else
                {
                    var section = (JObject)token;
                    // If the required value fails to read, its own error text is replaced by the
                    // same message used for a missing section. On success, that result is passed
                    // on to AppendConcurrencyOption.
                    var required = ReadRequiredValue(ResourceDecoder.LookupString(-1293247922), section);
                    concurrency = required.IsError
                        ? UnitResult.NewError(ResourceDecoder.LookupString(-1293208852))
                        : AppendConcurrencyOption(args, section, required, null);
                }
                if (concurrency.IsError)
                    return CommandLinesResult.NewError(concurrency.ErrorValue);
            }

            // This section is optional even when selected: a missing token appends nothing, while
            // a non-object token fails.
            if (testSet.Contains(ResourceDecoder.LookupString(-1293257191)))
            {
                var token = config.SelectToken(ResourceDecoder.LookupString(-1293257191));
                if (token != null)
                {
                    if (token.Type != JTokenType.Object)
                        return CommandLinesResult.NewError(ResourceDecoder.LookupString(-1293208989));
                    // Passes the shared args list, so the bootstrap options follow everything
                    // appended so far.
                    var bootstrap = AppendBootstrapOptions(args, token, null);
                    if (bootstrap.IsError)
                        return CommandLinesResult.NewError(bootstrap.ErrorValue);
                }
            }

            if (testSet.Contains(ResourceDecoder.LookupString(-1293216350)))
            {
                var token = config.SelectToken(ResourceDecoder.LookupString(-1293208138));
                // A missing token and an empty array both give the same error message. Any other
                // token type gives a different message.
                if (token is JArray entries)
                {
                    if (entries.Count <= 0)
                        return CommandLinesResult.NewError(ResourceDecoder.LookupString(-1293208164));

                    var collected = SeqModule.Fold<FSharpOption<string>, StringListResult>(
                        AppendOptionalToListThird.SharedInstance,
                        StringListResult.NewOk(FSharpList<string>.Empty),
                        SeqModule.Map<JToken, FSharpOption<string>>(ReadOptionalStringThird.SharedInstance, entries));
                    if (collected.IsError)
                        return CommandLinesResult.NewError(collected.ErrorValue);

                    args.Add(ResourceDecoder.LookupString(-1293208150));
                    args.Add(string.Join(ResourceDecoder.LookupString(-1293215996), collected.ResultValue));
                }
                else if (token == null)
                {
                    return CommandLinesResult.NewError(ResourceDecoder.LookupString(-1293208164));
                }
                else
                {
                    return CommandLinesResult.NewError(ResourceDecoder.LookupString(-1293208105));
                }
            }

            // Read from the top level of the configuration whether or not any name is selected. It
            // appends its flag only when the value is true.
            var flag = ReadOptionalBool(ResourceDecoder.LookupString(-1293208294), config);
            if (flag.IsError)
                return CommandLinesResult.NewError(flag.ErrorValue);
            if (flag.ResultValue != null && flag.ResultValue.Value)
                args.Add(ResourceDecoder.LookupString(-1293208205));

            // Gets the same args list, so whatever it adds comes after the options above. Its
            // error stops the whole build.
            var testArguments = BuildTestArguments(args, primary, settings, secondary, config);
            if (testArguments.IsError)
                return CommandLinesResult.NewError(testArguments.ErrorValue);

            // The result is a list holding exactly one command line.
            return CommandLinesResult.NewOk(FSharpList<FSharpList<string>>.Cons(SeqModule.ToList(args), FSharpList<FSharpList<string>>.Empty));
        }

        /// <summary>
        /// Builds one command line from three lists that were split out earlier. As with
        /// BuildCommandLines, the sections argument must be Ok.
        /// </summary>
        internal static CommandLinesResult BuildSectionedCommandLines(FSharpMap<string, string> settings, string primary, string secondary, JObject config, FSharpResult<System.Tuple<FSharpList<string>, FSharpList<string>, FSharpList<string>>, string> sections, Unit unit)
        {
            var firstSection = sections.ResultValue.Item1;
            var secondSection = sections.ResultValue.Item2;
            var thirdSection = sections.ResultValue.Item3;
            var args = new List<string>();
            args.Add(ResourceDecoder.LookupString(-1293264112));

            // Each non-empty list adds an option name followed by its joined entries. An empty
            // list adds nothing at all, not even an option with an empty value.
            if (!firstSection.IsEmpty)
            {
                args.Add(ResourceDecoder.LookupString(-1293195653));
                args.Add(string.Join(ResourceDecoder.LookupString(-1293215996), firstSection));
            }

            if (!secondSection.IsEmpty)
            {
                args.Add(ResourceDecoder.LookupString(-1293217996));
                args.Add(string.Join(ResourceDecoder.LookupString(-1293215996), secondSection));
            }

            if (!thirdSection.IsEmpty)
            {
                args.Add(ResourceDecoder.LookupString(-1293208423));
                args.Add(string.Join(ResourceDecoder.LookupString(-1293215996), thirdSection));
            }

            // Shared tail with BuildCommandLines: further arguments are added to the same list,
            // and any error replaces the whole result.
            var testArguments = BuildTestArguments(args, primary, settings, secondary, config);
            if (testArguments.IsError)
                return CommandLinesResult.NewError(testArguments.ErrorValue);

            return CommandLinesResult.NewOk(FSharpList<FSharpList<string>>.Cons(SeqModule.ToList(args), FSharpList<FSharpList<string>>.Empty));
        }
    }
}
