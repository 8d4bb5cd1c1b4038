using System;
using Amazon.Extensions.CognitoAuthentication;
using Microsoft.FSharp.Control;

namespace Renvato;

public static partial class CognitoHelper
{
    /// <summary>
    /// Signs the user in to the primary pool with the password typed at the console and returns
    /// [id token, refresh token], the pair AccountData.rqm stores (as RefreshSession returns it).
    /// The identity service is a stand-in here that refuses every sign-in.
    /// </summary>
    public static string[] xfv(string email)
    {
        Console.Write("Password: ");
        string password = Console.ReadLine() ?? string.Empty;
        CognitoUser user = new CognitoUser(email, GetClientId(PoolType.Primary), GetUserPool(PoolType.Primary), IdentityProviderClient, GetClientSecret(PoolType.Primary));
        AuthFlowResponse response = FSharpAsync.RunSynchronously(FSharpAsync.AwaitTask(user.StartWithSrpAuthAsync(new InitiateSrpAuthRequest { Password = password })), null, null);
        return [response.AuthenticationResult.IdToken, response.AuthenticationResult.RefreshToken];
    }
}
