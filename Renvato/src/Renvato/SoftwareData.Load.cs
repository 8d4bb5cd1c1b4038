using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

public static partial class SoftwareData
{
    /// <summary>
    /// The stored entry with hash w, or an Error (written from FetchSoftware, its caller; the
    /// module's own select is hidden, so this one names the table installed_software with the
    /// columns CreateInstalledSoftware reads).
    /// </summary>
    public static FSharpResult<InstalledSoftware, string> LoadSoftware(string w)
    {
        try
        {
            FSharpList<object[]> rows = Database.Query<object[]>("SELECT hash, name, version, publisher, installDate, installPath, source, username FROM installed_software WHERE hash = $hash LIMIT 1", FSharpList<Tuple<string, object>>.Cons(new Tuple<string, object>("$hash", w), FSharpList<Tuple<string, object>>.Empty));
            if (rows.IsEmpty)
            {
                return FSharpResult<InstalledSoftware, string>.NewError("No installed software with hash " + w);
            }
            return FSharpResult<InstalledSoftware, string>.NewOk(SoftwareRowMapper.Instance.Invoke(rows.Head));
        }
        catch (Exception ex)
        {
            return FSharpResult<InstalledSoftware, string>.NewError(ex.Message);
        }
    }
}
