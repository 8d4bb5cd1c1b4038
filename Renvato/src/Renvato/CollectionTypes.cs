// Renvato.CollectionTypes: the module's types were missing; written from their callers.
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class CollectionTypes
  {
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class CollectionDataset : IEquatable<CollectionDataset>, IStructuralEquatable, IComparable<CollectionDataset>, IComparable
    {
      internal readonly int _tag;
      internal CollectionDataset(int tag) => _tag = tag;
      public int Tag => _tag;
      public static CollectionDataset Dataset0 { get; } = new CollectionDataset(0);
      public static CollectionDataset Dataset1 { get; } = new CollectionDataset(1);
      public static CollectionDataset Dataset2 { get; } = new CollectionDataset(2);
      public static CollectionDataset Dataset3 { get; } = new CollectionDataset(3);
      public static CollectionDataset Dataset4 { get; } = new CollectionDataset(4);
      public static CollectionDataset Dataset5 { get; } = new CollectionDataset(5);
      public static CollectionDataset Dataset6 { get; } = new CollectionDataset(6);
      public static CollectionDataset Dataset7 { get; } = new CollectionDataset(7);
      public static CollectionDataset Dataset8 { get; } = new CollectionDataset(8);
      public static CollectionDataset Dataset9 { get; } = new CollectionDataset(9);
      public static CollectionDataset Dataset10 { get; } = new CollectionDataset(10);
      public static CollectionDataset Dataset11 { get; } = new CollectionDataset(11);
      public static CollectionDataset Dataset12 { get; } = new CollectionDataset(12);
      public static CollectionDataset Dataset13 { get; } = new CollectionDataset(13);
      public static CollectionDataset Dataset14 { get; } = new CollectionDataset(14);
      public static CollectionDataset Dataset15 { get; } = new CollectionDataset(15);
      public override string ToString() => DatasetToKey(this);
      public bool Equals(CollectionDataset obj) => obj != null && _tag == obj._tag;
      public bool TagEquals(CollectionDataset obj, IEqualityComparer comp) => Equals(obj);
      public bool Equals(object obj, IEqualityComparer comp) => Equals(obj as CollectionDataset);
      public int GetHashCode(IEqualityComparer comp) => _tag;
      public override bool Equals(object obj) => Equals(obj as CollectionDataset);
      public override int GetHashCode() => _tag;
      public int CompareTo(CollectionDataset obj) => obj == null ? 1 : _tag.CompareTo(obj._tag);
      public int CompareTo(object obj) => CompareTo(obj as CollectionDataset);
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class DatasetStatus : IEquatable<DatasetStatus>, IComparable<DatasetStatus>, IComparable
    {
      internal readonly int _tag;
      internal DatasetStatus(int tag) => _tag = tag;
      public int Tag => _tag;
      public static DatasetStatus Status0 { get; } = new DatasetStatus(0);
      public static DatasetStatus Status1 { get; } = new DatasetStatus(1);
      public static DatasetStatus Status2 { get; } = new DatasetStatus(2);
      public static DatasetStatus Status3 { get; } = new DatasetStatus(3);
      public bool Equals(DatasetStatus obj) => obj != null && _tag == obj._tag;
      public override bool Equals(object obj) => Equals(obj as DatasetStatus);
      public override int GetHashCode() => _tag;
      public int CompareTo(DatasetStatus obj) => obj == null ? 1 : _tag.CompareTo(obj._tag);
      public int CompareTo(object obj) => CompareTo(obj as DatasetStatus);
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class LocalHistoryStatus : IEquatable<LocalHistoryStatus>, IStructuralEquatable, IComparable<LocalHistoryStatus>, IComparable
    {
      internal readonly int _tag;
      internal LocalHistoryStatus(int tag) => _tag = tag;
      public int Tag => _tag;
      public static LocalHistoryStatus History0 { get; } = new LocalHistoryStatus(0);
      public bool Equals(LocalHistoryStatus obj) => obj != null && _tag == obj._tag;
      public bool TagEquals(LocalHistoryStatus obj, IEqualityComparer comp) => Equals(obj);
      public bool Equals(object obj, IEqualityComparer comp) => Equals(obj as LocalHistoryStatus);
      public int GetHashCode(IEqualityComparer comp) => _tag;
      public override bool Equals(object obj) => Equals(obj as LocalHistoryStatus);
      public override int GetHashCode() => _tag;
      public int CompareTo(LocalHistoryStatus obj) => obj == null ? 1 : _tag.CompareTo(obj._tag);
      public int CompareTo(object obj) => CompareTo(obj as LocalHistoryStatus);
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public sealed class CollectionMode
    {
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CollectionOptions
    {
      public readonly FSharpSet<CollectionDataset> datasets;
      public readonly CollectionMode mode;
      public readonly bool flag1;
      public readonly bool flag2;
      public readonly bool flag3;
      public readonly bool flag4;
      public readonly bool flag5;
      public readonly bool flag6;
      public readonly FSharpMap<string, string> properties;
      public readonly int concurrency;
      public readonly FSharpOption<string> region;
      public readonly FSharpOption<string> group;
      public readonly FSharpOption<string> source;
      public readonly FSharpOption<int> limit;

      public CollectionOptions(FSharpSet<CollectionDataset> datasets, CollectionMode mode, bool flag1, bool flag2, bool flag3, bool flag4, bool flag5, bool flag6, FSharpMap<string, string> properties, int concurrency, FSharpOption<string> region, FSharpOption<string> group, FSharpOption<string> source, FSharpOption<int> limit)
      {
        this.datasets = datasets;
        this.mode = mode;
        this.flag1 = flag1;
        this.flag2 = flag2;
        this.flag3 = flag3;
        this.flag4 = flag4;
        this.flag5 = flag5;
        this.flag6 = flag6;
        this.properties = properties;
        this.concurrency = concurrency;
        this.region = region;
        this.group = group;
        this.source = source;
        this.limit = limit;
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class DatasetOutcome
    {
      public readonly CollectionDataset dataset;
      public readonly DatasetStatus status;
      public readonly int attempts;
      public readonly bool passed;

      public DatasetOutcome(CollectionDataset dataset, DatasetStatus status, int attempts, bool passed)
      {
        this.dataset = dataset;
        this.status = status;
        this.attempts = attempts;
        this.passed = passed;
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class CollectionExecutionResult
    {
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PowerTransitionCollectRequest
    {
      public readonly DateTime since;
      public readonly int pageSize;
      public readonly int pageIndex;
      public readonly bool descending;
      public readonly Tuple<string, string>[] filters;
      public readonly FSharpOption<TimeSpan> timeout;

      public PowerTransitionCollectRequest(DateTime since, int pageSize, int pageIndex, bool descending, Tuple<string, string>[] filters, FSharpOption<TimeSpan> timeout)
      {
        this.since = since;
        this.pageSize = pageSize;
        this.pageIndex = pageIndex;
        this.descending = descending;
        this.filters = filters;
        this.timeout = timeout;
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PowerTransitionSourceStatus
    {
      public readonly string name;
      public readonly string path;
      public readonly FSharpOption<string> detail;
      public readonly bool isActive;
      public readonly string[] tags;

      public PowerTransitionSourceStatus(string name, string path, FSharpOption<string> detail, bool isActive, string[] tags)
      {
        this.name = name;
        this.path = path;
        this.detail = detail;
        this.isActive = isActive;
        this.tags = tags;
      }
    }

    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PowerTransitionCollectPage
    {
      public readonly BraveBex.PowerTransition[] transitions;
      public readonly PowerTransitionSourceStatus[] sources;
      public readonly bool hasMore;

      public PowerTransitionCollectPage(BraveBex.PowerTransition[] transitions, PowerTransitionSourceStatus[] sources, bool hasMore)
      {
        this.transitions = transitions;
        this.sources = sources;
        this.hasMore = hasMore;
      }
    }

    // The dataset key texts are not in the tree; each case's key is its case name in lower case,
    // and ParseDataset is its inverse.
    public static string DatasetToKey(CollectionDataset dataset) => "dataset" + dataset.Tag.ToString(System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>Trimmed and case-insensitive; unknown text gives None.</summary>
    public static FSharpOption<CollectionDataset> ParseDataset(string text)
    {
      if (string.IsNullOrWhiteSpace(text))
        return null;
      string key = text.Trim().ToLowerInvariant();
      for (int tag = 0; tag < 16; tag++)
      {
        CollectionDataset dataset = new CollectionDataset(tag);
        if (DatasetToKey(dataset) == key)
          return FSharpOption<CollectionDataset>.Some(dataset);
      }
      return null;
    }
  }
}
