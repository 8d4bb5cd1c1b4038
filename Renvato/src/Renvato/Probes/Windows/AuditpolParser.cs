/*
 * Turns the CSV text of an audit-policy listing into a map from an uppercased row key to a
 * normalized setting. ParseAuditpolOutput splits the text into lines, drops the header and passes
 * each row to ParseCsvLine, which keeps only rows with enough columns and a matching fourth column
 * and normalizes the fifth through NormalizeSetting.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato.Probes.Windows
{
    /// <summary>
    /// Parses CSV audit-policy output into a map of normalized settings.
    /// </summary>
    public static class AuditpolParser
    {
        /// <summary>
        /// The value is surrounded by two fixed decoded strings, one before and one after.
        /// </summary>
        internal static string WrapValue(string value)
        {
            return ResourceDecoder.LookupString(-1293266653) + value + ResourceDecoder.LookupString(-1293266662);
        }

        public static FSharpMap<string, string> AuditPolicyMap
        {
            // This returns ConfigMap.ConfigEntries as it is, so no parsed output feeds it.
            get { return ConfigMap.ConfigEntries; }
        }

        internal static string NormalizeSetting(string setting)
        {
            // Trimming and invariant lowercasing make matching ignore case and surrounding spaces.
            // The four known values are tested in order with ordinal equality, and anything else,
            // including an empty string, maps to the fallback value.
            string normalized = setting.Trim().ToLowerInvariant();
            if (string.Equals(normalized, ResourceDecoder.LookupString(-1293346123)))
            {
                return ResourceDecoder.LookupString(-1293346061);
            }
            if (string.Equals(normalized, ResourceDecoder.LookupString(-1293214066)))
            {
                return ResourceDecoder.LookupString(-1293346065);
            }
            if (string.Equals(normalized, ResourceDecoder.LookupString(-1293346157)))
            {
                return ResourceDecoder.LookupString(-1293346109);
            }
            if (string.Equals(normalized, ResourceDecoder.LookupString(-1293346147)))
            {
                return ResourceDecoder.LookupString(-1293346249);
            }
            return ResourceDecoder.LookupString(-1293346268);
        }

        /// <summary>
        /// Skips the header line and keeps every row whose fourth column
        /// matches the expected prefix, keyed by that column.
        /// </summary>
        public static FSharpMap<string, string> ParseAuditpolOutput(string output)
        {
            // All leading byte-order marks are removed before splitting. Splitting on both CR and
            // LF with empty entries dropped means CRLF line ends leave no blank rows.
            string[] lines = output.TrimStart('\uFEFF').Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // The guard matters because F# Array.skip throws when asked to skip more items than
            // exist, so empty input gives an empty map.
            string[] rows = lines.Length > 0 ? ArrayModule.Skip(1, lines) : lines;
            // Rows rejected by ParseCsvLine are dropped, and when two rows give the same key,
            // Map.ofArray keeps the later one.
            return MapModule.OfArray(ArrayModule.Choose(
                FuncConvert.FromFunc<string, FSharpOption<Tuple<string, string>>>(ParseCsvLine),
                rows));
        }

        private static FSharpOption<Tuple<string, string>> ParseCsvLine(string line)
        {
            // This is a plain comma split that does not interpret quotes, so a comma inside a
            // field shifts the later columns.
            string[] fields = line.Split(',', StringSplitOptions.None);
            // The prefix test runs on the untrimmed fourth column, so leading spaces make a row
            // fail; columns past the fifth are ignored.
            if (fields.Length >= 5 && fields[3].StartsWith(ResourceDecoder.LookupString(-1293195398)))
            {
                return FSharpOption<Tuple<string, string>>.Some(
                    Tuple.Create(fields[3].Trim().ToUpperInvariant(), NormalizeSetting(fields[4])));
            }
            return null;
        }
    }
}
