// Pieces of MacPowerTransitions that were missing: the shared command runner (MacPowerServices),
// the cursor decoder closure and the last step of the collection chain (CollectPageStarter), which
// turns the command outputs into one page. Written from their callers and the module's helpers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class MacPowerTransitions
{
    internal static class MacPowerServices
    {
        /// <summary>The runner used outside tests: each command gets 30 seconds and 8 MiB of
        /// output over both pipes.</summary>
        internal static readonly IMacPowerCommandRunner PowerCommandRunner = new BoundedProcessRunner { timeout = TimeSpan.FromSeconds(30d), maxOutputBytes = 8 * 1024 * 1024 };
    }

    /// <summary>
    /// The inverse of EncodeCursor: undoes the URL-safe base64, then splits the text at the literal
    /// pieces of EncodeCursor's format (found by formatting marker values), so it follows that
    /// format whatever its text. An unknown label or unreadable time gives None.
    /// </summary>
    internal static FSharpOption<CursorCheckpoint> DecodeCursor(string encoded)
    {
        string text;
        try
        {
            string base64 = encoded.Replace('-', '+').Replace('_', '/');
            base64 = base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '=');
            text = Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }
        catch (FormatException)
        {
            return null;
        }
        string template = PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<string, string, string>>(ResourceDecoder.LookupString(-1293378183), new object[] { "\u0001", "\u0002", "\u0003" }, null));
        string[] pieces = template.Split('\u0001', '\u0002', '\u0003');
        if (pieces.Length != 4 || !text.StartsWith(pieces[0], StringComparison.Ordinal) || !text.EndsWith(pieces[3], StringComparison.Ordinal) || text.Length < pieces[0].Length + pieces[3].Length)
        {
            return null;
        }
        string body = text.Substring(pieces[0].Length, text.Length - pieces[0].Length - pieces[3].Length);
        int first = body.IndexOf(pieces[1], StringComparison.Ordinal);
        int second = first < 0 ? -1 : body.IndexOf(pieces[2], first + pieces[1].Length, StringComparison.Ordinal);
        if (second < 0)
        {
            return null;
        }
        string label = body.Substring(0, first);
        string millis = body.Substring(first + pieces[1].Length, second - first - pieces[1].Length);
        string detail = body.Substring(second + pieces[2].Length);
        CursorKind kind;
        if (string.Equals(label, ResourceDecoder.LookupString(-1293378191)))
        {
            kind = CursorKind.Second;
        }
        else if (string.Equals(label, ResourceDecoder.LookupString(-1293247045)))
        {
            kind = CursorKind.First;
        }
        else
        {
            return null;
        }
        if (!long.TryParse(millis, NumberStyles.None, CultureInfo.InvariantCulture, out long unixMs) || unixMs > 253402300799999L)
        {
            return null;
        }
        return FSharpOption<CursorCheckpoint>.Some(new CursorCheckpoint(kind, DateTimeOffset.FromUnixTimeMilliseconds(unixMs), detail));
    }

    /// <summary>
    /// Reads the cursor stored under one source key in the request's filters. No entry gives
    /// Missing; an invalid filter list, a key given twice, a key outside the reserved source keys
    /// or a cursor that does not decode gives Invalid.
    /// </summary>
    [Serializable]
    internal sealed class CursorDecoder : FSharpFunc<string, CursorInput>
    {
        public CollectionTypes.PowerTransitionCollectRequest request;

        public FSharpSet<string> reserved;

        public bool invalid;

        internal CursorDecoder(CollectionTypes.PowerTransitionCollectRequest request, FSharpSet<string> reserved, bool invalid)
        {
            this.request = request;
            this.reserved = reserved;
            this.invalid = invalid;
        }

        public override CursorInput Invoke(string key)
        {
            if (invalid)
            {
                return CursorInput.Invalid;
            }
            string encoded = null;
            int count = 0;
            foreach (Tuple<string, string> filter in request.filters)
            {
                if (string.Equals(filter.Item1, key))
                {
                    encoded = filter.Item2;
                    count++;
                }
            }
            if (count == 0)
            {
                return CursorInput.Missing;
            }
            if (count > 1 || !reserved.Contains(key))
            {
                return CursorInput.Invalid;
            }
            FSharpOption<CursorCheckpoint> checkpoint = DecodeCursor(encoded);
            return checkpoint == null ? CursorInput.Invalid : CursorInput.NewValid(encoded, checkpoint.Value);
        }
    }

    /// <summary>
    /// The status of one source on this page: a cursor that failed validation reports the source
    /// for reset (the collector then clears it and starts over from the initial since-date);
    /// otherwise the command's status carries the next cursor and whether more is left.
    /// </summary>
    internal static CollectionTypes.PowerTransitionSourceStatus PageSourceStatus(CollectionTypes.PowerTransitionSourceStatus status, bool cursorInvalid, FSharpOption<string> nextCursor, bool hasMore)
    {
        if (cursorInvalid)
        {
            return new CollectionTypes.PowerTransitionSourceStatus(status.name, ResourceDecoder.LookupString(-1293196915), null, false, status.tags);
        }
        return new CollectionTypes.PowerTransitionSourceStatus(status.name, status.path, nextCursor, hasMore, status.tags);
    }

    /// <summary>
    /// The last step of the chain. It receives the third command's output (the reboot/shutdown
    /// list) and builds the page from the power-management log and the boot history:
    /// each source resumes after its cursor's record, reads at most maxRecords records, and all
    /// sources together give at most maxParents transitions. The unified-log source is not read:
    /// its command (program and arguments) was hidden text of which no key survives in the tree,
    /// so the page carries no unified status and the checkpoint argument goes unused.
    /// </summary>
    [Serializable]
    internal sealed class CollectPageStarter : FSharpFunc<FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure>, FSharpAsync<CollectionTypes.PowerTransitionCollectPage>>
    {
        public DateTimeOffset collectionStartedAt;

        public FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> resolveLocal;

        public IMacPowerCommandRunner runner;

        public DateTimeOffset initialSince;

        public int maxParents;

        public int maxRecords;

        public CursorInput pmCursor;

        public CursorInput bootCursor;

        public CursorInput unifiedCursor;

        public string checkpointArgument;

        public FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure> pmsetResult;

        public FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure> bootResult;

        internal CollectPageStarter(DateTimeOffset collectionStartedAt, FSharpFunc<DateTime, FSharpOption<DateTimeOffset>> resolveLocal, IMacPowerCommandRunner runner, DateTimeOffset initialSince, int maxParents, int maxRecords, CursorInput pmCursor, CursorInput bootCursor, CursorInput unifiedCursor, string checkpointArgument, FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure> pmsetResult, FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure> bootResult)
        {
            this.collectionStartedAt = collectionStartedAt;
            this.resolveLocal = resolveLocal;
            this.runner = runner;
            this.initialSince = initialSince;
            this.maxParents = maxParents;
            this.maxRecords = maxRecords;
            this.pmCursor = pmCursor;
            this.bootCursor = bootCursor;
            this.unifiedCursor = unifiedCursor;
            this.checkpointArgument = checkpointArgument;
            this.pmsetResult = pmsetResult;
            this.bootResult = bootResult;
        }

        public override FSharpAsync<CollectionTypes.PowerTransitionCollectPage> Invoke(FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure> historyResult)
        {
            List<BraveBex.PowerTransition> transitions = new List<BraveBex.PowerTransition>();

            // Power-management log: records are numbered in log order; the cursor names the last
            // record already read, and this page reads at most maxRecords records after it.
            PmsetRecord[] records = ParsePmsetRecords(ExtractResponseOutput(pmsetResult));
            Tuple<int, DateTimeOffset, string>[] recordKeys = new Tuple<int, DateTimeOffset, string>[records.Length];
            for (int index = 0; index < records.Length; index++)
            {
                recordKeys[index] = new Tuple<int, DateTimeOffset, string>(index, records[index].timestamp, records[index].description);
            }
            Tuple<bool, FSharpOption<int>> pmCheck = ValidateCursor(pmCursor, recordKeys);
            int pmStart = pmCheck.Item2 == null ? 0 : pmCheck.Item2.Value + 1;
            int windowEnd = Math.Min(records.Length, pmStart + maxRecords) - 1;
            FSharpOption<int> boundary = windowEnd >= pmStart ? FSharpOption<int>.Some(windowEnd) : null;
            // Candidates are built over the whole log so a sleep read on an earlier page still
            // pairs with its wake here; only those inside this page's window are kept.
            Candidate[] candidates = ArrayModule.Filter(new UpperBoundFilter(boundary), ArrayModule.Filter(new SinceIndexFilter(initialSince, pmStart), BuildCandidates(records)));
            int pmTaken = pmCheck.Item1 ? 0 : Math.Min(candidates.Length, maxParents);
            bool pmHasMore;
            FSharpOption<int> pmLast;
            if (pmTaken < candidates.Length)
            {
                // The parent limit cut the window: resume after the last record given out.
                pmHasMore = true;
                pmLast = pmTaken == 0 ? pmCheck.Item2 : FSharpOption<int>.Some(candidates[pmTaken - 1].RawIndex);
            }
            else
            {
                pmHasMore = boundary != null && boundary.Value < records.Length - 1;
                pmLast = boundary ?? pmCheck.Item2;
            }
            for (int index = 0; index < pmTaken; index++)
            {
                transitions.Add(candidates[index].RawTransition);
            }
            FSharpOption<string> pmNext = pmLast == null ? null : FSharpOption<string>.Some(EncodeCursor(CursorKind.First, records[pmLast.Value].timestamp, records[pmLast.Value].description));

            // Boot history: the boot time and the reboot/shutdown list, merged and sorted; what
            // the parent limit leaves room for is read, the rest is deferred to the next page.
            Tuple<DateTimeOffset, string, BraveBex.PowerTransition>[] merged = MergeTransitions(collectionStartedAt, resolveLocal, ExtractResponseOutput(bootResult), ExtractResponseOutput(historyResult));
            Tuple<int, DateTimeOffset, string>[] indexed = ArrayModule.MapIndexed(IndexedRecordMapper.Instance, merged);
            Tuple<bool, FSharpOption<int>> bootCheck = ValidateCursor(bootCursor, indexed);
            int bootStart = bootCheck.Item2 == null ? 0 : bootCheck.Item2.Value + 1;
            Tuple<int, DateTimeOffset, string>[] eligible = bootCheck.Item1 ? Array.Empty<Tuple<int, DateTimeOffset, string>>() : ArrayModule.Filter(new BootSinceFilter(initialSince, bootCheck.Item2, bootStart), indexed);
            int room = Math.Max(0, Math.Min(maxParents - pmTaken, maxRecords));
            int deferredAt = eligible.Length > room ? eligible[room].Item1 : int.MaxValue;
            Tuple<int, DateTimeOffset, string>[] kept = ArrayModule.Filter(new DeferredBeforeFilter(deferredAt), eligible);
            foreach (Tuple<int, DateTimeOffset, string> entry in kept)
            {
                transitions.Add(merged[entry.Item1].Item3);
            }
            FSharpOption<string> bootNext = kept.Length == 0 ? null : FSharpOption<string>.Some(EncodeCursor(CursorKind.First, kept[kept.Length - 1].Item2, kept[kept.Length - 1].Item3));
            bool bootHasMore = eligible.Length > kept.Length;
            // The boot source reports the first of its two commands that did not succeed.
            FSharpResult<MacPowerCommandResponse, MacPowerCommandFailure> bootStatusResult = bootResult.IsOk && bootResult.ResultValue.ExitCodeValue == 0 ? historyResult : bootResult;

            CollectionTypes.PowerTransitionSourceStatus[] sources = new CollectionTypes.PowerTransitionSourceStatus[]
            {
                PageSourceStatus(BuildSourceStatus(ResourceDecoder.LookupString(-1293378665), pmsetResult), pmCheck.Item1, pmNext, pmHasMore),
                PageSourceStatus(BuildSourceStatus(ResourceDecoder.LookupString(-1293378683), bootStatusResult), bootCheck.Item1, bootNext, bootHasMore)
            };
            CollectionTypes.PowerTransitionCollectPage page = new CollectionTypes.PowerTransitionCollectPage(transitions.ToArray(), sources, pmHasMore || bootHasMore);
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Return(page);
        }
    }
}
