/*
 * Runs an external command and hands its captured output to ParseStatsOutput. It also supplies XML
 * helpers that turn a section of key and value sibling elements into a label plus a map of named
 * numbers. Every lookup follows one pattern: find a child element whose text equals a given key,
 * then take the element right after it. The nested FSharpFunc classes are singletons passed to F#
 * Seq and Map functions, and ValueMatcher is the only one holding state. A null FSharpOption
 * stands for None throughout.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace Renvato.Mac;

public static partial class StorageStats {
  /// <summary>
  /// Returns the first element after this one among its parent's children, or None when it is the
  /// last; ElementsAfterSelf yields elements only, so text nodes are skipped.
  /// </summary>
  internal static Microsoft.FSharp.Core.FSharpOption<XElement> GetNextSibling(XElement element) {
    return Microsoft.FSharp.Collections.SeqModule.TryHead<XElement>(element.ElementsAfterSelf());
  }

  /// <summary>
  /// Only direct children of parent with the decoded element name are tested, and only the first
  /// whose full text equals value counts. The result is whatever element follows that match, of any
  /// name, so a match at the end of the parent yields None just as no match does.
  /// </summary>
  internal static Microsoft.FSharp.Core.FSharpOption<XElement> FindSiblingAfterValue(string value, XElement parent) {
    var match = Microsoft.FSharp.Collections.SeqModule.TryFind<XElement>(new ValueMatcher(value), parent.Elements(ResourceDecoder.LookupString(-1293248971)));
    if (!(match is not null)) {
      return null;
    }
    var found = match.Value;
    return Microsoft.FSharp.Collections.SeqModule.TryHead<XElement>(found.ElementsAfterSelf());
  }

  internal static Microsoft.FSharp.Core.FSharpOption<string> FindLabelText(XElement section) {
    // TryPick stops at the first descendant whose selector yields text, so descendants are tried
    // in document order and the earliest hit wins.
    var label = Microsoft.FSharp.Collections.SeqModule.TryPick<XElement, string>(StorageStats.ElementTextSelector.Instance, section.Descendants(ResourceDecoder.LookupString(-1293359015)));
    
    if (!(label is null)) {
      return label;
    }
    
    // Only when no descendant yields text, a second key is looked up among the section's own
    // children, and the text of the element after it is used.
    var fallback = FindSiblingAfterValue(ResourceDecoder.LookupString(-1293358335), section);
    
    if (!(fallback is not null)) {
      return null;
    }
    
    var element = fallback.Value;
    return Microsoft.FSharp.Core.FSharpOption<string>.Some(element.Value);
  }

  internal static Microsoft.FSharp.Core.FSharpOption<Tuple<string, double>> ParseNamedStat(XElement keyElement) {
    Microsoft.FSharp.Core.FSharpOption<XElement> valueElement = null;
    // Only the immediately following sibling is examined, and its local name must match, with the
    // namespace ignored; a key followed by an element of another kind yields None instead of
    // searching further.
    var next = Microsoft.FSharp.Collections.SeqModule.TryHead<XElement>(keyElement.ElementsAfterSelf());
    
    if (next is not null) {
      var candidate = next.Value;
      
      if (string.Equals(candidate.Name.LocalName, ResourceDecoder.LookupString(-1293268595))) {
        valueElement = Microsoft.FSharp.Core.FSharpOption<XElement>.Some(candidate);
      }
    }
    
    if (!(valueElement is not null)) {
      return null;
    }
    
    var numberElement = valueElement.Value;
    
    // Invariant culture with NumberStyles.Float means "1.5e3" gives 1500 on any locale. Thousands
    // separators are not allowed, so "1,500" fails and the pair is dropped.
    if (double.TryParse(numberElement.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var number)) {
      return Microsoft.FSharp.Core.FSharpOption<Tuple<string, double>>.Some(new Tuple<string, double>(keyElement.Value, number));
    }
    
    return null;
  }

  public static Microsoft.FSharp.Collections.FSharpList<Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>> ReadStorageStats() {
    // Any exception from running the command or from parsing is swallowed and returned as an empty
    // list, so a failure looks the same as output with no sections.
    try {
      return ParseStatsOutput(ProcessHelper.RunAndCaptureOutput(ResourceDecoder.LookupString(-1293388775), ResourceDecoder.LookupString(-1293358209)));
    }
    catch (Exception) {
      return Microsoft.FSharp.Collections.ListModule.Empty<Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>>();
    }
  }

  /// <summary>
  /// Selector for FindLabelText's TryPick: for one candidate descendant, it returns the text of the
  /// element that follows a fixed key among that descendant's children.
  /// </summary>
  [Serializable]
  internal sealed class ElementTextSelector : Microsoft.FSharp.Core.FSharpFunc<XElement, Microsoft.FSharp.Core.FSharpOption<string>> {
    [System.Diagnostics.DebuggerNonUserCode]
    internal ElementTextSelector() {
    }

    internal static readonly StorageStats.ElementTextSelector Instance = new StorageStats.ElementTextSelector();

    public override Microsoft.FSharp.Core.FSharpOption<string> Invoke(XElement element) {
      var match = StorageStats.FindSiblingAfterValue(ResourceDecoder.LookupString(-1293358287), element);
      if (!(match is not null)) {
        return null;
      }
      var found = match.Value;
      return Microsoft.FSharp.Core.FSharpOption<string>.Some(found.Value);
    }
  }

  /// <summary>
  /// Predicate for TryFind in FindSiblingAfterValue. It compares an element's concatenated text to
  /// the stored key with ordinal, case-sensitive equality.
  /// </summary>
  [Serializable]
  internal sealed class ValueMatcher : Microsoft.FSharp.Core.FSharpFunc<XElement, bool> {
    public string key;

    [System.Diagnostics.DebuggerNonUserCode]
    internal ValueMatcher(string value) {
      key = value;
    }

    public override bool Invoke(XElement element) {
      return string.Equals(element.Value, key);
    }
  }

  /// <summary>
  /// Maps one section to a pair of label and stats map, or to None when the section lacks either
  /// the stats container or a label. Both lookups run before either result is checked.
  /// </summary>
  [Serializable]
  internal sealed class SectionStatsMapper : Microsoft.FSharp.Core.FSharpFunc<XElement, Microsoft.FSharp.Core.FSharpOption<Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>>> {
    [System.Diagnostics.DebuggerNonUserCode]
    internal SectionStatsMapper() {
    }

    internal static readonly StorageStats.SectionStatsMapper Instance = new StorageStats.SectionStatsMapper();

    public override Microsoft.FSharp.Core.FSharpOption<Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>> Invoke(XElement section) {
      var statsOption = StorageStats.FindSiblingAfterValue(ResourceDecoder.LookupString(-1293358304), section);
      var labelOption = StorageStats.FindLabelText(section);
      
      if (statsOption is not null) {
        if (labelOption is not null) {
          var stats = statsOption.Value;
          var label = labelOption.Value;
          // Entries whose value fails ParseNamedStat are dropped by Choose, and MapModule.OfSeq
          // keeps the last value when keys repeat. For example, children key A, number "2", key B,
          // number "x" give the map {A: 2}.
          return Microsoft.FSharp.Core.FSharpOption<Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>>.Some(new Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>(label, Microsoft.FSharp.Collections.MapModule.OfSeq<string, double>(Microsoft.FSharp.Collections.SeqModule.Choose<XElement, Tuple<string, double>>(StorageStats.StatElementParser.Instance, stats.Elements(ResourceDecoder.LookupString(-1293248971))))));
        }
      }
      
      return null;
    }
  }

  /// <summary>
  /// Wraps ParseNamedStat as an F# function value so it can be passed to SeqModule.Choose.
  /// </summary>
  [Serializable]
  internal sealed class StatElementParser : Microsoft.FSharp.Core.FSharpFunc<XElement, Microsoft.FSharp.Core.FSharpOption<Tuple<string, double>>> {
    [System.Diagnostics.DebuggerNonUserCode]
    internal StatElementParser() {
    }

    internal static readonly StorageStats.StatElementParser Instance = new StorageStats.StatElementParser();

    public override Microsoft.FSharp.Core.FSharpOption<Tuple<string, double>> Invoke(XElement element) {
      return StorageStats.ParseNamedStat(element);
    }
  }

  /// <summary>
  /// Returns the label of a pair of label and stats map, as an F# function value.
  /// </summary>
  [Serializable]
  internal sealed class FirstItemSelector : Microsoft.FSharp.Core.FSharpFunc<Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>, string> {
    [System.Diagnostics.DebuggerNonUserCode]
    internal FirstItemSelector() {
    }

    internal static readonly StorageStats.FirstItemSelector Instance = new StorageStats.FirstItemSelector();

    public override string Invoke(Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>> entry) {
      return entry.Item1;
    }
  }

  /// <summary>
  /// Takes a pair of key and entries, drops the key, and relabels the entries through
  /// NameIndexSuffixer; positions count from 0 within each pair's own entries.
  /// </summary>
  [Serializable]
  internal sealed class IndexedSeriesMapper : Microsoft.FSharp.Core.FSharpFunc<Tuple<string, IEnumerable<Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>>>, IEnumerable<Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>>> {
    [System.Diagnostics.DebuggerNonUserCode]
    internal IndexedSeriesMapper() {
    }

    internal static readonly StorageStats.IndexedSeriesMapper Instance = new StorageStats.IndexedSeriesMapper();

    public override IEnumerable<Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>> Invoke(Tuple<string, IEnumerable<Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>>> group) {
      var entries = group.Item2;
      return Microsoft.FSharp.Collections.SeqModule.MapIndexed<Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>, Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>>(StorageStats.NameIndexSuffixer.Instance, entries);
    }
  }

  [Serializable]
  internal sealed class NameIndexSuffixer : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<int, Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>, Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>> {
    [System.Diagnostics.DebuggerNonUserCode]
    internal NameIndexSuffixer() {
    }

    internal static readonly StorageStats.NameIndexSuffixer Instance = new StorageStats.NameIndexSuffixer();

    public override Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>> Invoke(int index, Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>> entry) {
      var name = entry.Item1;
      var stats = entry.Item2;
      string label;
      
      // Position 0 keeps its name unchanged, and each later position is formatted from the name
      // and its index. Three entries therefore yield the original name, then two formatted labels
      // built with 1 and 2, and each stats map passes through untouched.
      if (index == 0) {
        label = name;
      }
      else {
        label = Microsoft.FSharp.Core.PrintfModule.PrintFormatToStringThen<string>(new Microsoft.FSharp.Core.PrintfFormat<string, Microsoft.FSharp.Core.Unit, string, string, Tuple<string, int>>(ResourceDecoder.LookupString(-1293358319), new object[] { name, index }, null));
      }
      return new Tuple<string, Microsoft.FSharp.Collections.FSharpMap<string, double>>(label, stats);
    }
  }
}
