using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

// Written from SoftwareCommand.Execute, the caller of both members.
public static partial class SoftwareData
{
    /// <summary>
    /// The time of the last inventory sync. No sync time is stored anywhere in the tree (the
    /// module's own query is hidden), so this is always None and the caller always refreshes.
    /// </summary>
    public static FSharpOption<DateTime> GetLastSyncTime()
    {
        return FSharpOption<DateTime>.None;
    }

    /// <summary>Every stored entry, read with the columns CreateInstalledSoftware expects.</summary>
    public static InstalledSoftware[] LoadInstalledSoftware()
    {
        FSharpList<object[]> rows = Database.Query<object[]>("SELECT hash, name, version, publisher, installDate, installPath, source, username FROM installed_software ORDER BY name", FSharpList<Tuple<string, object>>.Empty);
        return ArrayModule.OfSeq(ListModule.Map(SoftwareRowReader.Instance, rows));
    }
}
