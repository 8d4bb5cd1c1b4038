/*
 * Supplies fixed size and timeout limits, labels for probe contexts and outcomes, and text
 * rendering of key/value results for the probe layer. FormatPairGroups and FormatPairMap both turn
 * each pair into text through FormatPair, which escapes key and value with EscapeString, and then
 * wrap each joined set of pairs through ApplyGroupFormat. All literal text, including labels,
 * separators, quotes, escapes and formats, comes from ResourceDecoder.LookupString by numeric key
 * rather than appearing inline. The class holds no state, so its methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Probes
{
    /// <summary>
    /// Shared limits and formatting helpers for the probe layer.
    /// </summary>
    public static class ProbeTypes
    {
        /// <summary>
        /// These three getters return constants: 500 ms, 262144 bytes (256 KiB) and 1048576 bytes
        /// (1 MiB), so the large buffer is four times the small one.
        /// </summary>
        public static int GetShortTimeoutMs()
        {
            return 500;
        }

        public static int GetSmallBufferSize()
        {
            return 262144;
        }

        public static int GetLargeBufferSize()
        {
            return 1048576;
        }

        public static string DescribeContext(ProbeContext context)
        {
            // Tags 1 and 2 get their own labels; tag 0 and any other tag fall through to the
            // default label.
            switch (context.Tag)
            {
                case 1:
                    return ResourceDecoder.LookupString(-1293184391);
                case 2:
                    return ResourceDecoder.LookupString(-1293172335);
                default:
                    return ResourceDecoder.LookupString(-1293240486);
            }
        }

        public static string DescribeOutcome(ProbeOutcome outcome)
        {
            // Found outcomes, built by MakeFound, and any other unlisted tag fall through to the
            // default label.
            switch (outcome.Tag)
            {
                case ProbeOutcome.Tags.Empty:
                    return ResourceDecoder.LookupString(-1293345908);
                case ProbeOutcome.Tags.Failed:
                    return ResourceDecoder.LookupString(-1293214965);
                case ProbeOutcome.Tags.Unsupported:
                    return ResourceDecoder.LookupString(-1293251676);
                default:
                    return ResourceDecoder.LookupString(-1293196382);
            }
        }

        /// <summary>
        /// Extracts the reason string from a failed or unsupported outcome.
        /// Other outcomes carry no reason.
        /// </summary>
        public static string GetOutcomeDetail(ProbeOutcome outcome)
        {
            // Each cast matches the tag just checked, so it reaches that case's item field; Empty,
            // Found and any other outcome yield an empty string, not null.
            switch (outcome.Tag)
            {
                case ProbeOutcome.Tags.Failed:
                    return ((ProbeOutcome.Failed)outcome).item;
                case ProbeOutcome.Tags.Unsupported:
                    return ((ProbeOutcome.Unsupported)outcome).item;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Escapes backslashes, quotes and control characters.
        /// </summary>
        internal static string EscapeString(string value)
        {
            // The capacity is only a starting size, and the builder grows as escapes lengthen the
            // text. A null value throws here when Length is read.
            var builder = new StringBuilder(value.Length + 2);
            foreach (char ch in value)
            {
                // Tab, LF and CR are matched before the general control-character test, so they
                // get their own escapes rather than the numeric form.
                switch (ch)
                {
                    case '\t':
                        builder.Append(ResourceDecoder.LookupString(-1293345809));
                        break;
                    case '\n':
                        builder.Append(ResourceDecoder.LookupString(-1293345799));
                        break;
                    case '\r':
                        builder.Append(ResourceDecoder.LookupString(-1293345818));
                        break;
                    case '"':
                        builder.Append(ResourceDecoder.LookupString(-1293412204));
                        break;
                    case '\\':
                        builder.Append(ResourceDecoder.LookupString(-1293412177));
                        break;
                    default:
                        // Any other char below space is written through a numeric format with its
                        // code; for example, U+0001 passes 1 to AppendFormat. Chars from space
                        // upward, including non-ASCII, are copied unchanged.
                        if (ch < ' ')
                        {
                            builder.AppendFormat(ResourceDecoder.LookupString(-1293345836), (int)ch);
                        }
                        else
                        {
                            builder.Append(ch);
                        }
                        break;
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Renders each group of key/value pairs and joins the groups.
        /// </summary>
        public static string FormatPairGroups(FSharpList<FSharpList<Tuple<string, string>>> groups)
        {
            // The result is this prefix, then the wrapped groups joined by the separator, then a
            // suffix; an empty outer list gives just the prefix and suffix.
            string prefix = ResourceDecoder.LookupString(-1293365653);
            // Each inner group joins its formatted pairs with the same separator used between
            // groups and is then wrapped by ApplyGroupFormat, so an empty group is wrapped as an
            // empty body. Pair order within and across groups is kept as given.
            IEnumerable<string> formattedGroups = groups.Select(group =>
                ApplyGroupFormat(string.Join(
                    ResourceDecoder.LookupString(-1293215996),
                    group.Select(pair => FormatPair(pair.Item1, pair.Item2)))));
            return prefix
                + string.Join(ResourceDecoder.LookupString(-1293215996), formattedGroups)
                + ResourceDecoder.LookupString(-1293406874);
        }

        /// <summary>
        /// Renders a map of key/value pairs ordered by key.
        /// </summary>
        public static string FormatPairMap(FSharpMap<string, string> map)
        {
            // Pairs are sorted by key with ordinal comparison, which fixes the output order for a
            // given map; for example, keys "b", "B" and "a" come out as "B", "a", "b".
            IEnumerable<string> formattedPairs = MapModule.ToList(map)
                .OrderBy(pair => pair.Item1, StringComparer.Ordinal)
                .Select(pair => FormatPair(pair.Item1, pair.Item2));
            string body = string.Join(ResourceDecoder.LookupString(-1293215996), formattedPairs);
            // Unlike FormatPairGroups, the result has no outer prefix or suffix and is a single
            // wrapped group.
            return ApplyGroupFormat(body);
        }

        private static string FormatPair(string key, string value)
        {
            // Key and value are both escaped. The same decoded string is placed at the start and
            // at the end, with another between key and value.
            return string.Concat(
                ResourceDecoder.LookupString(-1293245038),
                EscapeString(key),
                ResourceDecoder.LookupString(-1293345914),
                EscapeString(value),
                ResourceDecoder.LookupString(-1293245038));
        }

        private static string ApplyGroupFormat(string body)
        {
            // A new F# format object is built on each call; its type parameters take one string
            // argument, which Invoke supplies as the body.
            var format = new PrintfFormat<FSharpFunc<string, string>, Unit, string, string, string>(
                ResourceDecoder.LookupString(-1293345893));
            return PrintfModule.PrintFormatToStringThen<FSharpFunc<string, string>>(format).Invoke(body);
        }
    }
}
