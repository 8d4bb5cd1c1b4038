// The push spool module was missing: written from its callers in CollectorPush (SpoolPayloads,
// DrainSpoolToAccount and the spool closures in CollectorPush.DependencyScans.cs). Unsent payload chunks wait in
// a SQLite table in the data directory until a later run delivers them. The browser spool of
// RenvatoBrowserSpool is a different queue (observations and captures), not this one.
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
  [CompilationMapping(SourceConstructFlags.Module)]
  public static class PushSpoolData
  {
    /// <summary>A chunk to store: the collector configuration hash it belongs to, when its data
    /// was collected, how many records it holds, and the encoded payload.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class NewChunk
    {
      internal readonly string ConfigHash;
      internal readonly DateTime CollectedAt;
      internal readonly int RecordCount;
      internal readonly byte[] Payload;

      public NewChunk(string configHash, DateTime collectedAt, int recordCount, byte[] payload)
      {
        ConfigHash = configHash;
        CollectedAt = collectedAt;
        RecordCount = recordCount;
        Payload = payload;
      }
    }

    /// <summary>A stored chunk, with its sequence number in the spool.</summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Chunk
    {
      internal readonly long Sequence;
      internal readonly string ConfigHash;
      internal readonly DateTime CollectedAt;
      internal readonly int RecordCount;
      internal readonly byte[] Payload;

      public Chunk(long sequence, string configHash, DateTime collectedAt, int recordCount, byte[] payload)
      {
        Sequence = sequence;
        ConfigHash = configHash;
        CollectedAt = collectedAt;
        RecordCount = recordCount;
        Payload = payload;
      }
    }

    internal static string SpoolFileName = "push_spool.db";

    private static SqliteConnection Open()
    {
      SqliteConnection connection = new SqliteConnection(Database.BuildConnectionString(Database.GetDataFilePath(SpoolFileName), null, false));
      connection.Open();
      using SqliteCommand create = connection.CreateCommand();
      create.CommandText = "CREATE TABLE IF NOT EXISTS push_spool(seq INTEGER PRIMARY KEY AUTOINCREMENT, config_hash TEXT NOT NULL, collected_at TEXT NOT NULL, stored_at TEXT NOT NULL, record_count INTEGER NOT NULL, payload BLOB NOT NULL)";
      create.ExecuteNonQuery();
      return connection;
    }

    private static string Stamp(DateTime t) => t.ToUniversalTime().ToString("o");

    /// <summary>Stores one chunk; a failed write comes back as Error.</summary>
    public static FSharpResult<Unit, string> AppendChunk(DateTime storedAt, NewChunk chunk)
    {
      try
      {
        using SqliteConnection connection = Open();
        using SqliteCommand insert = connection.CreateCommand();
        insert.CommandText = "INSERT INTO push_spool(config_hash, collected_at, stored_at, record_count, payload) VALUES ($hash, $collected, $stored, $count, $payload)";
        insert.Parameters.AddWithValue("$hash", chunk.ConfigHash);
        insert.Parameters.AddWithValue("$collected", Stamp(chunk.CollectedAt));
        insert.Parameters.AddWithValue("$stored", Stamp(storedAt));
        insert.Parameters.AddWithValue("$count", chunk.RecordCount);
        insert.Parameters.AddWithValue("$payload", chunk.Payload);
        insert.ExecuteNonQuery();
        return FSharpResult<Unit, string>.NewOk(null);
      }
      catch (Exception ex)
      {
        return FSharpResult<Unit, string>.NewError(ex.Message);
      }
    }

    /// <summary>The oldest chunks of one configuration, at most limit of them.</summary>
    public static FSharpResult<FSharpList<Chunk>, string> ReadChunks(string configHash, int limit)
    {
      try
      {
        using SqliteConnection connection = Open();
        using SqliteCommand select = connection.CreateCommand();
        select.CommandText = "SELECT seq, config_hash, collected_at, record_count, payload FROM push_spool WHERE config_hash = $hash ORDER BY seq LIMIT $limit";
        select.Parameters.AddWithValue("$hash", configHash);
        select.Parameters.AddWithValue("$limit", limit);
        List<Chunk> chunks = new List<Chunk>();
        using (SqliteDataReader reader = select.ExecuteReader())
        {
          while (reader.Read())
          {
            chunks.Add(new Chunk(reader.GetInt64(0), reader.GetString(1), DateTime.Parse(reader.GetString(2), null, System.Globalization.DateTimeStyles.RoundtripKind), reader.GetInt32(3), (byte[])reader.GetValue(4)));
          }
        }
        return FSharpResult<FSharpList<Chunk>, string>.NewOk(ListModule.OfSeq(chunks));
      }
      catch (Exception ex)
      {
        return FSharpResult<FSharpList<Chunk>, string>.NewError(ex.Message);
      }
    }

    /// <summary>A chunk the service has answered for is done: it leaves the spool.</summary>
    public static void SaveStatus(long sequence, DateTime collectedAt)
    {
      using SqliteConnection connection = Open();
      using SqliteCommand delete = connection.CreateCommand();
      delete.CommandText = "DELETE FROM push_spool WHERE seq = $seq AND collected_at = $collected";
      delete.Parameters.AddWithValue("$seq", sequence);
      delete.Parameters.AddWithValue("$collected", Stamp(collectedAt));
      delete.ExecuteNonQuery();
    }

    /// <summary>At the start of a drain (now), chunks stored under another configuration hash can
    /// no longer be sent for this configuration: they are dropped, and their count returned.</summary>
    public static int DropStaleChunks(string configHash, DateTime now)
    {
      using SqliteConnection connection = Open();
      using SqliteCommand delete = connection.CreateCommand();
      delete.CommandText = "DELETE FROM push_spool WHERE config_hash <> $hash AND stored_at <= $now";
      delete.Parameters.AddWithValue("$hash", configHash);
      delete.Parameters.AddWithValue("$now", Stamp(now));
      return delete.ExecuteNonQuery();
    }

    /// <summary>How many chunks of one configuration wait, and their payload bytes.</summary>
    public static Tuple<int, long> MeasureChunks(string configHash)
    {
      using SqliteConnection connection = Open();
      using SqliteCommand select = connection.CreateCommand();
      select.CommandText = "SELECT COUNT(*), COALESCE(SUM(LENGTH(payload)), 0) FROM push_spool WHERE config_hash = $hash";
      select.Parameters.AddWithValue("$hash", configHash);
      using SqliteDataReader reader = select.ExecuteReader();
      reader.Read();
      return new Tuple<int, long>(reader.GetInt32(0), reader.GetInt64(1));
    }
  }
}
