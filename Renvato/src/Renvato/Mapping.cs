/*
 * Small conversion helpers: reference options from strings or value options, UTC DateTime from
 * Unix milliseconds, and text built by prefixing each part with its UTF-8 byte count and
 * concatenating the results. BuildPowerTransitionDetails chooses which parts describe a power
 * transition from the first non-blank source field.
 */
using System;
using System.Diagnostics;
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

[CompilationMapping(SourceConstructFlags.Module)]
public static partial class Mapping
{
    /// <summary>
    /// Whitespace-only strings count as missing here, which is stricter than
    /// MacWarranty.ToOptionIfNotEmpty.
    /// </summary>
    internal static FSharpOption<string> ToOptionIfNotBlank(string value)
    {
        if (string.IsNullOrWhiteSpace(value))
        {
            return null;
        }
        return FSharpOption<string>.Some(value);
    }

    /// <summary>
    /// ValueNone becomes null, which is None for an F# reference option.
    /// </summary>
    internal static FSharpOption<T> ToFSharpOption<T>(FSharpValueOption<T> value)
    {
        if (value.IsNone)
        {
            return null;
        }
        return FSharpOption<T>.Some(value.Item);
    }

    /// <summary>
    /// 0 gives the Unix epoch in UTC. Values outside the range DateTimeOffset supports throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    internal static DateTime FromUnixMilliseconds(long milliseconds)
    {
        DateTimeOffset dateTimeOffset = DateTimeOffset.FromUnixTimeMilliseconds(milliseconds);
        return dateTimeOffset.UtcDateTime;
    }

    /// <summary>
    /// Each part is prefixed by ByteCountPrefixer, and the results are joined with no separator; an
    /// empty list yields "".
    /// </summary>
    internal static string JoinPrefixed(FSharpList<string> parts)
    {
        FSharpList<string> prefixed = ListModule.Map<string, string>(ByteCountPrefixer.Instance, parts);
        return StringModule.Concat(string.Empty, prefixed);
    }

    /// <summary>
    /// Checks fields in priority order: raw identity, record id, event id, channel alone, and
    /// finally the from and to states. Only the first non-blank field decides the result, and each
    /// list starts with a fixed tag. In the event-id case the channel is included without a blank
    /// check, so it may be empty or null.
    /// </summary>
    internal static FSharpList<string> BuildPowerTransitionDetails(BraveBex.PowerTransition transition)
    {
        if (!string.IsNullOrWhiteSpace(transition.SourceIdentityRaw))
        {
            return FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293383276), FSharpList<string>.Cons(transition.SourceIdentityRaw, FSharpList<string>.Empty));
        }

        if (!string.IsNullOrWhiteSpace(transition.SourceRecordId))
        {
            return FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293383289), FSharpList<string>.Cons(transition.SourceRecordId, FSharpList<string>.Empty));
        }

        if (!string.IsNullOrWhiteSpace(transition.SourceEventId))
        {
            return FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293383178), FSharpList<string>.Cons(transition.SourceChannel, FSharpList<string>.Cons(transition.SourceEventId, FSharpList<string>.Empty)));
        }

        if (!string.IsNullOrWhiteSpace(transition.SourceChannel))
        {
            return FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293214983), FSharpList<string>.Cons(transition.SourceChannel, FSharpList<string>.Empty));
        }

        return FSharpList<string>.Cons(ResourceDecoder.LookupString(-1293383195), FSharpList<string>.Cons(transition.FromState, FSharpList<string>.Cons(transition.ToState, FSharpList<string>.Empty)));
    }

    [Serializable]
    internal sealed class ByteCountPrefixer : FSharpFunc<string, string>
    {
        [DebuggerNonUserCode]
        internal ByteCountPrefixer()
        {
        }

        internal static readonly ByteCountPrefixer Instance = new ByteCountPrefixer();

        /// <summary>
        /// The count is in UTF-8 bytes, not characters, so "é" counts as 2. A null text makes
        /// GetByteCount throw ArgumentNullException.
        /// </summary>
        public override string Invoke(string text)
        {
            return PrintfModule.PrintFormatToStringThen<string>(new PrintfFormat<string, Unit, string, string, Tuple<int, string>>(ResourceDecoder.LookupString(-1293197851), new object[] { Encoding.UTF8.GetByteCount(text), text }, null));
        }
    }
}
