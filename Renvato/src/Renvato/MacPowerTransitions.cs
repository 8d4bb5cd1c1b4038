/*
 * Turns the text output of macOS power-log commands into time-ordered power-transition records and
 * per-source status entries for a paged collection request. Command output is split into lines and
 * parsed into timestamped records or transitions, which are merged with a separately parsed wake
 * timestamp, dropping near-duplicate wakes, then de-duplicated and sorted. Command outcomes,
 * whether a response with an exit code or a failure, become status entries. Paging uses opaque
 * cursors encoded as unpadded URL-safe Base64 and matched against parsed records. The public
 * collector builds a delayed async workflow from the current time, a local-time resolver, a
 * command runner and the request.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;

namespace Renvato;

[global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Module))]
public static partial class MacPowerTransitions
{
    /// <summary>
    /// Kills the process together with its descendants; any exception from the kill is swallowed,
    /// so cleanup paths can call this without their own guard.
    /// </summary>
    internal static void KillProcessTree(Process process)
    {
        try
        {
            process.Kill(true);
        }
        catch (Exception)
        {
        }
    }

    [global::Microsoft.FSharp.Core.CompilationMappingAttribute((global::Microsoft.FSharp.Core.SourceConstructFlags.Value))]
    public static global::Renvato.MacPowerTransitions.IMacPowerCommandRunner CommandRunner
    {
        // Each read returns whatever MacPowerServices.PowerCommandRunner holds at that moment;
        // nothing is cached here.
        get
        {
            return MacPowerServices.PowerCommandRunner;
        }
    }

    /// <summary>
    /// Hashes the UTF-8 bytes and renders the 32-byte digest as 64 lower-case hex characters, so
    /// equal text gives an equal, stable identifier.
    /// </summary>
    internal static string ComputeSha256Hex(string text)
    {
        return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
    }

    /// <summary>
    /// Converts standard Base64 to the URL-safe form without padding, e.g. bytes FB FF give "+/8=",
    /// which becomes "-_8".
    /// </summary>
    internal static string ToBase64Url(byte[] bytes)
    {
        return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
    }

    /// <summary>
    /// Picks one of two labels by the kind's tag (tag 1 versus any other), formats label, Unix
    /// milliseconds and detail through the format string, then applies the same URL-safe, unpadded
    /// Base64 transform as ToBase64Url.
    /// </summary>
    internal static string EncodeCursor<T>(global::Renvato.MacPowerTransitions.CursorKind kind, DateTimeOffset at, T detail)
    {
        string label = kind.Tag == 1 ? ResourceDecoder.LookupString(-1293378191) : ResourceDecoder.LookupString(-1293247045);
        // Milliseconds are written with the invariant culture so the cursor text does not vary
        // with locale, e.g. 1970-01-01T00:00:01Z becomes "1000".
        string text = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, T>>(ResourceDecoder.LookupString(-1293378183), new object[] { label, at.ToUnixTimeMilliseconds().ToString(CultureInfo.InvariantCulture), detail }, null));
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
    }

    /// <summary>
    /// Checks the request's filters once, up front, and captures the request, a fixed set of three
    /// reserved strings and the resulting invalid flag in the returned decoder function.
    /// </summary>
    internal static FSharpFunc<string, global::Renvato.MacPowerTransitions.CursorInput> CreateCursorDecoder(global::Renvato.CollectionTypes.PowerTransitionCollectRequest request)
    {
        FSharpSet<string> reserved = new FSharpSet<string>(FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293378665), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293378683), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293378590), FSharpList<string>.Empty))));
        bool invalidFilters;
        // A null filter array or more than 16 entries marks the request invalid without inspecting
        // any entries; exactly 16 entries is still accepted.
        if (request.filters == null || request.filters.Length > 16)
        {
            invalidFilters = true;
        }
        else
        {
            Tuple<string, string>[] filters = request.filters ?? throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
            bool found = false;
            // Stops at the first bad pair: a key that is null, empty or longer than 64 characters,
            // or a value that is null, empty or longer than 112 characters.
            for (int index = 0; index < filters.Length && !found; index++)
            {
                Tuple<string, string> filter = filters[index];
                string key = filter.Item1;
                string value = filter.Item2;
                found = key == null || key.Length == 0 || key.Length > 64 || value == null || value.Length == 0 || value.Length > 112;
            }
            invalidFilters = found;
        }
        bool invalid = invalidFilters;
        return new global::Renvato.MacPowerTransitions.CursorDecoder(request, reserved, invalid);
    }

    internal static global::Renvato.CollectionTypes.PowerTransitionSourceStatus CreateSourceStatus(string source, string state, FSharpOption<string> detail, bool complete, string[] reasons)
    {
        return new global::Renvato.CollectionTypes.PowerTransitionSourceStatus(source, state, detail, complete, reasons);
    }

    /// <summary>
    /// Maps a command outcome to a status entry; every branch passes no detail and complete set to
    /// false, and they differ only in the state and reason strings.
    /// </summary>
    internal static global::Renvato.CollectionTypes.PowerTransitionSourceStatus BuildSourceStatus(string source, FSharpResult<global::Renvato.MacPowerTransitions.MacPowerCommandResponse, global::Renvato.MacPowerTransitions.MacPowerCommandFailure> result)
    {
        // Tag 0 is the success case, holding a response with an exit code and standard error.
        if (result.Tag == 0)
        {
            global::Renvato.MacPowerTransitions.MacPowerCommandResponse response = result.ResultValue;
            // A nonzero exit whose standard error contains a specific marker, compared
            // case-insensitively, gets its own state and reason; this must be tested before the
            // generic nonzero branch, which would otherwise catch it.
            if (response.ExitCodeValue != 0 && response.StandardErrorValue.Contains(ResourceDecoder.LookupString(-1293378319), StringComparison.OrdinalIgnoreCase))
            {
                return new global::Renvato.CollectionTypes.PowerTransitionSourceStatus(source, ResourceDecoder.LookupString(-1293196896), null, false, new[] { ResourceDecoder.LookupString(-1293378543) });
            }
            response = result.ResultValue;
            // Exit code 0 yields a state with an empty reasons array.
            if (response.ExitCodeValue == 0)
            {
                return new global::Renvato.CollectionTypes.PowerTransitionSourceStatus(source, ResourceDecoder.LookupString(-1293196382), null, false, Array.Empty<string>());
            }
            return new global::Renvato.CollectionTypes.PowerTransitionSourceStatus(source, ResourceDecoder.LookupString(-1293196832), null, false, new[] { ResourceDecoder.LookupString(-1293378447) });
        }
        global::Renvato.MacPowerTransitions.MacPowerCommandFailure failure = result.ErrorValue;
        // Each failure shares one state but carries its own reason: output limit exceeded, start
        // failure, and any other failure.
        switch (failure)
        {
            case global::Renvato.MacPowerTransitions.MacPowerCommandFailure._OutputLimitExceeded:
                return new global::Renvato.CollectionTypes.PowerTransitionSourceStatus(source, ResourceDecoder.LookupString(-1293196832), null, false, new[] { ResourceDecoder.LookupString(-1293378337) });
            case global::Renvato.MacPowerTransitions.MacPowerCommandFailure.StartFailed:
                return new global::Renvato.CollectionTypes.PowerTransitionSourceStatus(source, ResourceDecoder.LookupString(-1293196832), null, false, new[] { ResourceDecoder.LookupString(-1293378502) });
            default:
                return new global::Renvato.CollectionTypes.PowerTransitionSourceStatus(source, ResourceDecoder.LookupString(-1293196832), null, false, new[] { ResourceDecoder.LookupString(-1293378331) });
        }
    }

    /// <summary>
    /// Lines of 24 characters or fewer return None without parsing; characters past the first 25
    /// are ignored.
    /// </summary>
    internal static FSharpOption<DateTimeOffset> ParsePmsetTimestamp(string line)
    {
        if (line.Length < 25)
        {
            return null;
        }
        string prefix = line.Substring(0, 25);
        // Keeps the first 20 characters and inserts a separator after the third character of the
        // five-character tail at positions 20 to 24, so the result fits the exact format used
        // below.
        string normalized = prefix.Substring(0, 20) + prefix.Substring(20, 5).Insert(3, ResourceDecoder.LookupString(-1293204268));
        if (DateTimeOffset.TryParseExact(normalized, ResourceDecoder.LookupString(-1293378454), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTimeOffset parsed))
        {
            return FSharpOption<DateTimeOffset>.Some(parsed);
        }
        return null;
    }

    /// <summary>
    /// Two case-insensitive substring tests, the first winning; text matching neither returns an
    /// empty string.
    /// </summary>
    internal static string ClassifyPowerSource(string text)
    {
        if (text.Contains(ResourceDecoder.LookupString(-1293378492), StringComparison.OrdinalIgnoreCase))
        {
            return ResourceDecoder.LookupString(-1293189326);
        }
        if (text.Contains(ResourceDecoder.LookupString(-1293377609), StringComparison.OrdinalIgnoreCase))
        {
            return ResourceDecoder.LookupString(-1293264079);
        }
        return string.Empty;
    }

    /// <summary>
    /// Reduces a raw name to its first token, e.g. "  foo(123): " trims, drops the trailing colon
    /// and splits on '/', '(', '[' and space to give "foo".
    /// </summary>
    internal static string NormalizeProcessName(string name)
    {
        FSharpOption<string> head = ArrayModule.TryHead(name.Trim().TrimEnd(':').Split(new[] { '/', '(', '[', ' ' }, StringSplitOptions.RemoveEmptyEntries));
        string token = head != null ? head.Value : string.Empty;
        // An empty token, one over 32 characters, or one failing the pattern yields an empty
        // string, which callers get as "no name".
        if (token.Length == 0 || token.Length > 32 || !Regex.IsMatch(token, ResourceDecoder.LookupString(-1293377628)))
        {
            return string.Empty;
        }
        // Categories are tested in a fixed order on the lower-cased token and the first match
        // wins, prepending that category's prefix; reordering these checks changes the result for
        // tokens matching more than one.
        string lowered = token.ToLowerInvariant();
        if (lowered.Contains(ResourceDecoder.LookupString(-1293362574)))
        {
            return string.Concat(ResourceDecoder.LookupString(-1293377634), lowered);
        }
        if (Regex.IsMatch(lowered, ResourceDecoder.LookupString(-1293377659)))
        {
            return string.Concat(ResourceDecoder.LookupString(-1293377537), lowered);
        }
        if (Regex.IsMatch(lowered, ResourceDecoder.LookupString(-1293377560)) || string.Equals(lowered, ResourceDecoder.LookupString(-1293263910)))
        {
            return string.Concat(ResourceDecoder.LookupString(-1293377574), lowered);
        }
        // Matches either the pattern or exact membership in a set of four names.
        if (Regex.IsMatch(lowered, ResourceDecoder.LookupString(-1293377595)) || SetModule.Contains(lowered, new FSharpSet<string>(FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293362588), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293362606), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293362600), FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293362617), FSharpList<string>.Empty)))))))
        {
            return string.Concat(ResourceDecoder.LookupString(-1293377730), lowered);
        }
        return string.Empty;
    }

    /// <summary>
    /// Both patterns are run, but the quoted form takes priority; either way the same named group
    /// is passed through NormalizeProcessName, so a match can still return an empty string.
    /// </summary>
    internal static string ExtractSourceName(string line)
    {
        Match quoted = Regex.Match(line, ResourceDecoder.LookupString(-1293377752));
        Match plain = Regex.Match(line, ResourceDecoder.LookupString(-1293377690));
        if (quoted.Success)
        {
            return NormalizeProcessName(quoted.Groups[ResourceDecoder.LookupString(-1293244799)].Value);
        }
        if (plain.Success)
        {
            return NormalizeProcessName(plain.Groups[ResourceDecoder.LookupString(-1293244799)].Value);
        }
        return string.Empty;
    }

    /// <summary>
    /// Splitting on both CR and LF with empty entries removed means CRLF output yields no blank
    /// lines; unparsed lines are dropped, and records sharing a (time, string) key keep only the
    /// first occurrence.
    /// </summary>
    internal static global::Renvato.MacPowerTransitions.PmsetRecord[] ParsePmsetRecords(string output)
    {
        return ArrayModule.DistinctBy<global::Renvato.MacPowerTransitions.PmsetRecord, Tuple<DateTimeOffset, string>>(global::Renvato.MacPowerTransitions.PmsetRecordKeySelector.Instance, ArrayModule.Choose<string, global::Renvato.MacPowerTransitions.PmsetRecord>(global::Renvato.MacPowerTransitions.PmsetLineParser.Instance, output.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)));
    }

    /// <summary>
    /// Starts from an empty transition and fills fixed default quality, completeness, metric and
    /// platform values with DetailRank 0; callers such as MergeTransitions overwrite some of these
    /// afterwards.
    /// </summary>
    internal static BraveBex.PowerTransition CreatePowerTransition(string action, string fromState, string toState, DateTimeOffset startedAt, string provider, string recordId)
    {
        BraveBex.PowerTransition transition = BraveBex.PowerTransitionModule.empty();
        // The identity joins provider and record id with a separator, so the same provider and id
        // always give the same identity.
        transition.SourceIdentity = string.Concat(provider, ResourceDecoder.LookupString(-1293204268), recordId);
        transition.Action = action;
        transition.FromState = fromState;
        transition.ToState = toState;
        transition.StartedAtUnixMs = FSharpValueOption<long>.NewValueSome(startedAt.ToUnixTimeMilliseconds());
        transition.HeadlineMetric = ResourceDecoder.LookupString(-1293252508);
        transition.Quality = ResourceDecoder.LookupString(-1293197878);
        transition.Completeness = ResourceDecoder.LookupString(-1293197867);
        transition.SourcePlatform = ResourceDecoder.LookupString(-1293415620);
        transition.SourceProvider = provider;
        transition.SourceRecordId = recordId;
        transition.DetailRank = 0;
        return transition;
    }

    /// <summary>
    /// The collector appends to the list and shares a mutable slot holding an (index, record) pair
    /// across iterations, starting empty, so results depend on the order of the input records.
    /// </summary>
    internal static global::Renvato.MacPowerTransitions.Candidate[] BuildCandidates(global::Renvato.MacPowerTransitions.PmsetRecord[] records)
    {
        List<global::Renvato.MacPowerTransitions.Candidate> candidates = new List<global::Renvato.MacPowerTransitions.Candidate>();
        FSharpRef<FSharpOption<Tuple<int, global::Renvato.MacPowerTransitions.PmsetRecord>>> pending = new(null);
        ArrayModule.IterateIndexed(new global::Renvato.MacPowerTransitions.CandidateCollector(candidates, pending), records);
        return candidates.ToArray();
    }

    /// <summary>
    /// Searches the whole text for the first match; no match, or a seconds group that does not
    /// parse, returns None.
    /// </summary>
    internal static FSharpOption<DateTimeOffset> ParseUnixTimestamp(string line)
    {
        Match match = Regex.Match(line, ResourceDecoder.LookupString(-1293377868));
        if (match.Success)
        {
        }
        else
        {
            return null;
        }
        // NumberStyles.None accepts digits only, so a sign, spaces or separators make the parse
        // fail.
        if (long.TryParse(match.Groups[ResourceDecoder.LookupString(-1293377801)].Value, NumberStyles.None, CultureInfo.InvariantCulture, out long seconds))
        {
            long fraction;
            // A missing or unparsable fraction group counts as zero.
            if (long.TryParse(match.Groups[ResourceDecoder.LookupString(-1293377795)].Value, NumberStyles.None, CultureInfo.InvariantCulture, out long parsedFraction))
            {
                fraction = parsedFraction;
            }
            else
            {
                fraction = 0L;
            }
            long micros = fraction;
            DateTimeOffset baseTime = DateTimeOffset.FromUnixTimeSeconds(seconds);
            // The fraction is taken as microseconds, 10 ticks each, e.g. seconds 100 and fraction
            // 250000 give 100 s plus 2,500,000 ticks, which is 100.25 s.
            return FSharpOption<DateTimeOffset>.Some(baseTime.AddTicks(micros * 10L));
        }
        return null;
    }

    /// <summary>
    /// Interprets a wall-clock time in the given zone; clearing the kind makes the zone rules treat
    /// it as local to that zone and not as UTC or machine-local time.
    /// </summary>
    internal static FSharpOption<DateTimeOffset> ToLocalDateTimeOffset(TimeZoneInfo zone, DateTime time)
    {
        DateTime unspecified = DateTime.SpecifyKind(time, DateTimeKind.Unspecified);
        // A time skipped by a forward clock change has no offset, so None is returned.
        if (zone.IsInvalidTime(unspecified))
        {
            return null;
        }
        TimeSpan offset;
        // For a repeated hour, first searches the ambiguous offsets with a matcher built from the
        // zone's base offset; if that finds nothing, the smallest offset is used, e.g. -5h over
        // -4h.
        if (zone.IsAmbiguousTime(unspecified))
        {
            TimeSpan[] offsets = zone.GetAmbiguousTimeOffsets(unspecified);
            TimeSpan baseOffset = zone.BaseUtcOffset;
            FSharpOption<TimeSpan> standard = ArrayModule.TryFind(new global::Renvato.MacPowerTransitions.OffsetMatcher(baseOffset), offsets);
            if (standard == null)
            {
                TimeSpan[] candidates = zone.GetAmbiguousTimeOffsets(unspecified) ?? throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135));
                if (candidates.Length == 0)
                {
                    throw new ArgumentException(LanguagePrimitives.ErrorStrings.InputArrayEmptyString, ResourceDecoder.LookupString(-1293248135));
                }
                TimeSpan smallest = candidates[0];
                for (int index = 1; index < candidates.Length; index++)
                {
                    TimeSpan candidate = candidates[index];
                    if (LanguagePrimitives.HashCompare.GenericLessThanIntrinsic(candidate, smallest))
                    {
                        smallest = candidate;
                    }
                }
                offset = smallest;
            }
            else
            {
                offset = standard.Value;
            }
        }
        else
        {
            // Unambiguous times take the zone's single offset for that moment.
            offset = zone.GetUtcOffset(unspecified);
        }
        TimeSpan resolvedOffset = offset;
        return FSharpOption<DateTimeOffset>.Some(new DateTimeOffset(unspecified, resolvedOffset));
    }

    /// <summary>
    /// The line parser shares a previous-timestamp slot, starting empty, and a year slot starting
    /// at now's year across lines, so lines must be fed in output order; lines it rejects are
    /// dropped.
    /// </summary>
    internal static Tuple<DateTimeOffset, string, BraveBex.PowerTransition>[] ParseTransitionLines(DateTimeOffset now, FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> toLocal, string output)
    {
        FSharpRef<FSharpOption<DateTime>> previous = new(null);
        FSharpRef<int> year = new(now.Year);
        return ArrayModule.Choose(new global::Renvato.MacPowerTransitions.PowerLogLineParser(now, toLocal, previous, year), output.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
    }

    /// <summary>
    /// Adds an optional wake entry from a separate command's output to the transitions parsed from
    /// the main output.
    /// </summary>
    internal static Tuple<DateTimeOffset, string, BraveBex.PowerTransition>[] MergeTransitions(DateTimeOffset now, FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> toLocal, string wakeOutput, string output)
    {
        FSharpOption<DateTimeOffset> wakeTime = ParseUnixTimestamp(wakeOutput);
        List<Tuple<DateTimeOffset, string, BraveBex.PowerTransition>> merged = new List<Tuple<DateTimeOffset, string, BraveBex.PowerTransition>>();
        if (wakeTime != null)
        {
            DateTimeOffset wokeAt = wakeTime.Value;
            // The record id is the SHA-256 hex of the entire wake output, so identical output
            // always gives the same id.
            string recordId = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(wakeOutput))).ToLowerInvariant();
            BraveBex.PowerTransition wakeTransition = CreatePowerTransition(ResourceDecoder.LookupString(-1293263940), ResourceDecoder.LookupString(-1293378167), ResourceDecoder.LookupString(-1293378049), wokeAt, ResourceDecoder.LookupString(-1293377816), recordId);
            // The wake entry overrides the default quality and completeness and gets DetailRank 1.
            wakeTransition.Quality = ResourceDecoder.LookupString(-1293198841);
            wakeTransition.Completeness = ResourceDecoder.LookupString(-1293378242);
            wakeTransition.DetailRank = 1;
            merged.Add(new Tuple<DateTimeOffset, string, BraveBex.PowerTransition>(wokeAt, recordId, wakeTransition));
        }
        foreach (Tuple<DateTimeOffset, string, BraveBex.PowerTransition> item in ParseTransitionLines(now, toLocal, output) ?? throw new ArgumentNullException(ResourceDecoder.LookupString(-1293248135)))
        {
            DateTimeOffset startedAt = item.Item1;
            string key = item.Item2;
            BraveBex.PowerTransition transition = item.Item3;
            // Only parsed transitions whose raw action equals the wake action are checked against
            // the separate wake time.
            if (string.Equals(transition.ActionRaw, ResourceDecoder.LookupString(-1293263940)))
            {
                bool duplicate;
                if (wakeTime != null)
                {
                    TimeSpan distance = wakeTime.Value - startedAt;
                    // Within one second either way counts as the same wake and is skipped, e.g.
                    // 0.8 s apart is dropped while 1.5 s apart is kept.
                    duplicate = Math.Abs(distance.TotalSeconds) <= 1d;
                }
                else
                {
                    duplicate = false;
                }
                if (duplicate)
                {
                    continue;
                }
            }
            merged.Add(new Tuple<DateTimeOffset, string, BraveBex.PowerTransition>(startedAt, key, transition));
        }
        // Entries are de-duplicated on a (time, string) key, keeping the first occurrence, so the
        // wake entry added first wins over a later equal one; the survivors are then sorted on a
        // (time, string) key.
        return ArrayModule.SortBy<Tuple<DateTimeOffset, string, BraveBex.PowerTransition>, Tuple<DateTimeOffset, string>>(global::Renvato.MacPowerTransitions.TimeAndLabelMapper.Instance, ArrayModule.DistinctBy<Tuple<DateTimeOffset, string, BraveBex.PowerTransition>, Tuple<DateTimeOffset, string>>(global::Renvato.MacPowerTransitions.TimeAndLabelSelector.Instance, merged.ToArray()));
    }

    /// <summary>
    /// Returns None when the element is not an object, the property is absent, or its value is not
    /// a JSON string.
    /// </summary>
    internal static FSharpOption<string> GetStringProperty(string name, JsonElement element)
    {
        if (element.ValueKind != JsonValueKind.Object)
        {
            return null;
        }
        if (element.TryGetProperty(name, out JsonElement property) && property.ValueKind == JsonValueKind.String)
        {
            JsonElement stringElement = property;
            string value = stringElement.GetString();
            if (value == null)
            {
                return null;
            }
            return FSharpOption<string>.Some(value);
        }
        return null;
    }

    internal static FSharpOption<DateTimeOffset> ParseDateTimeOffset(string text)
    {
        // The text is rewritten by a pattern replacement before parsing; when the result carries
        // no offset, DateTimeOffset.TryParse assumes the machine's local offset.
        string normalized = Regex.Replace(text, ResourceDecoder.LookupString(-1293377835), ResourceDecoder.LookupString(-1293377997));
        if (DateTimeOffset.TryParse(normalized, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out DateTimeOffset parsed))
        {
            return FSharpOption<DateTimeOffset>.Some(parsed);
        }
        return null;
    }

    /// <summary>
    /// Returns a flag and an optional index: an invalid cursor, or a valid cursor of a kind other
    /// than First2, gives (true, None); any other non-valid cursor gives (false, None).
    /// </summary>
    internal static Tuple<bool, FSharpOption<int>> ValidateCursor<T>(global::Renvato.MacPowerTransitions.CursorInput cursor, Tuple<T, DateTimeOffset, string>[] records)
    {
        if (!(cursor is global::Renvato.MacPowerTransitions.CursorInput.Valid valid))
        {
            if (cursor is global::Renvato.MacPowerTransitions.CursorInput._Invalid)
            {
                return new Tuple<bool, FSharpOption<int>>(true, null);
            }
            return new Tuple<bool, FSharpOption<int>>(false, null);
        }
        global::Renvato.MacPowerTransitions.CursorCheckpoint checkpoint = valid._checkpoint;
        global::Renvato.MacPowerTransitions.CursorKind kind = checkpoint.RawKind;
        global::Renvato.MacPowerTransitions.CursorKind expected = global::Renvato.MacPowerTransitions.CursorKind.First2;
        if (!kind.EqualsStructural(expected, LanguagePrimitives.GenericEqualityComparer))
        {
            return new Tuple<bool, FSharpOption<int>>(true, null);
        }
        checkpoint = valid._checkpoint;
        // Finds the first record matching the checkpoint; the flag is true when no record matches,
        // so the caller can tell a stale cursor from one found at an index.
        FSharpOption<int> index = ArrayModule.TryFindIndex(new global::Renvato.MacPowerTransitions.CheckpointMatcher<T>(checkpoint), records);
        kind = checkpoint.RawKind;
        expected = global::Renvato.MacPowerTransitions.CursorKind.First2;
        bool missing;
        if (kind.EqualsStructural(expected, LanguagePrimitives.GenericEqualityComparer))
        {
            missing = index == null;
        }
        else
        {
            missing = false;
        }
        return new Tuple<bool, FSharpOption<int>>(missing, index);
    }

    /// <summary>
    /// Only a valid cursor yields its encoded string; all other cursor cases give None.
    /// </summary>
    internal static FSharpOption<string> GetEncodedCursor(global::Renvato.MacPowerTransitions.CursorInput cursor)
    {
        if (cursor is not global::Renvato.MacPowerTransitions.CursorInput.Valid valid)
        {
            return null;
        }
        return FSharpOption<string>.Some(valid._encoded);
    }

    /// <summary>
    /// Delay means no command runs until the returned async is started, and each start runs the
    /// workflow again with the captured time, resolver, runner and request.
    /// </summary>
    internal static FSharpAsync<global::Renvato.CollectionTypes.PowerTransitionCollectPage> CollectPageCore(DateTimeOffset now, FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> toLocal, global::Renvato.MacPowerTransitions.IMacPowerCommandRunner runner, global::Renvato.CollectionTypes.PowerTransitionCollectRequest request)
    {
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new global::Renvato.MacPowerTransitions.CollectPageWorkflow(now, toLocal, runner, request));
    }

    /// <summary>
    /// Uses a resolver built from the given time instead of from a time zone.
    /// </summary>
    internal static FSharpAsync<global::Renvato.CollectionTypes.PowerTransitionCollectPage> CollectPageAsync(DateTimeOffset now, global::Renvato.MacPowerTransitions.IMacPowerCommandRunner runner, global::Renvato.CollectionTypes.PowerTransitionCollectRequest request)
    {
        return global::Renvato.MacPowerTransitions.CollectPageCore(now, new global::Renvato.MacPowerTransitions.LocalOffsetResolver(now), runner, request);
    }

    internal static FSharpAsync<global::Renvato.CollectionTypes.PowerTransitionCollectPage> CollectPageAsyncInZone(DateTimeOffset now, TimeZoneInfo zone, global::Renvato.MacPowerTransitions.IMacPowerCommandRunner runner, global::Renvato.CollectionTypes.PowerTransitionCollectRequest request)
    {
        return global::Renvato.MacPowerTransitions.CollectPageCore(now, new global::Renvato.MacPowerTransitions.LocalTimeResolver(zone), runner, request);
    }

    /// <summary>
    /// The current time is read when this is called, not when the returned async runs, so a delayed
    /// start still uses the earlier time.
    /// </summary>
    public static FSharpAsync<global::Renvato.CollectionTypes.PowerTransitionCollectPage> CollectLocalPageAsync(global::Renvato.MacPowerTransitions.IMacPowerCommandRunner runner, global::Renvato.CollectionTypes.PowerTransitionCollectRequest request)
    {
        return global::Renvato.MacPowerTransitions.CollectPageAsyncInZone(DateTimeOffset.Now, TimeZoneInfo.Local, runner, request);
    }

    internal static FSharpAsync<FSharpResult<global::Renvato.MacPowerTransitions.MacPowerCommandResponse, global::Renvato.MacPowerTransitions.MacPowerCommandFailure>> MapExceptionToResult(Exception exception)
    {
        // Cancellation is rethrown so it propagates as cancellation and is not reported as a
        // command failure.
        if (exception is OperationCanceledException canceled)
        {
            throw canceled;
        }
        FSharpResult<global::Renvato.MacPowerTransitions.MacPowerCommandResponse, global::Renvato.MacPowerTransitions.MacPowerCommandFailure> failure;
        // Every other exception becomes a start failure that keeps only the exception's type name,
        // wrapped in an async that yields the error.
        failure = FSharpResult<global::Renvato.MacPowerTransitions.MacPowerCommandResponse, global::Renvato.MacPowerTransitions.MacPowerCommandFailure>.NewError(global::Renvato.MacPowerTransitions.MacPowerCommandFailure.CreateStartFailed(exception.GetType().Name));
        return AsyncPrimitives.MakeAsync(new global::Renvato.MacPowerTransitions.ErrorResultAsync(failure));
    }

    internal static FSharpAsync<FSharpResult<global::Renvato.MacPowerTransitions.MacPowerCommandResponse, global::Renvato.MacPowerTransitions.MacPowerCommandFailure>> RunBoundedProcessAsync(global::Renvato.MacPowerTransitions.BoundedProcessRunner runner, string fileName, string[] arguments, CancellationToken cancellationToken)
    {
        // The runner, arguments and token are captured, and nothing starts until the returned
        // async is run.
        return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new global::Renvato.MacPowerTransitions.BoundedRunAsync(runner, fileName, arguments, cancellationToken));
    }
}
