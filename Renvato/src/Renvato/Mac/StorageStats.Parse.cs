// The missing parser of StorageStats, written from ReadStorageStats and the module's closures.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Microsoft.FSharp.Collections;

namespace Renvato.Mac;

public static partial class StorageStats {
  /// <summary>
  /// Reads the tool's XML property list: every element that holds a labelled statistics entry
  /// becomes one (label, stats) pair, in document order; repeated labels are numbered within their
  /// group by NameIndexSuffixer.
  /// </summary>
  internal static FSharpList<Tuple<string, FSharpMap<string, double>>> ParseStatsOutput(string output) {
    XDocument document = XDocument.Parse(output);
    var sections = SeqModule.Choose<XElement, Tuple<string, FSharpMap<string, double>>>(StorageStats.SectionStatsMapper.Instance, document.Descendants());
    return SeqModule.ToList(SeqModule.Collect<Tuple<string, IEnumerable<Tuple<string, FSharpMap<string, double>>>>, IEnumerable<Tuple<string, FSharpMap<string, double>>>, Tuple<string, FSharpMap<string, double>>>(StorageStats.IndexedSeriesMapper.Instance, SeqModule.GroupBy<Tuple<string, FSharpMap<string, double>>, string>(StorageStats.FirstItemSelector.Instance, sections)));
  }
}
