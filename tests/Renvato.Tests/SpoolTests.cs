using System;
using System.IO;
using System.Linq;
using Renvato.BrowserSpool;
using Xunit;

namespace Renvato.Tests;

public class SpoolTests
{
    private static string TempDb() =>
        Path.Combine(Path.GetTempPath(), "renvato-spool-" + Guid.NewGuid().ToString("N"), "spool.db");

    [Fact]
    public void AppendReadDeleteBatch()
    {
        using var spool = new Spool(TempDb());
        spool.Append("{\"a\":1}");
        spool.Append("{\"a\":2}");
        spool.Append("{\"a\":3}");
        var (maxId, rows) = spool.ReadBatch(2);
        Assert.Equal(new[] { "{\"a\":1}", "{\"a\":2}" }, rows);
        spool.DeleteThrough(maxId);
        Assert.Equal(new[] { "{\"a\":3}" }, spool.ReadBatch(10).Rows);
        Assert.Throws<ArgumentException>(() => spool.Append(new string('x', Spool.MaxJsonBytes + 1)));
    }

    [Fact]
    public void CaptureRowsEvictOldestCaptureWholeAndMarkFinal()
    {
        using var spool = new Spool(TempDb());
        spool.AppendCaptureRow("old", 0, false, "{}");
        spool.AppendCaptureRow("old", 1, false, "{}");
        for (int i = 0; i < Spool.MaxCaptureRows - 2; i++)
            spool.AppendCaptureRow("mid", i, false, "{}");
        Assert.Equal(Spool.MaxCaptureRows, spool.CountCaptureRows());
        spool.AppendCaptureRow("new", 0, false, "{}");
        // over the bound: both rows of "old" go, nothing of the others
        Assert.Equal(Spool.MaxCaptureRows - 1, spool.CountCaptureRows());
        spool.DeleteCapture("mid");
        spool.AppendCaptureRow("new", 1, false, "{}");
        spool.MarkCaptureFinal("new");
        var (maxId, rows) = spool.ReadCaptureBatch(-1);
        Assert.Equal(new[] { ("new", 0, false), ("new", 1, true) },
            rows.Select(r => (r.CaptureId, r.Seq, r.Final)).ToArray());
        spool.DeleteCapturesThrough(maxId);
        Assert.Equal(0, spool.CountCaptureRows());
    }

    [Fact]
    public void StatusFileUnderDataDirOverride()
    {
        var dir = Path.GetDirectoryName(TempDb());
        var old = Environment.GetEnvironmentVariable("RENVATO_DATA_DIR");
        Environment.SetEnvironmentVariable("RENVATO_DATA_DIR", dir);
        try
        {
            var path = SpoolPaths.StatusPath();
            Assert.Equal(Path.Combine(dir, "browser-collection-status.json"), path);
            Assert.False(CollectionStatus.IsActive(path));
            var until = DateTimeOffset.UtcNow.AddHours(1).ToString("o");
            CollectionStatus.Write(path, true, 30, until);
            Assert.True(CollectionStatus.IsActive(path));
            Assert.False(CollectionStatus.IsActive(path, TimeSpan.Zero));
            Assert.Equal(until, CollectionStatus.ReadDiagnosticUntil(path));
            CollectionStatus.Write(path, false, 30);
            Assert.False(CollectionStatus.IsActive(path));
            Assert.Throws<ArgumentException>(() => CollectionStatus.IsActive(dir + "/../x.json"));
        }
        finally
        {
            Environment.SetEnvironmentVariable("RENVATO_DATA_DIR", old);
        }
    }
}
