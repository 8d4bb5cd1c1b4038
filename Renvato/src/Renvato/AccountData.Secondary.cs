using Microsoft.FSharp.Core;

namespace Renvato
{
    // The second account a bootstrap action can switch the agent to (written from its caller,
    // BootstrapCommand.CommandExecutor). Only one account is stored here, and signing in with a
    // user name and password needs the account service, whose stand-in refuses.
    public static partial class AccountData
    {
        /// <summary>The account stored now.</summary>
        public static FSharpResult<Account, string> LoadSecondaryAccount() => LoadPrimaryAccount();

        /// <summary>Sign-in with a password: refused, as the account service is not reached.</summary>
        public static FSharpResult<Account, string> SaveSecondaryAccount(string userName, string password) =>
            FSharpResult<Account, string>.NewError("Sign-in refused: the account service is not available.");
    }
}
