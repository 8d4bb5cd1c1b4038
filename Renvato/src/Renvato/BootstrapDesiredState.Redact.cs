using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;

namespace Renvato;

// Members BootstrapDesiredState.cs calls that had no body in the tree, written from their callers.
public static partial class BootstrapDesiredState
{
    /// <summary>
    /// Masks identifiers and config values in a run id or error text before it goes into the
    /// report: each match of ResourceIdPattern, then of ResourceConfigPattern, keeps its first
    /// group followed by the fixed suffix (RegexMatchFormatter).
    /// </summary>
    internal static string RedactText(string text)
    {
        MatchEvaluator keepFirstGroup = new MatchEvaluator(RegexMatchFormatter.AppendSuffixToFirstGroup);
        string withoutIds = BootstrapDesiredState.ResourceIdPattern.Replace(text, keepFirstGroup);
        return BootstrapDesiredState.ResourceConfigPattern.Replace(withoutIds, keepFirstGroup);
    }
}

/// <summary>
/// The module's value tables (feature, type and pattern lists). Their entries were hidden data
/// that is not in the tree, so the sets and lists are empty and the patterns match nothing: no
/// state counts as pinned or blocking by type, and RedactText leaves text unchanged.
/// </summary>
internal static class FilterLists2
{
    internal static readonly FSharpList<string> PrimarySkipList = FSharpList<string>.Empty;
    internal static readonly FSharpSet<string> PrimarySkipSet = SetModule.OfList(PrimarySkipList);
    internal static readonly FSharpList<string> SecondarySkipList = FSharpList<string>.Empty;
    internal static readonly FSharpSet<string> SecondarySkipSet = SetModule.OfList(SecondarySkipList);
    internal static readonly FSharpList<string> TertiarySkipList = FSharpList<string>.Empty;
    internal static readonly FSharpSet<string> TertiarySkipSet = SetModule.OfList(TertiarySkipList);
    internal static readonly Regex LeadingPattern = new Regex("(?!)");
    internal static readonly Regex TrailingPattern = new Regex("(?!)");
}
