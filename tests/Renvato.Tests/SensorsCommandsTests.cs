using System;
using System.IO;
using Argu;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Renvato;
using Xunit;
using WarrantyModule = Renvato.Warranty.Warranty;

[Collection("DataLayer")]
public class SensorsCommandsTests
{
    [Fact]
    public void SoftwareCommandPrintsTheStoredInventoryAsJson()
    {
        SystemInfo.dataDirectory = Path.Combine(Path.GetTempPath(), "renvato-swcmd-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(SystemInfo.dataDirectory);
        Database.init();
        var none = FSharpList<Tuple<string, object>>.Empty;
        Database.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS installed_software (hash TEXT, name TEXT, version TEXT, publisher TEXT, installDate TEXT, installPath TEXT, source TEXT, username TEXT)", none);
        Database.ExecuteNonQuery("INSERT INTO installed_software (hash, name, version) VALUES ('h9', 'Spreadsheet', '2.1')", none);

        var args = new ArgumentParser<CommandTypes.SoftwareArgs>(null, null, null, null, null).ParseCommandLine(new[] { "-o", "json" }, null, null, null);
        Assert.Contains("Spreadsheet", SoftwareCommand.Execute(args));
    }

    [Fact]
    public void SoftwareCsvHeaderNamesTheValuesOfEachLineInOrder()
    {
        SystemInfo.dataDirectory = Path.Combine(Path.GetTempPath(), "renvato-swcsv-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(SystemInfo.dataDirectory);
        Database.init();
        var none = FSharpList<Tuple<string, object>>.Empty;
        Database.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS installed_software (hash TEXT, name TEXT, version TEXT, publisher TEXT, installDate TEXT, installPath TEXT, source TEXT, username TEXT)", none);
        Database.ExecuteNonQuery("INSERT INTO installed_software VALUES ('h9', 'Spreadsheet', '2.1', 'Acme', '2024-05-01', '/opt/sheet', 'dpkg', 'alice')", none);

        var args = new ArgumentParser<CommandTypes.SoftwareArgs>(null, null, null, null, null).ParseCommandLine(new[] { "-o", "csv" }, null, null, null);
        string[] lines = SoftwareCommand.Execute(args).Split('\n');
        string[] header = lines[0].Split(", ");
        string[] row = Array.Find(lines, l => l.StartsWith("Spreadsheet,")).Split(", ");
        Assert.Equal(row.Length, header.Length);
        Assert.Equal("Publisher", header[Array.IndexOf(row, "Acme")]);
        Assert.Equal("Path", header[Array.IndexOf(row, "/opt/sheet")]);
    }

    [Fact]
    public void DriversCommandPrintsTheStoredDriversAsJsonWhenNoServiceAnswers()
    {
        SystemInfo.dataDirectory = Path.Combine(Path.GetTempPath(), "renvato-drvcmd-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(SystemInfo.dataDirectory);
        Database.init();
        var none = FSharpList<Tuple<string, object>>.Empty;
        Database.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS drivers (hash TEXT, name TEXT, displayName TEXT, fileVersion TEXT, companyName TEXT, imagePath TEXT, startType INTEGER, serviceType INTEGER, grp TEXT, status INTEGER, fileSize INTEGER, memorySizeKB INTEGER, modifiedTime TEXT, fileDescription TEXT, productName TEXT, isFileMissing INTEGER, updatedAt TEXT)", none);
        Database.ExecuteNonQuery("INSERT INTO drivers VALUES ('d1', 'netdrv', 'Network Adapter Driver', '1.0', 'Acme', '/lib/netdrv', 0, 0, '', 0, 0, 0, '', '', '', 0, NULL)", none);

        var args = new ArgumentParser<CommandTypes.DriversArgs>(null, null, null, null, null).ParseCommandLine(new[] { "-o", "json" }, null, null, null);
        Assert.Contains("Network Adapter Driver", DriversCommand.Run(args));
    }

    [Fact]
    public void CollectWarrantyReusesAFreshCachedRecordUnlessForcedThenThePlatformRecordWins()
    {
        DateTime now = new DateTime(2026, 1, 10, 12, 0, 0, DateTimeKind.Utc);
        var cachedRecord = new ApiTypes.DeviceWarranty("w1", "oem", null, null, null, null, "2026-01-10", Array.Empty<ApiTypes.WarrantyEntitlement>(), null, "2026-01-10");
        var platformRecord = new ApiTypes.DeviceWarranty("w2", "oem", null, null, null, null, "2026-01-10", Array.Empty<ApiTypes.WarrantyEntitlement>(), null, "2026-01-10");
        var deps = new WarrantyModule.Deps(
            FSharpFunc<Unit, bool>.FromConverter(_ => false),
            FSharpFunc<Unit, WarrantyModule.ManufacturerProbeResult>.FromConverter(_ => throw new InvalidOperationException("not probed")),
            FSharpFunc<Unit, FSharpOption<DateTime>>.FromConverter(_ => FSharpOption<DateTime>.Some(now.AddHours(-1))),
            FSharpFunc<Unit, FSharpOption<ApiTypes.DeviceWarranty>>.FromConverter(_ => FSharpOption<ApiTypes.DeviceWarranty>.Some(cachedRecord)),
            FSharpFunc<Unit, FSharpOption<BraveBex.WarrantyInfoReply>>.FromConverter(_ => null),
            FSharpFunc<DateTime, FSharpOption<ApiTypes.DeviceWarranty>>.FromConverter(_ => FSharpOption<ApiTypes.DeviceWarranty>.Some(platformRecord)),
            FSharpFunc<Unit, DateTime>.FromConverter(_ => now));

        var cached = WarrantyModule.CollectWarranty(deps, false);
        Assert.IsType<WarrantyModule.CollectOutcome.CacheHit>(cached);
        Assert.Same(cachedRecord, WarrantyModule.GetOutcomeWarranty(cached));

        var forced = WarrantyModule.CollectWarranty(deps, true);
        Assert.IsType<WarrantyModule.CollectOutcome.Fresh>(forced);
        Assert.Same(platformRecord, WarrantyModule.GetOutcomeWarranty(forced));
    }

    [Fact]
    public void MacPublisherIsAppleForAppleSourcesAndTheSignerForAnIdentifiedDeveloper()
    {
        var resolve = typeof(Renvato.Mac.Software).GetMethod("ResolvePublisher", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        string Publisher(string source, string signer) => (string)resolve.Invoke(null, new object[] { new Renvato.Mac.Software.spApplicationDataType("Editor", null, null, null,
            FSharpOption<string>.Some(source), FSharpOption<string[]>.Some(new[] { signer, "Apple Root CA" }), null) });
        Assert.Equal("Apple", Publisher("apple", "Software Signing"));
        Assert.Equal("Developer ID Application: Acme", Publisher("identified_developer_id", "Developer ID Application: Acme"));
    }
}
