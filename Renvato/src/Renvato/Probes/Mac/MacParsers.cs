/*
 * Turns text printed by Mac system tools and parsed property-list values into F# maps, lists,
 * options and ProbeOutcome values. The text parsers use shared ParserPatterns regexes, splitting,
 * or substring and exact comparisons against strings fetched from ResourceDecoder by numeric id.
 * They report no result as an F# None, which is null here. The property-list helpers walk
 * PlistValue dictionaries through Plist.FindDictValue: GetArrayItems flattens nested arrays, and
 * SelectPayloadEntries pulls a key's values out of matching entries in two passes. The class holds
 * no fields of its own, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Probes.Mac
{
    /// <summary>
    /// Parsers for the output of Mac system tools and property lists.
    /// </summary>
    public static class MacParsers
    {
        /// <summary>
        /// Each of these properties returns a pattern owned by ParserPatterns instead of building a
        /// new Regex, so callers share one instance per pattern. EntryLineRegex serves IsEntryLine,
        /// PairRegex serves ParseEntries, SectionNameRegex serves ExtractVersion, FieldRegex serves
        /// ExtractFieldValue and ProbeRegex serves MatchProbeOutcome.
        /// </summary>
        internal static Regex EntryLineRegex => ParserPatterns.NumberPattern;

        internal static Regex PairRegex => ParserPatterns.TokenPattern;

        internal static Regex SectionNameRegex => ParserPatterns.SplitPattern;

        internal static Regex FieldRegex => ParserPatterns.TrimPattern;

        internal static Regex ProbeRegex => ParserPatterns.ValuePattern;

        /// <summary>
        /// A line counts as an entry only when it is non-empty, matches EntryLineRegex, does not
        /// contain one looked-up marker and does not start with another; any failed test returns
        /// false.
        /// </summary>
        public static bool IsEntryLine(string line)
        {
            // isEmpty is false for a null line, so only a zero-length string is rejected here, and
            // an empty string returns false without running the regex.
            bool isEmpty = line != null ? line.Length == 0 : false;
            if (!isEmpty && EntryLineRegex.IsMatch(line) && !line.Contains(ResourceDecoder.LookupString(-1293200558)))
            {
                // The single-argument StartsWith overload compares using the current culture, not
                // ordinally.
                return !line.StartsWith(ResourceDecoder.LookupString(-1293244178));
            }
            return false;
        }

        /// <summary>
        /// Concatenation treats a null line as empty, so null yields just the looked-up suffix.
        /// </summary>
        public static string AppendTerminator(string line)
        {
            return line + ResourceDecoder.LookupString(-1293241858);
        }

        /// <summary>
        /// Every PairRegex match becomes a key from group 1 and a value from group 2, and the pairs
        /// are loaded into an immutable F# map. When a key appears more than once the later match
        /// replaces the earlier one, and text with no matches gives an empty map.
        /// </summary>
        public static FSharpMap<string, string> ParseEntries(string text)
        {
            MatchCollection matches = PairRegex.Matches(text);
            FSharpFunc<Match, Tuple<string, string>> toPair = FuncConvert.FromFunc<Match, Tuple<string, string>>(
                match => new Tuple<string, string>(match.Groups[1].Value, match.Groups[2].Value));
            return MapModule.OfSeq<string, string>(SeqModule.Map<Match, Tuple<string, string>>(toPair, matches));
        }

        /// <summary>
        /// F# represents None as null, so a missing key returns a fixed looked-up string instead of
        /// throwing; a present key returns its stored value unchanged.
        /// </summary>
        public static string LookupOrEmpty(FSharpMap<string, string> map, string key)
        {
            FSharpOption<string> found = map.TryFind(key);
            if (found == null)
            {
                return ResourceDecoder.LookupString(-1293198020);
            }
            return found.Value;
        }

        /// <summary>
        /// Uses the same id that FilterPayloadArray compares an entry's type against.
        /// </summary>
        internal static string GetDefaultValue()
        {
            return ResourceDecoder.LookupString(-1293324450);
        }

        /// <summary>
        /// Finds an array under a looked-up key at the top of the plist and concatenates, in order,
        /// the nested arrays that SelectNestedItems finds in each element. A missing key, a
        /// non-array value or elements without a nested array contribute nothing rather than
        /// failing.
        /// </summary>
        internal static FSharpList<PlistValue> GetArrayItems(PlistValue plist)
        {
            FSharpOption<PlistValue> items = Plist.FindDictValue(ResourceDecoder.LookupString(-1293324557), plist);
            if (items == null)
            {
                return FSharpList<PlistValue>.Empty;
            }
            if (items.Value is PlistValue.PArray array)
            {
                return ListModule.Collect<PlistValue, PlistValue>(
                    FuncConvert.FromFunc<PlistValue, FSharpList<PlistValue>>(SelectNestedItems), array.Item);
            }
            return FSharpList<PlistValue>.Empty;
        }

        /// <summary>
        /// Runs two passes over the same flattened entries and appends the results, so every direct
        /// hit comes before every hit found through a default-typed entry, whatever their
        /// positions. For example, entries [A direct, B default, C direct] yield A's value, then
        /// C's value, then B's items.
        /// </summary>
        public static FSharpList<PlistValue> SelectPayloadEntries(PlistValue plist, string payloadType, string key)
        {
            FSharpList<PlistValue> entries = GetArrayItems(plist);
            FSharpList<PlistValue> direct = ListModule.Choose<PlistValue, PlistValue>(
                FuncConvert.FromFunc<PlistValue, FSharpOption<PlistValue>>(entry => LookupPayloadTypeKey(entry, payloadType, key)), entries);
            return ListModule.Append(direct, ListModule.Collect<PlistValue, PlistValue>(
                FuncConvert.FromFunc<PlistValue, FSharpList<PlistValue>>(entry => FilterPayloadArray(entry, payloadType, key)), entries));
        }

        /// <summary>
        /// Delegates entirely to Plist.CollectValuesByKey, which takes the key first.
        /// </summary>
        public static FSharpList<PlistValue> FindByKey(PlistValue plist, string key)
        {
            return Plist.CollectValuesByKey(key, plist);
        }

        /// <summary>
        /// Both strings are lowered with the invariant culture before the substring test, so "ABC"
        /// finds "xabcx". The needle is the first parameter and the searched text is the second.
        /// </summary>
        internal static bool ContainsIgnoreCase(string needle, string text)
        {
            return text.ToLowerInvariant().Contains(needle.ToLowerInvariant());
        }

        /// <summary>
        /// Checks three looked-up markers in a fixed order and returns the label of the first one
        /// the text contains, so text holding several markers reports only the earliest check. The
        /// second and third labels are the same strings DetectKnownArch searches for and returns.
        /// When no marker is found the result is None.
        /// </summary>
        public static FSharpOption<string> DetectPlatform(string text)
        {
            if (ContainsIgnoreCase(ResourceDecoder.LookupString(-1293360478), text))
            {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293360505));
            }
            if (ContainsIgnoreCase(ResourceDecoder.LookupString(-1293360400), text))
            {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293220906));
            }
            if (ContainsIgnoreCase(ResourceDecoder.LookupString(-1293360406), text))
            {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293196879));
            }
            return null;
        }

        /// <summary>
        /// On a hit, returns the same string it searched for, so the result is the matched token
        /// itself; the first string wins when both occur.
        /// </summary>
        internal static FSharpOption<string> DetectKnownArch(string text)
        {
            if (ContainsIgnoreCase(ResourceDecoder.LookupString(-1293220906), text))
            {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293220906));
            }
            if (ContainsIgnoreCase(ResourceDecoder.LookupString(-1293196879), text))
            {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293196879));
            }
            return null;
        }

        /// <summary>
        /// DetectArch and DetectArchFallback both forward unchanged to DetectKnownArch and return
        /// identical results for the same text.
        /// </summary>
        public static FSharpOption<string> DetectArch(string text)
        {
            return DetectKnownArch(text);
        }

        public static FSharpOption<string> DetectArchFallback(string text)
        {
            return DetectKnownArch(text);
        }

        /// <summary>
        /// Two ordered substring checks map to two labels. These labels are the same strings
        /// DetectFamily returns, and the second is also returned by ParseLastWord and
        /// ExtractFieldValue.
        /// </summary>
        public static FSharpOption<string> DetectBitness(string text)
        {
            if (ContainsIgnoreCase(ResourceDecoder.LookupString(-1293324572), text))
            {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411456));
            }
            if (ContainsIgnoreCase(ResourceDecoder.LookupString(-1293324578), text))
            {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293270019));
            }
            return null;
        }

        /// <summary>
        /// Takes capture group 1 of the first SectionNameRegex match and lowercases it with the
        /// invariant culture; no match gives None.
        /// </summary>
        public static FSharpOption<string> ExtractVersion(string text)
        {
            Match match = SectionNameRegex.Match(text);
            if (match.Success)
            {
                return FSharpOption<string>.Some(match.Groups[1].Value.ToLowerInvariant());
            }
            return null;
        }

        /// <summary>
        /// Only the last space- or tab-separated token of the trimmed text matters, and it must
        /// equal one of three looked-up tokens exactly, case included. For example, "  a b\tX "
        /// trims to "a b\tX" and splits into a, b and X, so X is compared.
        /// </summary>
        public static FSharpOption<string> ParseLastWord(string text)
        {
            string trimmed = text.Trim();
            // Blank text and text starting with a looked-up prefix are rejected before any
            // splitting; this StartsWith is culture-sensitive.
            if (trimmed.Length == 0 || trimmed.StartsWith(ResourceDecoder.LookupString(-1293359719)))
            {
                return null;
            }
            FSharpOption<string> last = ArrayModule.TryLast<string>(trimmed.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
            if (last == null)
            {
                return null;
            }
            // string.Equals compares ordinally, so a token with different casing falls through to
            // None.
            if (string.Equals(last.Value, ResourceDecoder.LookupString(-1293359681)))
            {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293415334));
            }
            if (string.Equals(last.Value, ResourceDecoder.LookupString(-1293359707)))
            {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293241998));
            }
            if (string.Equals(last.Value, ResourceDecoder.LookupString(-1293359725)))
            {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293270019));
            }
            return null;
        }

        /// <summary>
        /// Same shape as DetectBitness with different markers: the first matching marker wins, and
        /// no match gives None.
        /// </summary>
        public static FSharpOption<string> DetectFamily(string text)
        {
            if (ContainsIgnoreCase(ResourceDecoder.LookupString(-1293324751), text))
            {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293411456));
            }
            if (ContainsIgnoreCase(ResourceDecoder.LookupString(-1293324760), text))
            {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293270019));
            }
            return null;
        }

        /// <summary>
        /// A FieldRegex match takes priority over the substring fallback. When the match's group 2
        /// did not take part, a fixed looked-up string is returned instead, so any successful match
        /// yields Some.
        /// </summary>
        public static FSharpOption<string> ExtractFieldValue(string text)
        {
            Match match = FieldRegex.Match(text);
            if (match.Success)
            {
                string value = match.Groups[2].Success
                    ? match.Groups[2].Value
                    : ResourceDecoder.LookupString(-1293324800);
                return FSharpOption<string>.Some(value);
            }
            // Reached only when the regex fails; a case-insensitive marker hit still returns Some
            // with a fixed label.
            if (ContainsIgnoreCase(ResourceDecoder.LookupString(-1293324688), text))
            {
                return FSharpOption<string>.Some(ResourceDecoder.LookupString(-1293270019));
            }
            return null;
        }

        /// <summary>
        /// The exit code is tested first, so on success the error text is ignored and the result is
        /// one row holding one pair: a looked-up label and the trimmed output. On failure, error
        /// text containing either of two looked-up markers gives ProbeOutcome.Empty, and any other
        /// error gives Failed with the trimmed error text.
        /// </summary>
        public static ProbeOutcome BuildProbeOutcome(int exitCode, string output, string error)
        {
            if (exitCode == 0)
            {
                return ProbeOutcome.MakeFound(
                    FSharpList<FSharpList<Tuple<string, string>>>.Cons(
                        FSharpList<Tuple<string, string>>.Cons(
                            new Tuple<string, string>(ResourceDecoder.LookupString(-1293324801), output.Trim()),
                            FSharpList<Tuple<string, string>>.Empty),
                        FSharpList<FSharpList<Tuple<string, string>>>.Empty));
            }
            if (ContainsIgnoreCase(ResourceDecoder.LookupString(-1293324696), error) || ContainsIgnoreCase(ResourceDecoder.LookupString(-1293324706), error))
            {
                return ProbeOutcome.Empty;
            }
            return ProbeOutcome.MakeFailed(error.Trim());
        }

        /// <summary>
        /// Unlike BuildProbeOutcome, a non-zero exit here gives Empty rather than Failed, and no
        /// error text is consulted. On success, group 1 of ProbeRegex is trimmed and returned as
        /// one pair in one row; output the pattern does not match is reported as Failed with a
        /// fixed looked-up message.
        /// </summary>
        public static ProbeOutcome MatchProbeOutcome(int exitCode, string output)
        {
            if (exitCode != 0)
            {
                return ProbeOutcome.Empty;
            }
            Match match = ProbeRegex.Match(output);
            if (match.Success)
            {
                return ProbeOutcome.MakeFound(
                    FSharpList<FSharpList<Tuple<string, string>>>.Cons(
                        FSharpList<Tuple<string, string>>.Cons(
                            new Tuple<string, string>(ResourceDecoder.LookupString(-1293353416), match.Groups[1].Value.Trim()),
                            FSharpList<Tuple<string, string>>.Empty),
                        FSharpList<FSharpList<Tuple<string, string>>>.Empty));
            }
            return ProbeOutcome.MakeFailed(ResourceDecoder.LookupString(-1293324723));
        }

        /// <summary>
        /// Splits on newline only and keeps lines whose first colon is past position 0. The key is
        /// everything before that colon, untrimmed, and the value is the trimmed rest, which also
        /// strips a trailing carriage return. For example, "Time: 10:30\r" gives ("Time", "10:30"),
        /// while " Name : x" keeps the key " Name ".
        /// </summary>
        public static FSharpList<Tuple<string, string>> ParseLinePairs(string text)
        {
            return ListModule.OfArray<Tuple<string, string>>(ArrayModule.Choose<string, Tuple<string, string>>(
                FuncConvert.FromFunc<string, FSharpOption<Tuple<string, string>>>(ParseColonLine),
                text.Split('\n', StringSplitOptions.None)));
        }

        private static FSharpOption<Tuple<string, string>> ParseColonLine(string line)
        {
            // IndexOf finds the first colon, so later colons stay in the value. A colon at index 0
            // would give an empty key, so that line is dropped, like a line with no colon.
            int separator = line.IndexOf(':');
            if (separator > 0)
            {
                return FSharpOption<Tuple<string, string>>.Some(
                    new Tuple<string, string>(line.Substring(0, separator), line.Substring(separator + 1).Trim()));
            }
            return null;
        }

        /// <summary>
        /// Returns the array stored under a looked-up key of one entry; a missing key or a
        /// non-array value yields an empty list, so Collect skips the entry.
        /// </summary>
        private static FSharpList<PlistValue> SelectNestedItems(PlistValue entry)
        {
            FSharpOption<PlistValue> nested = Plist.FindDictValue(ResourceDecoder.LookupString(-1293324544), entry);
            if (nested != null && nested.Value is PlistValue.PArray array)
            {
                return array.Item;
            }
            return FSharpList<PlistValue>.Empty;
        }

        /// <summary>
        /// An entry qualifies only when it has both a type and a content value, the type is a
        /// PString, and the type equals payloadType ordinally. The result is the content's value
        /// under key, which may itself be None.
        /// </summary>
        private static FSharpOption<PlistValue> LookupPayloadTypeKey(PlistValue entry, string payloadType, string key)
        {
            FSharpOption<PlistValue> type = Plist.FindDictValue(ResourceDecoder.LookupString(-1293324425), entry);
            FSharpOption<PlistValue> content = Plist.FindDictValue(ResourceDecoder.LookupString(-1293324443), entry);
            if (type != null && type.Value is PlistValue.PString typeName && content != null)
            {
                if (string.Equals(typeName.Item, payloadType))
                {
                    return Plist.FindDictValue(key, content.Value);
                }
            }
            return null;
        }

        /// <summary>
        /// Handles entries whose type equals the GetDefaultValue string. Here payloadType is used
        /// as a dictionary key inside content rather than as a type name. The array under a further
        /// looked-up key is then searched item by item through LookupKey, and any missing level or
        /// non-array value yields an empty list.
        /// </summary>
        private static FSharpList<PlistValue> FilterPayloadArray(PlistValue entry, string payloadType, string key)
        {
            FSharpOption<PlistValue> type = Plist.FindDictValue(ResourceDecoder.LookupString(-1293324425), entry);
            FSharpOption<PlistValue> content = Plist.FindDictValue(ResourceDecoder.LookupString(-1293324443), entry);
            if (type != null && type.Value is PlistValue.PString typeName && content != null)
            {
                if (string.Equals(typeName.Item, ResourceDecoder.LookupString(-1293324450)))
                {
                    FSharpOption<PlistValue> section = Plist.FindDictValue(payloadType, content.Value);
                    FSharpOption<PlistValue> items = section != null
                        ? Plist.FindDictValue(ResourceDecoder.LookupString(-1293324636), section.Value)
                        : null;
                    if (items != null && items.Value is PlistValue.PArray array)
                    {
                        return ListModule.Choose<PlistValue, PlistValue>(
                            FuncConvert.FromFunc<PlistValue, FSharpOption<PlistValue>>(item => LookupKey(item, key)), array.Item);
                    }
                    return FSharpList<PlistValue>.Empty;
                }
            }
            return FSharpList<PlistValue>.Empty;
        }

        /// <summary>
        /// Descends one level through a looked-up child key and then reads key from that child;
        /// items lacking the child are skipped by Choose.
        /// </summary>
        private static FSharpOption<PlistValue> LookupKey(PlistValue entry, string key)
        {
            FSharpOption<PlistValue> child = Plist.FindDictValue(ResourceDecoder.LookupString(-1293324655), entry);
            if (child == null)
            {
                return null;
            }
            return Plist.FindDictValue(key, child.Value);
        }
    }
}
