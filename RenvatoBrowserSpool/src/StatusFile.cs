/*
 * Records an active/inactive state in a small JSON file and answers, from that file, whether
 * collection is currently active and whether a diagnostic deadline is still open. Write stamps
 * each file with the current UTC time in round-trip format. The readers treat the file as stale
 * once that stamp is older than a freshness window, either passed in or taken from the file's own
 * freshnessSeconds, falling back to 15 minutes. Every member rejects null paths or paths
 * containing "..", and the readers turn any read or parse failure into false or null instead of
 * throwing.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Renvato.BrowserSpool;

/// <summary>
/// Maps each property to a camelCase JSON key; the two optional fields default to null, so files
/// written without them still deserialize.
/// </summary>
public sealed record StatusFile(
    [property: JsonPropertyName("active")] bool Active,
    [property: JsonPropertyName("updatedAt")] string UpdatedAt,
    [property: JsonPropertyName("freshnessSeconds")] int? FreshnessSeconds = null,
    [property: JsonPropertyName("diagnosticUntil")] string? DiagnosticUntil = null
);

[JsonSerializable(typeof(StatusFile))]
public sealed partial class StatusJsonContext : JsonSerializerContext
{
}

public static class CollectionStatus
{
    public static void Write(string path, bool active, int freshnessSeconds)
    {
        // Delegates with no diagnostic deadline, so the file stores diagnosticUntil as null.
        Write(path, active, freshnessSeconds, null);
    }

    public static void Write(string path, bool active, int freshnessSeconds, string? diagnosticUntil)
    {
        if (path == null || path.Contains(".."))
        {
            throw new ArgumentException("Invalid file path");
        }
        // For a bare file name this is empty, so no directory is created and the file is written
        // relative to the working directory.
        var directory = Path.GetDirectoryName(path);
        if (!string.IsNullOrEmpty(directory))
        {
            Directory.CreateDirectory(directory);
        }
        var json = JsonSerializer.Serialize(
            new StatusFile(active, DateTimeOffset.UtcNow.ToString("o"), freshnessSeconds, diagnosticUntil),
            StatusJsonContext.Default.StatusFile
        );
        // Replaces the whole file on each call, so the previous state and timestamp are lost.
        File.WriteAllText(path, json);
    }

    public static bool IsActive(string path, TimeSpan freshness)
    {
        if (path == null || path.Contains(".."))
        {
            throw new ArgumentException("Invalid file path");
        }
        try
        {
            var status = JsonSerializer.Deserialize(File.ReadAllText(path), StatusJsonContext.Default.StatusFile);
            // Covers both a null deserialization result and an explicit active false.
            if (status?.Active != true)
            {
                return false;
            }
            var updatedAt = DateTimeOffset.Parse(status.UpdatedAt);
            // The comparison is strict: with a 15-minute window, a stamp 14 minutes old gives true
            // and one exactly 15 minutes old gives false.
            return DateTimeOffset.UtcNow - updatedAt < freshness;
        }
        catch
        {
            // A missing file, malformed JSON or an unparseable timestamp all count as inactive.
            return false;
        }
    }

    public static bool IsActive(string path)
    {
        if (path == null || path.Contains(".."))
        {
            throw new ArgumentException("Invalid file path");
        }
        try
        {
            var status = JsonSerializer.Deserialize(File.ReadAllText(path), StatusJsonContext.Default.StatusFile);
            if (status?.Active != true)
            {
                return false;
            }
            // The "is > 0" pattern is false for null, zero and negative values, so
            // freshnessSeconds 0 falls back to 15 minutes, while 60 gives a one-minute window.
            var freshness = status.FreshnessSeconds is > 0
                ? TimeSpan.FromSeconds(status.FreshnessSeconds.Value)
                : DefaultFreshness;
            var updatedAt = DateTimeOffset.Parse(status.UpdatedAt);
            return DateTimeOffset.UtcNow - updatedAt < freshness;
        }
        catch
        {
            return false;
        }
    }

    public static string? ReadDiagnosticUntil(string path)
    {
        if (path == null || path.Contains(".."))
        {
            throw new ArgumentException("Invalid file path");
        }
        try
        {
            var status = JsonSerializer.Deserialize(File.ReadAllText(path), StatusJsonContext.Default.StatusFile);
            if (status?.DiagnosticUntil == null)
            {
                return null;
            }
            var freshness = status.FreshnessSeconds is > 0
                ? TimeSpan.FromSeconds(status.FreshnessSeconds.Value)
                : DefaultFreshness;
            var updatedAt = DateTimeOffset.Parse(status.UpdatedAt);
            // A stale file hides the deadline even if that deadline is still in the future.
            if (DateTimeOffset.UtcNow - updatedAt >= freshness)
            {
                return null;
            }
            // AssumeUniversal makes a value without an offset read as UTC rather than local time.
            if (!DateTimeOffset.TryParse(status.DiagnosticUntil, System.Globalization.CultureInfo.InvariantCulture,
                System.Globalization.DateTimeStyles.AssumeUniversal | System.Globalization.DateTimeStyles.AdjustToUniversal,
                out var until))
            {
                return null;
            }
            // Returns the stored string as written, not a normalized form, and only while the
            // deadline is still ahead.
            return until > DateTimeOffset.UtcNow ? status.DiagnosticUntil : null;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Used only when the file carries no positive freshnessSeconds; IsActive with an explicit
    /// window ignores it.
    /// </summary>
    private static readonly TimeSpan DefaultFreshness = TimeSpan.FromMinutes(15);
}
