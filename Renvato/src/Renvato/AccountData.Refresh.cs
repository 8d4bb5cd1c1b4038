using System;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// Refreshing the stored account's tokens through the identity service (written from the callers).
/// The service here is a stand-in that refuses, so RefreshSession hands the stored tokens back and
/// the stored account stays as it is; nothing here touches a licence check.
/// </summary>
public static partial class AccountData
{
    /// <summary>
    /// Set once RefreshOrThrow has refreshed the agent (secondary pool) account: callers then send
    /// with that account instead of the primary one.
    /// </summary>
    public static bool IsAutoRefreshEnabled { get; private set; }

    private static FSharpResult<Account, string> Refresh(CognitoHelper.PoolType poolType)
    {
        FSharpResult<Account, string> stored = LoadPrimaryAccount();
        if (stored.IsError)
        {
            return stored;
        }
        // The account row keeps the user name, id token and refresh token (Account's first three fields).
        Account account = stored.ResultValue;
        string[] tokens = CognitoHelper.RefreshSession(account.FirstName, account.LastName, account.Email, false, poolType);
        if (string.Equals(tokens[0], account.LastName) && string.Equals(tokens[1], account.Email))
        {
            return stored;
        }
        return rqm(tokens[0], tokens[1]);
    }

    public static FSharpResult<Account, string> RefreshPrimaryAccount() => Refresh(CognitoHelper.PoolType.Primary);

    public static FSharpResult<Account, string> RefreshSecondaryAccount() => Refresh(CognitoHelper.PoolType.Secondary);

    /// <summary>
    /// Refreshes the agent account and switches to it; throws when there is none to refresh.
    /// </summary>
    public static void RefreshOrThrow()
    {
        FSharpResult<Account, string> account = RefreshSecondaryAccount();
        if (account.IsError)
        {
            throw new Exception(account.ErrorValue);
        }
        IsAutoRefreshEnabled = true;
    }
}
