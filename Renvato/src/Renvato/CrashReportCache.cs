/*
 * Converts crash reports to and from flat database rows. On the write side, SaveReports builds one
 * command per report, with named parameters from BuildReportFields, and passes every command to
 * Database.executeMany in a single call. SaveStringGroups does the same with one parameter per
 * string. On the read side, ReadCrashReport rebuilds a CrashReport from an object array in fixed
 * column order, using the DBNull-tolerant column readers and the JSON helpers for the two
 * array-valued columns. The nested FSharpFunc classes expose these row conversions, a filter and a
 * date parser as singleton function values for F# callers.
 */
using System;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Newtonsoft.Json;

namespace Renvato
{
    /// <summary>Stores crash reports as flat table rows and reads them back.</summary>
    public static partial class CrashReportCache
    {
        /// <summary>
        /// Writes compact single-line JSON with the same shared settings that
        /// DeserializeCrashFrames uses, so a frames column written here reads back through that
        /// method.
        /// </summary>
        internal static string SerializeCrashFrames(global::Renvato.ApiTypes.CrashFrame[] frames) =>
            JsonConvert.SerializeObject(frames, Formatting.None, Extensions.SerializerSettings);

        internal static global::Renvato.ApiTypes.CrashFrame[] DeserializeCrashFrames(string json) {
            // A DBNull column reaches here as an empty string through ReadString, so a missing
            // frames column becomes an empty array rather than a parse error.
            if (string.IsNullOrEmpty(json)) return Array.Empty<global::Renvato.ApiTypes.CrashFrame>();
            return JsonConvert.DeserializeObject<global::Renvato.ApiTypes.CrashFrame[]>(json, Extensions.SerializerSettings);
        }

        /// <summary>
        /// Stores a string array as one JSON text column, using the same settings as
        /// DeserializeStrings.
        /// </summary>
        internal static string SerializeStrings(string[] values) =>
            JsonConvert.SerializeObject(values, Formatting.None, Extensions.SerializerSettings);

        internal static string[] DeserializeStrings(string json) {
            // Null or empty text gives an empty array. Any other text must be a JSON array of
            // strings, or the JSON reader throws.
            if (string.IsNullOrEmpty(json)) return Array.Empty<string>();
            return JsonConvert.DeserializeObject<string[]>(json, Extensions.SerializerSettings);
        }

        // Per-row column extractors; DBNull yields the type's empty value.
        internal static string ReadString(int index, object[] row) =>
            row[index] is DBNull ? String.Empty : (string)row[index];
        /// <summary>
        /// The cast unboxes, so the column must hold a boxed long exactly. A boxed int, for
        /// example, would throw InvalidCastException instead of widening.
        /// </summary>
        internal static long ReadLong(int index, object[] row) =>
            row[index] is DBNull ? 0L : (long)row[index];
        /// <summary>
        /// Any nonzero value counts as true: 1 gives true, 0 gives false. This pairs with
        /// BuildReportFields, which stores booleans as 1 or 0.
        /// </summary>
        internal static bool ReadBool(int index, object[] row) =>
            row[index] is DBNull ? false : ((long)row[index]) != 0L;

        /// <summary>Reconstruct a CrashReport from a SQL row in column order.</summary>
        internal static global::Renvato.ApiTypes.CrashReport ReadCrashReport(object[] row) {
            // Column indices 0 to 37 must follow the same order as the fields in
            // BuildReportFields, and each must have the type its reader expects. A row shorter
            // than 38 entries, or a column of the wrong type, throws inside this block.
            try {
                // Column 5 is stored as a signed long and cast back unchecked, so a recordId of
                // 2^63 is saved as -2^63 and returns here as 2^63 again. Columns 12 and 23 hold
                // JSON text, not plain values.
                return new global::Renvato.ApiTypes.CrashReport(
                    ReadString(0,  row),
                    ReadString(1,  row),
                    ReadLong(2,  row),
                    ReadString(3,  row),
                    ReadString(4,  row),
                    (UInt64)ReadLong(5, row),
                    ReadString(6,  row),
                    ReadString(7,  row),
                    ReadString(8,  row),
                    ReadString(9,  row),
                    ReadString(10, row),
                    ReadString(11, row),
                    DeserializeStrings(ReadString(12, row)),
                    ReadString(13, row),
                    ReadString(14, row),
                    ReadString(15, row),
                    ReadString(16, row),
                    ReadString(17, row),
                    ReadLong(18, row),
                    ReadString(19, row),
                    ReadString(20, row),
                    ReadString(21, row),
                    ReadString(22, row),
                    DeserializeCrashFrames(ReadString(23, row)),
                    ReadBool(24, row),
                    ReadString(25, row),
                    ReadLong(26, row),
                    ReadString(27, row),
                    ReadBool(28, row),
                    ReadString(29, row),
                    ReadLong(30, row),
                    ReadString(31, row),
                    ReadString(32, row),
                    ReadString(33, row),
                    ReadString(34, row),
                    ReadString(35, row),
                    ReadString(36, row),
                    ReadString(37, row)
                );
            } catch (System.Exception e) {
                // Every failure, whether a cast, an index or a JSON error, is rethrown as a plain
                // Exception. Its message is a looked-up prefix followed by the original message.
                throw new Exception(ResourceDecoder.LookupString(-1293182137) + e.Message);
            }
        }

        /// <summary>
        /// Returns the looked-up table name. Nothing in this class calls it.
        /// </summary>
        internal static string GetTableName() => ResourceDecoder.LookupString(-1293182294);

        public static void SaveStringGroups(string[] values) {
            // An empty array returns before any database call, so no empty command list is ever
            // executed.
            if (values.Length == 0) return;
            // Builds one command per value. Each command uses the same command text and one named
            // parameter, and that parameter name is the same lookup used for the report id field
            // in BuildReportFields.
            var commands = new Tuple<string, FSharpList<Tuple<string, object>>>[values.Length];
            for (int i = 0; i < commands.Length; i++) {
                commands[i] = new Tuple<string, FSharpList<Tuple<string, object>>>(
                    ResourceDecoder.LookupString(-1293181780),
                    FSharpList<Tuple<string, object>>.Cons(
                        new Tuple<string, object>(ResourceDecoder.LookupString(-1293246294), values[i]),
                        FSharpList<Tuple<string, object>>.Empty));
            }
            // All commands go to the database in one executeMany call, as an F# list built from
            // the array.
            Database.executeMany(ArrayModule.ToList(commands));
        }

        /// <summary>
        /// Compares the status by exact, case-sensitive equality. A match with the first looked-up
        /// string gives 2, a match with the second gives 1, and any other value gives 0.
        /// </summary>
        public static int MapStatusCode(String status) {
            if (String.Equals(status, ResourceDecoder.LookupString(-1293181940)))
                return 2;
            else if (String.Equals(status, ResourceDecoder.LookupString(-1293181826)))
                return 1;
            else return 0;
        }

        /// <summary>
        /// SaveReports uses this looked-up text as the command text for every report row.
        /// </summary>
        internal static string GetReportGroupName() => ResourceDecoder.LookupString(-1293181870);

        // ── Per-row serialisation helper ──

        internal static FSharpList<Tuple<string, object>> BuildReportFields(string savedAt, global::Renvato.ApiTypes.CrashReport report) =>
            ListModule.OfArray(new[] {
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293246294), report.id),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188665), report.kind),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188813), report.eventTimestamp),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188827), report.sourceEventId),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188834), report.channel),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188855), (long)report.recordId),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188743), report.processName),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188756), report.processPath),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188797), report.processVersion),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188939), report.exceptionCode),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188946), report.faultOffset),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188963), report.bugcheckCode),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188879), SerializeStrings(report.bugcheckParams)),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188885), report.werReportId),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188898), report.blamedModuleName),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293189066), report.blamedModulePath),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293189074), report.blamedModuleVersion),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293189115), report.blamedModuleDebugId),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293189024), report.blamedModuleTimestamp),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293189027), report.blameKind),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188174), report.blameClass),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188192), report.rootCauseType),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188203), report.rootCause),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188214), SerializeCrashFrames(report.frames)),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188108), report.hasDump ? 1 : 0),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188121), report.dumpPath),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188137), report.dumpSize),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188153), report.decodeStatus),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188293), report.@managed ? 1 : 0),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188310), report.osBuild),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188331), report.uptimeSeconds),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188338), report.dumpType),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188226), report.xml),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188251), report.matchedDriverHash),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188286), report.hostedService),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188425), report.hostedServiceDisplayName),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188457), report.packageFullName),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293188466), report.packageRelativeAppId),
                new Tuple<string, object>(ResourceDecoder.LookupString(-1293212528), savedAt)
            });

        /// <summary>
        /// An empty array returns before the timestamp is taken or the database is touched.
        /// </summary>
        public static void SaveReports(global::Renvato.ApiTypes.CrashReport[] reports) {
            if (reports.Length == 0) return;
            // The UTC time is taken once and formatted with the invariant culture, so every row
            // saved in one call gets the same savedAt text whatever the machine's locale.
            var savedAt = DateTime.UtcNow.ToString(ResourceDecoder.LookupString(-1293243366), CultureInfo.InvariantCulture);
            var commands = new Tuple<string, FSharpList<Tuple<string, object>>>[reports.Length];
            // Each report becomes one command: the shared command text plus 39 named parameters,
            // which are the 38 report fields followed by savedAt.
            for (int i = 0; i < commands.Length; i++) { var report = reports[i]; commands[i] = new Tuple<string, FSharpList<Tuple<string, object>>>(GetReportGroupName(), BuildReportFields(savedAt, report)); }
            // Passes all report commands to the database in one call.
            Database.executeMany(ArrayModule.ToList(commands));
        }

        /// <summary>
        /// Wraps ReadCrashReport as a reusable F# function value. Instance is the single shared
        /// object, and it holds no state.
        /// </summary>
        [Serializable]
        internal sealed class CrashReportRowReader : FSharpFunc<object[], global::Renvato.ApiTypes.CrashReport> {
            internal static readonly CrashReportRowReader Instance = new CrashReportRowReader();
            internal CrashReportRowReader() { }
            public override global::Renvato.ApiTypes.CrashReport Invoke(object[] row) => ReadCrashReport(row);
        }

        /// <summary>
        /// Has the same row-to-report mapping as CrashReportRowReader, exposed as a separate
        /// singleton function value.
        /// </summary>
        [Serializable]
        internal sealed class CrashReportRowMapper : FSharpFunc<object[], global::Renvato.ApiTypes.CrashReport> {
            internal static readonly CrashReportRowMapper Instance = new CrashReportRowMapper();
            internal CrashReportRowMapper() { }
            public override global::Renvato.ApiTypes.CrashReport Invoke(object[] row) => ReadCrashReport(row);
        }

        /// <summary>
        /// Accepts every row regardless of its contents, for callers that need a row predicate but
        /// no filtering.
        /// </summary>
        [Serializable]
        internal sealed class AlwaysTrueFilter : FSharpFunc<object[], bool> {
            internal static readonly AlwaysTrueFilter Instance = new AlwaysTrueFilter();
            internal AlwaysTrueFilter() { }
            public override bool Invoke(object[] row) => true;
        }

        /// <summary>
        /// Reads only column 0 of a row as an optional timestamp.
        /// </summary>
        [Serializable]
        internal sealed class OptionalDateParser : FSharpFunc<object[], FSharpOption<DateTime>> {
            internal static readonly OptionalDateParser Instance = new OptionalDateParser();
            internal OptionalDateParser() { }
            public override FSharpOption<DateTime> Invoke(object[] row) {
                // A DBNull column means no date, so None is returned instead of a parse attempt.
                if (row[0] is DBNull) return FSharpOption<DateTime>.None;
                var text = (string)row[0];
                // AssumeUniversal treats text without an offset as UTC, and AdjustToUniversal
                // keeps the result in UTC with Kind Utc. Text that does not parse throws a
                // FormatException, which is not caught here.
                return FSharpOption<DateTime>.Some(DateTime.Parse(text, CultureInfo.InvariantCulture,
                    DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal));
            }
        }

        /// <summary>
        /// Another singleton F# function value that delegates to ReadCrashReport, with the same
        /// failure behaviour as the other row readers.
        /// </summary>
        [Serializable]
        internal sealed class CrashReportRowLoader : FSharpFunc<object[], global::Renvato.ApiTypes.CrashReport> {
            internal static readonly CrashReportRowLoader Instance = new CrashReportRowLoader();
            internal CrashReportRowLoader() { }
            public override global::Renvato.ApiTypes.CrashReport Invoke(object[] row) => ReadCrashReport(row);
        }
    }
}
