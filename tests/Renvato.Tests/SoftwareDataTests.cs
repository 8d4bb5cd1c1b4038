using System;
using System.IO;
using Microsoft.FSharp.Collections;
using Renvato;
using Xunit;

[Collection("DataLayer")]
public class SoftwareDataTests
{
    [Fact]
    public void LoadInstalledSoftwareReadsStoredRowsAndNoSyncTimeIsKnown()
    {
        SystemInfo.dataDirectory = Path.Combine(Path.GetTempPath(), "renvato-sw-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(SystemInfo.dataDirectory);
        Database.init();
        var none = FSharpList<Tuple<string, object>>.Empty;
        Database.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS installed_software (hash TEXT, name TEXT, version TEXT, publisher TEXT, installDate TEXT, installPath TEXT, source TEXT, username TEXT)", none);
        Database.ExecuteNonQuery("INSERT INTO installed_software (hash, name, version) VALUES ('h1', 'Editor', '1.0')", none);

        var stored = SoftwareData.LoadInstalledSoftware();
        Assert.Contains(stored, s => s.hash == "h1" && s.name == "Editor" && s.publisher == "");
        Assert.Null(SoftwareData.GetLastSyncTime());
    }
}
