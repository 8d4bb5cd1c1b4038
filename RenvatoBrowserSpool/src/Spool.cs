/*
 * Keeps two bounded SQLite queues in one database file: single observation rows, and rows grouped
 * by capture id that are evicted one whole capture at a time. Appends check the UTF-8 size first,
 * then insert and trim inside one transaction, so the cap holds whenever a commit is seen. Readers
 * take the oldest rows by id, hand them on, then call the matching delete with the returned MaxId.
 * Rows appended between the read and the delete have larger ids and survive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Microsoft.Data.Sqlite;

namespace Renvato.BrowserSpool;

public sealed class Spool : IDisposable
{
    /// <summary>
    /// Cap on observation rows; Append keeps only the newest MaxRows after each insert.
    /// </summary>
    public const int MaxRows = 5000;
    /// <summary>
    /// Sizes are measured in UTF-8 bytes, not characters, so 16384 bytes may be fewer than 16384
    /// chars.
    /// </summary>
    public const int MaxJsonBytes = 16 * 1024;
    public const int MaxCaptureRows = 20000;
    public const int MaxCaptureJsonBytes = 96 * 1024;

    private readonly SqliteConnection _conn;

    /// <summary>
    /// Opening creates the parent directory and both tables if they are missing, so the constructor
    /// can run against a fresh path.
    /// </summary>
    public Spool(string path)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        _conn = new SqliteConnection($"Data Source=\"{path}\"");
        _conn.Open();
        // WAL lets other connections read while this one writes, and busy_timeout makes a locked
        // database wait up to 3000 ms before failing.
        Exec("PRAGMA journal_mode=WAL");
        Exec("PRAGMA busy_timeout=3000");
        Exec("""
             CREATE TABLE IF NOT EXISTS observations(
               id INTEGER PRIMARY KEY AUTOINCREMENT,
               received_at TEXT NOT NULL,
               json TEXT NOT NULL
             )
             """);
        // Whole-capture rows, one per capture entry.
        Exec("""
             CREATE TABLE IF NOT EXISTS capture_entries(
               id INTEGER PRIMARY KEY AUTOINCREMENT,
               capture_id TEXT NOT NULL,
               seq INTEGER NOT NULL,
               final INTEGER NOT NULL DEFAULT 0,
               received_at TEXT NOT NULL,
               json TEXT NOT NULL
             )
             """);
        // Serves the capture_id lookups in eviction, MarkCaptureFinal and DeleteCapture.
        Exec("CREATE INDEX IF NOT EXISTS capture_entries_capture ON capture_entries(capture_id, seq)");
    }

    public void Append(string json)
    {
        // Oversized input is rejected before any transaction starts, so nothing is written.
        if (System.Text.Encoding.UTF8.GetByteCount(json) > MaxJsonBytes)
            throw new ArgumentException("observation exceeds max row size");
        using var tx = _conn.BeginTransaction();
        using var insert = _conn.CreateCommand();
        insert.Transaction = tx;
        insert.CommandText = "INSERT INTO observations(received_at, json) VALUES ($t, $j)";
        insert.Parameters.AddWithValue("$t", DateTimeOffset.UtcNow.ToString("o"));
        insert.Parameters.AddWithValue("$j", json);
        insert.ExecuteNonQuery();
        using var prune = _conn.CreateCommand();
        prune.Transaction = tx;
        // The subquery finds the (MaxRows+1)-th newest id. With ids 1..5001 and OFFSET 5000 it
        // yields 1, so id 1 is dropped and 5000 remain. With 5000 rows or fewer it yields NULL,
        // and `id <= NULL` deletes nothing.
        prune.CommandText = """
             DELETE FROM observations WHERE id <= (
               SELECT id FROM observations ORDER BY id DESC LIMIT 1 OFFSET $max
             )
             """;
        prune.Parameters.AddWithValue("$max", MaxRows);
        prune.ExecuteNonQuery();
        tx.Commit();
    }

    /// <summary>
    /// Returns up to limit of the oldest rows. MaxId is the last id read, or 0 when the table is
    /// empty.
    /// </summary>
    public (long MaxId, List<string> Rows) ReadBatch(int limit)
    {
        using var cmd = _conn.CreateCommand();
        cmd.CommandText = "SELECT id, json FROM observations ORDER BY id ASC LIMIT $n";
        cmd.Parameters.AddWithValue("$n", limit);
        using var reader = cmd.ExecuteReader();
        var rows = new List<string>();
        long maxId = 0;
        while (reader.Read())
        {
            maxId = reader.GetInt64(0);
            rows.Add(reader.GetString(1));
        }
        return (maxId, rows);
    }

    /// <summary>
    /// Passing 0 from an empty batch deletes nothing, because AUTOINCREMENT ids start at 1.
    /// </summary>
    public void DeleteThrough(long maxId)
    {
        using var cmd = _conn.CreateCommand();
        cmd.CommandText = "DELETE FROM observations WHERE id <= $id";
        cmd.Parameters.AddWithValue("$id", maxId);
        cmd.ExecuteNonQuery();
    }

    public readonly record struct CaptureRow(
        long Id, string CaptureId, int Seq, bool Final, string ReceivedAt, string Json);

    /// Append one bundle entry, bounded: when the total row count exceeds
    /// MaxCaptureRows the oldest capture is evicted *whole* (never sheared),
    /// so a later import gets a complete capture or nothing.
    public void AppendCaptureRow(string captureId, int seq, bool final, string json)
    {
        if (System.Text.Encoding.UTF8.GetByteCount(json) > MaxCaptureJsonBytes)
            throw new ArgumentException("capture row exceeds max row size");
        // The insert and the eviction share one transaction, so a reader never sees the table
        // above its cap.
        using var tx = _conn.BeginTransaction();
        using (var insert = _conn.CreateCommand())
        {
            insert.Transaction = tx;
            insert.CommandText =
                "INSERT INTO capture_entries(capture_id, seq, final, received_at, json) " +
                "VALUES ($c, $s, $f, $t, $j)";
            insert.Parameters.AddWithValue("$c", captureId);
            insert.Parameters.AddWithValue("$s", seq);
            insert.Parameters.AddWithValue("$f", final ? 1 : 0);
            insert.Parameters.AddWithValue("$t", DateTimeOffset.UtcNow.ToString("o"));
            insert.Parameters.AddWithValue("$j", json);
            insert.ExecuteNonQuery();
        }
        // Each pass removes every row of the capture that owns the oldest row, until the total is
        // at most MaxCaptureRows. If that capture is the one just appended, its rows go too.
        while (CountCaptureRows(tx) > MaxCaptureRows)
        {
            using var evict = _conn.CreateCommand();
            evict.Transaction = tx;
            evict.CommandText = """
                DELETE FROM capture_entries WHERE capture_id = (
                  SELECT capture_id FROM capture_entries ORDER BY id ASC LIMIT 1
                )
                """;
            evict.ExecuteNonQuery();
        }
        tx.Commit();
    }

    /// <summary>
    /// The limit counts rows, not captures, so a batch can stop partway through a capture.
    /// </summary>
    public (long MaxId, List<CaptureRow> Rows) ReadCaptureBatch(int limit)
    {
        using var cmd = _conn.CreateCommand();
        cmd.CommandText =
            "SELECT id, capture_id, seq, final, received_at, json " +
            "FROM capture_entries ORDER BY id ASC LIMIT $n";
        cmd.Parameters.AddWithValue("$n", limit);
        using var reader = cmd.ExecuteReader();
        var rows = new List<CaptureRow>();
        long maxId = 0;
        while (reader.Read())
        {
            maxId = reader.GetInt64(0);
            rows.Add(new CaptureRow(
                maxId, reader.GetString(1), reader.GetInt32(2),
                reader.GetInt64(3) != 0, reader.GetString(4), reader.GetString(5)));
        }
        return (maxId, rows);
    }

    /// Delete by id: rows added after the batch that was read are kept.
    public void DeleteCapturesThrough(long maxId)
    {
        using var cmd = _conn.CreateCommand();
        cmd.CommandText = "DELETE FROM capture_entries WHERE id <= $id";
        cmd.Parameters.AddWithValue("$id", maxId);
        cmd.ExecuteNonQuery();
    }

    /// <summary>
    /// Flags only the capture's highest-id row. For an unknown capture, MAX(id) is NULL and no row
    /// is updated.
    /// </summary>
    public void MarkCaptureFinal(string captureId)
    {
        using var cmd = _conn.CreateCommand();
        cmd.CommandText =
            "UPDATE capture_entries SET final = 1 WHERE id = " +
            "(SELECT MAX(id) FROM capture_entries WHERE capture_id = $c)";
        cmd.Parameters.AddWithValue("$c", captureId);
        cmd.ExecuteNonQuery();
    }

    public void DeleteCapture(string captureId)
    {
        using var cmd = _conn.CreateCommand();
        cmd.CommandText = "DELETE FROM capture_entries WHERE capture_id = $c";
        cmd.Parameters.AddWithValue("$c", captureId);
        cmd.ExecuteNonQuery();
    }

    public int CountCaptureRows()
    {
        return (int)CountCaptureRows(null);
    }

    /// <summary>
    /// The transaction is passed so the count includes the uncommitted insert.
    /// Microsoft.Data.Sqlite also requires commands to carry the connection's pending transaction.
    /// </summary>
    private long CountCaptureRows(SqliteTransaction? tx)
    {
        using var cmd = _conn.CreateCommand();
        cmd.Transaction = tx;
        cmd.CommandText = "SELECT COUNT(*) FROM capture_entries";
        return (long)(cmd.ExecuteScalar()!);
    }

    private void Exec(string sql)
    {
        using var cmd = _conn.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    public void Dispose() => _conn.Dispose();
}
