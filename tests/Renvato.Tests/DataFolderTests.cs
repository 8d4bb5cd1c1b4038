using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

public class DataFolderTests
{
    // A fresh HOME ends with one data folder (no two differing in case), holding the results database.
    [Fact]
    public void ACommandLeavesOneDataFolderHoldingTheResultsDatabase()
    {
        string home = Path.Combine(Path.GetTempPath(), "renvato-home-" + Guid.NewGuid().ToString("N"));
        var psi = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "renvato.dll")}\" boot-times") { RedirectStandardOutput = true };
        psi.Environment["HOME"] = home;
        psi.Environment.Remove("XDG_DATA_HOME");
        using (var p = Process.Start(psi)) { p.StandardOutput.ReadToEnd(); p.WaitForExit(); }

        var folders = Directory.GetDirectories(Path.Combine(home, ".local", "share"))
            .Where(d => Path.GetFileName(d).Equals("renvato", StringComparison.OrdinalIgnoreCase)).ToArray();
        Assert.True(File.Exists(Path.Combine(Assert.Single(folders), "results.db")));
    }
}
