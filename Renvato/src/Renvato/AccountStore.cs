using System;
using System.Collections.Concurrent;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// Which signed-in account stored a record (written from the callers): the data modules note the
/// record's id after a save, and the server looks the account up when it answers for that record.
/// Kept for the running process.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
public static class AccountStore
{
    private static readonly ConcurrentDictionary<Guid, string> Records = new ConcurrentDictionary<Guid, string>();

    /// <summary>Notes the signed-in account (its user name) as the owner of record id; nothing when no one is signed in.</summary>
    public static void StoreAccountRecord(Guid id)
    {
        FSharpResult<Account, string> account = AccountData.LoadPrimaryAccount();
        if (account.IsOk)
        {
            Records[id] = account.ResultValue.FirstName;
        }
    }

    public static FSharpOption<string> FindAccountValue(Guid id)
    {
        return Records.TryGetValue(id, out string user) ? FSharpOption<string>.Some(user) : null;
    }
}
