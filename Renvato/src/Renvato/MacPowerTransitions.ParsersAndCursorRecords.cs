/*
 * Parses power-event text lines and JSON log entries into records that carry lowercase SHA-256 hex
 * fingerprints, and defines the ordering, equality and hashing for those records and for cursor
 * checkpoints. ParsePmsetLine turns one line into a PmsetRecord stamped with a time supplied by
 * the caller, while ParseUnifiedJson turns a JSON array into UnifiedRecords, returning an error
 * for the whole batch if any element is malformed. ComparePmsetRecords and ComparePmsetRecordsWith
 * rank records field by field, and the first difference decides. ExtractResponseOutput reduces a
 * command result to its standard output, and BoundedProcessRunner defers each command run into an
 * async workflow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class MacPowerTransitions
    {
        /// <summary>
        /// Compares timestamp, then description, then eventKind, then source2, then detail, and
        /// returns the first nonzero result. For example, if two records share a timestamp and have
        /// descriptions "a" and "b", the result is negative whatever the later fields hold. String
        /// fields are compared ordinally, so the order is case-sensitive and does not depend on
        /// culture.
        /// </summary>
        internal static int ComparePmsetRecords(PmsetRecord a, PmsetRecord b, Unit unit)
        {
            var result = LanguagePrimitives.GenericComparisonWithComparer(LanguagePrimitives.GenericComparer, a.timestamp, b.timestamp);
            if (result != 0) return result;
            result = string.CompareOrdinal(a.description, b.description);
            if (result != 0) return result;
            result = LanguagePrimitives.GenericComparisonWithComparer(LanguagePrimitives.GenericComparer, a.eventKind, b.eventKind);
            if (result != 0) return result;
            result = string.CompareOrdinal(a.source2, b.source2);
            if (result != 0) return result;
            return string.CompareOrdinal(a.detail, b.detail);
        }

        /// <summary>
        /// Uses the same field order as ComparePmsetRecords, but only timestamp and eventKind go
        /// through the supplied comparer; the three string fields stay ordinal whichever comparer
        /// is passed.
        /// </summary>
        internal static int ComparePmsetRecordsWith(IComparer comparer, PmsetRecord a, PmsetRecord b, Unit unit)
        {
            var result = LanguagePrimitives.GenericComparisonWithComparer(comparer, a.timestamp, b.timestamp);
            if (result != 0) return result;
            result = string.CompareOrdinal(a.description, b.description);
            if (result != 0) return result;
            result = LanguagePrimitives.GenericComparisonWithComparer(comparer, a.eventKind, b.eventKind);
            if (result != 0) return result;
            result = string.CompareOrdinal(a.source2, b.source2);
            if (result != 0) return result;
            return string.CompareOrdinal(a.detail, b.detail);
        }

        /// <summary>
        /// The record's timestamp is the supplied now, not a time read from the line, so now must
        /// be Some. A line that matches the pattern always yields Some, even when no event kind is
        /// recognised.
        /// </summary>
        internal static FSharpOption<PmsetRecord> ParsePmsetLine(string line, FSharpOption<DateTimeOffset> now, Unit unit)
        {
            var timestamp = now.Value;
            // Skips a fixed 25-character prefix and then any leading whitespace, so the line must
            // be at least 25 characters long for Substring to succeed.
            var body = line.Substring(25).TrimStart();

            var m = Regex.Match(body, ResourceDecoder.LookupString(-1293377949));
            // A body that does not match gives None, so such lines produce no record at all.
            if (!m.Success) return null;

            // The pattern's two named groups split the body into the kind text and the remainder
            // that the checks below inspect.
            var kindText = m.Groups[ResourceDecoder.LookupString(-1293214983)].Value;
            var rest = m.Groups[ResourceDecoder.LookupString(-1293214951)].Value;

            FSharpOption<PmsetEventKind> kind;
            // A sleep kind needs an exact kind-text match plus a case-insensitive substring in the
            // remainder. A third substring then picks which of two reason strings the sleep
            // carries.
            if (string.Equals(kindText, ResourceDecoder.LookupString(-1293385308)) &&
                rest.Contains(ResourceDecoder.LookupString(-1293385328), StringComparison.OrdinalIgnoreCase))
            {
                var sleepReason = rest.Contains(ResourceDecoder.LookupString(-1293385329), StringComparison.OrdinalIgnoreCase)
                    ? ResourceDecoder.LookupString(-1293385217)
                    : ResourceDecoder.LookupString(-1293385233);
                kind = FSharpOption<PmsetEventKind>.Some(PmsetEventKind.NewSleep(sleepReason));
            }
            else if (string.Equals(kindText, ResourceDecoder.LookupString(-1293385253)) &&
                     (rest.StartsWith(ResourceDecoder.LookupString(-1293385274), StringComparison.OrdinalIgnoreCase) ||
                      rest.StartsWith(ResourceDecoder.LookupString(-1293385418), StringComparison.OrdinalIgnoreCase)))
            {
                kind = FSharpOption<PmsetEventKind>.Some(PmsetEventKind.WakeCase);
            }
            else
            {
                // Any other line keeps a kind of None but is still returned as a record.
                kind = null;
            }

            // Hashes the whole original line, prefix included, as UTF-8, which gives 64 lowercase
            // hex characters; byte-identical lines get the same fingerprint.
            var fingerprint = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(line))).ToLowerInvariant();

            // The source name is extracted only for wake records, using structural equality
            // against Some(WakeCase); every other record gets an empty source.
            var source = LanguagePrimitives.GenericEquality(kind, FSharpOption<PmsetEventKind>.Some(PmsetEventKind.WakeCase))
                ? ExtractSourceName(rest)
                : string.Empty;

            // The last field is classified from the remainder for every kind, including records
            // whose kind is None.
            return FSharpOption<PmsetRecord>.Some(new PmsetRecord(timestamp, fingerprint, kind, source, ClassifyPowerSource(rest)));
        }

        /// <summary>
        /// The root must be a JSON array, because EnumerateArray throws for any other root kind. An
        /// empty array leaves valid true and returns Ok with an empty array.
        /// </summary>
        internal static FSharpResult<UnifiedRecord[], string> ParseUnifiedJson(JsonDocument document, Unit unit)
        {
            var records = new List<UnifiedRecord>();
            // Any rejected element clears this flag. The loop still walks the remaining elements,
            // but the final result becomes an Error and nothing is returned from the records
            // already collected.
            var valid = true;

            foreach (var element in document.RootElement.EnumerateArray())
            {
                // Non-object elements such as numbers or nested arrays count as malformed.
                if (element.ValueKind != JsonValueKind.Object)
                {
                    valid = false;
                    continue;
                }

                var kindValue = GetStringProperty(ResourceDecoder.LookupString(-1293385427), element);
                var timeValue = GetStringProperty(ResourceDecoder.LookupString(-1293378431), element);
                var messageValue = GetStringProperty(ResourceDecoder.LookupString(-1293385443), element);

                // An element is accepted only when its kind property equals one expected value and
                // both the time and message properties are present as strings.
                if (kindValue != null &&
                    string.Equals(kindValue.Value, ResourceDecoder.LookupString(-1293385360)) &&
                    timeValue != null &&
                    messageValue != null)
                {
                    var timeText = timeValue.Value;
                    var message = messageValue.Value;
                    // A time string that cannot be parsed falls through to the invalid path below,
                    // just like a missing property.
                    var parsed = ParseDateTimeOffset(timeText);
                    if (parsed != null)
                    {
                        // These two properties are optional; when absent they become empty strings
                        // so the identity format below always gets four strings.
                        var firstOption = GetStringProperty(ResourceDecoder.LookupString(-1293385373), element);
                        var first = firstOption == null ? string.Empty : firstOption.Value;
                        var secondOption = GetStringProperty(ResourceDecoder.LookupString(-1293214930), element);
                        var second = secondOption == null ? string.Empty : secondOption.Value;

                        // The identity is built from the raw time text rather than the parsed
                        // value, so two timestamps for the same instant written differently
                        // produce different fingerprints.
                        var identity = PrintfModule.PrintFormatToStringThen<string>(
                            new PrintfFormat<string, Unit, string, string, Tuple<string, string, string, string>>(
                                ResourceDecoder.LookupString(-1293385389),
                                new object[] { timeText, first, second, message },
                                null));
                        var fingerprint = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(identity))).ToLowerInvariant();

                        // The source name is taken from the message text.
                        records.Add(new UnifiedRecord(parsed.Value, fingerprint, ExtractSourceName(message)));
                        continue;
                    }
                }

                valid = false;
            }

            // DistinctBy keeps the first record for each key that RecordKeys produces and drops
            // later duplicates, preserving input order.
            if (valid)
            {
                return FSharpResult<UnifiedRecord[], string>.NewOk(
                    ArrayModule.DistinctBy<UnifiedRecord, Tuple<DateTimeOffset, string>>(RecordKeys.Instance, records.ToArray()));
            }
            return FSharpResult<UnifiedRecord[], string>.NewError(ResourceDecoder.LookupString(-1293377985));
        }

        /// <summary>
        /// Returns standard output only when the result is Ok and the exit code is 0. An Error and
        /// a nonzero exit both collapse to an empty string, which callers cannot tell apart from
        /// empty output.
        /// </summary>
        internal static string ExtractResponseOutput<TError>(FSharpResult<MacPowerCommandResponse, TError> result)
        {
            if (result.IsOk && result.ResultValue.ExitCodeValue == 0)
            {
                return result.ResultValue.StandardOutputValue;
            }
            return string.Empty;
        }

        [Serializable]
        public sealed class BoundedProcessRunner : IMacPowerCommandRunner
        {
            internal TimeSpan timeout;

            internal int maxOutputBytes;

            /// <summary>
            /// Delay means calling Run starts no work. The run begins when the returned async is
            /// started, and starting it again repeats the run; the starter receives this instance
            /// along with the file name and arguments.
            /// </summary>
            FSharpAsync<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>
            IMacPowerCommandRunner.Run(string fileName, string[] arguments) =>
                ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>>(
                    new ProcessRunAsyncStarter(this, fileName, arguments));
        }

        /// <summary>
        /// Immutable holder for an index, a timestamp, a label and a power transition. Two
        /// candidates are equal only when all four fields are equal.
        /// </summary>
        [Serializable]
        internal sealed class Candidate : IEquatable<Candidate>, IStructuralEquatable
        {
            internal int RawIndex;

            internal DateTimeOffset RawTimestamp;

            internal string RawLabel;

            internal BraveBex.PowerTransition RawTransition;

            internal Candidate(int index, DateTimeOffset timestamp, string label,
                BraveBex.PowerTransition transition)
            {
                RawIndex = index;
                RawTimestamp = timestamp;
                RawLabel = label;
                RawTransition = transition;
            }

            internal int Index => RawIndex;

            internal DateTimeOffset Timestamp => RawTimestamp;

            internal string Label => RawLabel;

            internal BraveBex.PowerTransition Transition => RawTransition;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<Candidate, string>, Unit, string, string, Candidate>(
                        ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int GetHashCode(IEqualityComparer comparer)
            {
                var hash = 0;
                // Each step adds the field's hash to a shifted mix of the running value plus a
                // fixed constant, in the order transition, label, timestamp, index. The label uses
                // string.GetHashCode rather than the comparer, so on .NET Core the value differs
                // between processes and must not be persisted.
                hash = -1640531527 + (RawTransition.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + ((RawLabel == null ? 0 : RawLabel.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comparer, RawTimestamp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (RawIndex + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            internal bool EqualsWithComparer(Candidate other, IEqualityComparer comparer)
            {
                // A null candidate is never equal; the label uses ordinal string equality.
                if (other == null) return false;
                return RawIndex == other.RawIndex &&
                       LanguagePrimitives.GenericEqualityWithComparer(comparer, RawTimestamp, other.RawTimestamp) &&
                       string.Equals(RawLabel, other.RawLabel) &&
                       RawTransition.Equals(other.RawTransition, comparer);
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                // An object of any other type, or null, yields false rather than throwing.
                var other = obj as Candidate;
                return other != null && EqualsWithComparer(other, comparer);
            }

            public bool Equals(Candidate other)
            {
                if (other == null) return false;
                return RawIndex == other.RawIndex &&
                       LanguagePrimitives.GenericEqualityER(RawTimestamp, other.RawTimestamp) &&
                       string.Equals(RawLabel, other.RawLabel) &&
                       RawTransition.Equals(other.RawTransition);
            }

            public sealed override bool Equals(object obj)
            {
                var other = obj as Candidate;
                return other != null && Equals(other);
            }
        }

        /// <summary>
        /// Immutable cursor position made of a kind, a timestamp and a label. Checkpoints order by
        /// kind, then timestamp, then ordinal label.
        /// </summary>
        [Serializable]
        internal sealed class CursorCheckpoint : IEquatable<CursorCheckpoint>, IStructuralEquatable,
            IComparable<CursorCheckpoint>, IComparable, IStructuralComparable
        {
            internal CursorKind RawKind;

            internal DateTimeOffset RawTimestamp;

            internal string RawLabel;

            internal CursorCheckpoint(CursorKind kind, DateTimeOffset timestamp, string label)
            {
                RawKind = kind;
                RawTimestamp = timestamp;
                RawLabel = label;
            }

            internal CursorKind Kind => RawKind;

            internal DateTimeOffset Timestamp => RawTimestamp;

            internal string Label => RawLabel;

            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<CursorCheckpoint, string>, Unit, string, string, CursorCheckpoint>(
                        ResourceDecoder.LookupString(-1293266506))).Invoke(this);
            }

            public int CompareTo(CursorCheckpoint other)
            {
                // Any instance sorts after null, because comparing against null returns 1.
                if (other == null) return 1;
                var result = RawKind.CompareTo(other.RawKind, LanguagePrimitives.GenericComparer);
                if (result != 0) return result;
                result = LanguagePrimitives.GenericComparisonWithComparer(LanguagePrimitives.GenericComparer, RawTimestamp, other.RawTimestamp);
                if (result != 0) return result;
                return string.CompareOrdinal(RawLabel, other.RawLabel);
            }

            public int CompareTo(object obj)
            {
                // The cast throws InvalidCastException for an object that is not a
                // CursorCheckpoint; null reaches the typed overload and gives 1.
                return CompareTo((CursorCheckpoint)obj);
            }

            public int CompareTo(object obj, IComparer comparer)
            {
                var other = (CursorCheckpoint)obj;
                if (other == null) return 1;
                // The supplied comparer governs kind and timestamp only; the label stays ordinal.
                var result = RawKind.CompareTo(other.RawKind, comparer);
                if (result != 0) return result;
                result = LanguagePrimitives.GenericComparisonWithComparer(comparer, RawTimestamp, other.RawTimestamp);
                if (result != 0) return result;
                return string.CompareOrdinal(RawLabel, other.RawLabel);
            }

            public int GetHashCode(IEqualityComparer comparer)
            {
                var hash = 0;
                // Hashing uses the same three fields as equality, so equal checkpoints hash alike.
                // The label part again relies on the per-process string hash.
                hash = -1640531527 + ((RawLabel == null ? 0 : RawLabel.GetHashCode()) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (LanguagePrimitives.GenericHashWithComparer(comparer, RawTimestamp) + ((hash << 6) + (hash >> 2)));
                hash = -1640531527 + (RawKind.GetHashCode(comparer) + ((hash << 6) + (hash >> 2)));
                return hash;
            }

            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            internal bool EqualsWithComparer(CursorCheckpoint other, IEqualityComparer comparer)
            {
                if (other == null) return false;
                return RawKind.EqualsStructural(other.RawKind, comparer) &&
                       LanguagePrimitives.GenericEqualityWithComparer(comparer, RawTimestamp, other.RawTimestamp) &&
                       string.Equals(RawLabel, other.RawLabel);
            }

            public bool Equals(object obj, IEqualityComparer comparer)
            {
                var other = obj as CursorCheckpoint;
                return other != null && EqualsWithComparer(other, comparer);
            }

            public bool Equals(CursorCheckpoint other)
            {
                if (other == null) return false;
                return RawKind.Equals(other.RawKind) &&
                       LanguagePrimitives.GenericEqualityER(RawTimestamp, other.RawTimestamp) &&
                       string.Equals(RawLabel, other.RawLabel);
            }

            public sealed override bool Equals(object obj)
            {
                var other = obj as CursorCheckpoint;
                return other != null && Equals(other);
            }
        }

        [Serializable]
        internal abstract partial class CursorInput : IEquatable<CursorInput>, IStructuralEquatable,
            IComparable<CursorInput>, IComparable, IStructuralComparable
        {
            /// <summary>
            /// Missing and Invalid are single shared instances created when the type initialises,
            /// so callers reuse them instead of allocating new ones.
            /// </summary>
            internal static readonly CursorInput Missing = new CursorInput._Missing();

            internal static readonly CursorInput Invalid = new CursorInput._Invalid();

            /// <summary>
            /// The internal constructor lets only types inside this assembly derive from
            /// CursorInput.
            /// </summary>
            internal CursorInput()
            {
            }
        }
    }
}
