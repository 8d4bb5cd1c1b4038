// CollectorPush's own result types were missing; written from their uses in CollectorPush*.cs.
using System;
using Microsoft.FSharp.Core;

namespace Renvato
{
  public static partial class CollectorPush
  {
    /// <summary>The push status union lacked its comparison and equality members; the case tag
    /// decides all of them, as for any F# union without fields.</summary>
    public sealed partial class CollectorPushStatus
    {
      public int CompareTo(CollectorPushStatus obj) => obj == null ? 1 : this._tag.CompareTo(obj._tag);

      public int CompareTo(object obj) => CompareTo((CollectorPushStatus)obj);

      public int CompareTo(object obj, System.Collections.IComparer comp) => CompareTo((CollectorPushStatus)obj);

      public bool Equals(CollectorPushStatus obj) => obj != null && this._tag == obj._tag;

      public override bool Equals(object obj) => Equals(obj as CollectorPushStatus);

      public bool EqualsWithComparer(CollectorPushStatus obj, System.Collections.IEqualityComparer comp) => Equals(obj);

      public bool Equals(object obj, System.Collections.IEqualityComparer comp) => Equals(obj as CollectorPushStatus);

      public int GetHashCode(System.Collections.IEqualityComparer comp) => this._tag;

      public override int GetHashCode() => this._tag;
    }
    /// <summary>One dataset scan: its rows as text (for the freshness fingerprint), the row count,
    /// the scan's messages, whether it completed, and how its rows go into the payload.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    internal sealed class ScanOutcome
    {
      internal readonly string[] rows;
      internal readonly int rowCount;
      internal readonly string[] messages;
      internal readonly bool completed;
      internal readonly FSharpFunc<ApiTypes.IngestPayload, ApiTypes.IngestPayload> appendToPayload;

      internal ScanOutcome(string[] rows, int rowCount, string[] messages, bool completed, FSharpFunc<ApiTypes.IngestPayload, ApiTypes.IngestPayload> appendToPayload)
      {
        this.rows = rows;
        this.rowCount = rowCount;
        this.messages = messages;
        this.completed = completed;
        this.appendToPayload = appendToPayload;
      }
    }

    /// <summary>The upload state a dataset moves to once its push went through.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    internal sealed class DatasetCommit
    {
      internal readonly string datasetId;
      internal readonly string revision;
      internal readonly DateTime committedAt;
      internal readonly FSharpOption<string> remark;

      internal DatasetCommit(string datasetId, string revision, DateTime committedAt, FSharpOption<string> remark)
      {
        this.datasetId = datasetId;
        this.revision = revision;
        this.committedAt = committedAt;
        this.remark = remark;
      }
    }

    /// <summary>What spooling the unsent payloads did: nothing to spool, a failure, or how many
    /// chunks and bytes were stored.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.SumType)]
    internal abstract class SpoolOutcome
    {
      internal static SpoolOutcome Nothing { get; } = new NothingCase();

      internal static SpoolOutcome MakeSpoolFailed(string issue) => new SpoolFailed(issue);

      internal static SpoolOutcome MakeSpooled(int stored, long storedBytes) => new Spooled(stored, storedBytes);

      internal sealed class NothingCase : SpoolOutcome
      {
      }

      internal sealed class SpoolFailed : SpoolOutcome
      {
        internal readonly string issue;

        internal SpoolFailed(string issue) => this.issue = issue;
      }

      internal sealed class Spooled : SpoolOutcome
      {
        internal readonly int stored;
        internal readonly long storedBytes;

        internal Spooled(int stored, long storedBytes)
        {
          this.stored = stored;
          this.storedBytes = storedBytes;
        }
      }
    }
  }
}
