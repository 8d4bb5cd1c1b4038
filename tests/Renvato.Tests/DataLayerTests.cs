using System;
using System.IO;
using Renvato;
using Xunit;

[CollectionDefinition("DataLayer", DisableParallelization = true)]
public class DataLayerCollection
{
}

[Collection("DataLayer")]
public class DataLayerTests
{
    private static void UseFreshDataDirectory()
    {
        SystemInfo.dataDirectory = Path.Combine(Path.GetTempPath(), "renvato-data-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(SystemInfo.dataDirectory);
    }

    [Fact]
    public void ClientIdIsCreatedOnceAndReadBackFromTheStoreTable()
    {
        UseFreshDataDirectory();
        string id = StoreData.GetClientId();
        Assert.True(Guid.TryParse(id, out _));
        Assert.Equal(id, StoreData.GetClientId());
    }

    [Fact]
    public void AgentAccountRefreshThrowsWhenNoAccountIsStored()
    {
        UseFreshDataDirectory();
        Assert.ThrowsAny<Exception>(() => AccountData.RefreshOrThrow());
        Assert.False(AccountData.IsAutoRefreshEnabled);
        Assert.True(AccountData.RefreshPrimaryAccount().IsError);
    }

    [Fact]
    public void SavedUploadStateKeepsItsHashInTheHashColumnAndItsDatasetInTheNameColumn()
    {
        UseFreshDataDirectory();
        Database.init();
        var none = Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>.Empty;
        Database.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS DatasetUploadState (hash TEXT, name TEXT, lastModified TEXT)", none);
        Assert.True(DatasetUploadStateData.SaveUploadState(new DatasetUploadStateData.UploadState("software", "3f2a", DateTime.UtcNow)).IsOk);
        Assert.Equal(new object[] { "3f2a", "software" }, Database.Query<object[]>("SELECT hash, name FROM DatasetUploadState", none).Head);
    }

    [Fact]
    public void StoredCollectorConfigIsDeletedByItsIdAndKind()
    {
        UseFreshDataDirectory();
        Database.init();
        var none = Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>.Empty;
        Database.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS collector_configs (id TEXT, kind TEXT)", none);
        Database.ExecuteNonQuery("INSERT INTO collector_configs (id, kind) VALUES ('cfg-1', 'apps')", none);
        Assert.Equal(1, CollectorConfigData.InsertTwoFields("cfg-1", "apps"));
    }

    [Fact]
    public void CollectorConfigKeepsItsKindThroughARecord()
    {
        var config = new CollectorTypes.CollectorConfig("cfg-1", CollectorTypes.CollectorKind.Standard, true, "team", null, "action", null, 3, 10, 120, 1, new CollectorTypes.CollectorDatasetFlags(false), CollectorTypes.DefaultPrivacyFlags, Microsoft.FSharp.Collections.MapModule.Empty<string, string>(), true, null, DateTime.UtcNow);
        Assert.Equal(CollectorTypes.CollectorKind.Standard, CollectorConfigData.ToCollectorConfig(CollectorConfigData.ToConfigRecord(config)).ResultValue.Kind);
    }

    [Fact]
    public void ChangeLogRowReadsBackWithItsMajorNumber()
    {
        UseFreshDataDirectory();
        Database.init();
        Database.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS ChangeLog (created_UTC TEXT, cocDate TEXT, checkSum INTEGER, sizeKB INTEGER, sql TEXT, message TEXT, identifier TEXT)", Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>.Empty);
        var row = ChangeLogData.BuildOperationFourParams(new ChangeLog(DateTime.UtcNow, "v", 9, 1, "title", "body", "writer")).Item2;
        Database.ExecuteNonQuery("INSERT INTO ChangeLog (created_UTC, cocDate, checkSum, sizeKB, sql, message, identifier) VALUES (@created_UTC, @cocDate, @checkSum, @sizeKB, @sql, @message, @identifier)", row);
        Assert.Equal(9, Assert.Single(ChangeLogData.GetChangeLogsSince(DateTime.MinValue)).Major);
    }
}
