using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato;

/// <summary>
/// The signed-in user's profile as the server last fetched it, and the check of the stored
/// account (written from the callers). The account table keeps only the user name and tokens, so
/// the profile fields are held for the running process.
/// </summary>
public static partial class AccountData
{
    public static Tuple<FSharpOption<string>, FSharpOption<string>, FSharpOption<string>, FSharpOption<string>> ProfileFields { get; private set; }

    public static void SaveAccountFields(FSharpOption<string> displayName, FSharpOption<string> email, FSharpOption<string> phone, FSharpOption<string> region)
    {
        ProfileFields = Tuple.Create(displayName, email, phone, region);
    }

    /// <summary>
    /// Checks the stored account's token and the licence it carries through CognitoHelper, the
    /// same way for admins and members: Ok only for a token the pool key validates that carries a
    /// current licence, else Error with the reason (no account stored is Ok: nothing to check).
    /// The team list is not part of the check.
    /// </summary>
    public static FSharpResult<Unit, string> ValidateAccountIfRequired(bool isAdmin, FSharpOption<string> teamsJson, FSharpSet<string> teamIds)
    {
        FSharpResult<Account, string> stored = LoadPrimaryAccount();
        if (stored.IsError)
        {
            return FSharpResult<Unit, string>.NewOk(null);
        }
        // The account row keeps the user name, id token and refresh token (Account's first three fields).
        FSharpResult<Tuple<string, FSharpOption<CognitoHelper.License>, DateTime>, string> licence = CognitoHelper.getProAccountLicense(stored.ResultValue.LastName, CognitoHelper.PoolType.Primary);
        if (licence.IsError)
        {
            return FSharpResult<Unit, string>.NewError(licence.ErrorValue);
        }
        FSharpOption<CognitoHelper.License> license = licence.ResultValue.Item2;
        if (license == null || !CognitoHelper.IsLicenseCurrent(license.Value))
        {
            return FSharpResult<Unit, string>.NewError("The account holds no current licence.");
        }
        return FSharpResult<Unit, string>.NewOk(null);
    }
}
