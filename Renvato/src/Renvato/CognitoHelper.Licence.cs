using System;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using Amazon.CognitoIdentityProvider;
using Amazon.Extensions.CognitoAuthentication;
using Microsoft.FSharp.Core;
using Microsoft.IdentityModel.Tokens;

namespace Renvato;

/// <summary>
/// The values CognitoHelper's settings properties read. The pool keys are hidden in this build, so
/// none is held: no token validates against an empty key, and the licence check refuses.
/// </summary>
[CompilationMapping(SourceConstructFlags.Module)]
internal static class CognitoSettings
{
    internal static byte[] FirstKeyBytes { get; } = new byte[0];

    internal static byte[] SecondKeyBytes { get; } = new byte[0];

    internal static DateTime BuildDate { get; } = File.GetLastWriteTimeUtc(typeof(CognitoSettings).Assembly.Location);

    internal static AmazonCognitoIdentityProviderConfig IdentityClientConfig { get; } = new AmazonCognitoIdentityProviderConfig();

    internal static AmazonCognitoIdentityProviderClient IdentityClient { get; } = new AmazonCognitoIdentityProviderClient(IdentityClientConfig);

    internal static CognitoUserPool UserPool { get; } = new CognitoUserPool(CognitoHelper.GetPoolName(CognitoHelper.PoolType.Primary), "PRIMARY_CLIENT_ID", IdentityClient);

    internal static CognitoUserPool BackupUserPool { get; } = new CognitoUserPool(CognitoHelper.GetPoolName(CognitoHelper.PoolType.Secondary), "SECONDARY_CLIENT_ID", IdentityClient);
}

public static partial class CognitoHelper
{
    /// <summary>
    /// Checks the stored token's signature with the pool's key and reads the licence it carries:
    /// Ok (user name, licence if any, time the token was issued), or Error with the reason.
    /// </summary>
    public static FSharpResult<Tuple<string, FSharpOption<License>, DateTime>, string> getProAccountLicense(string token, PoolType poolType)
    {
        try
        {
            TokenValidationParameters parameters = new TokenValidationParameters
            {
                IssuerSigningKey = new SymmetricSecurityKey(GetPoolKeyBytes(poolType)),
                ValidateIssuer = false,
                ValidateAudience = false,
                ValidateLifetime = false,
            };
            new JwtSecurityTokenHandler().ValidateToken(token, parameters, out SecurityToken _);
            FSharpOption<string> userName = GetTokenClaim(token, "username");
            FSharpOption<License> license = DeserializeLicense(GetTokenClaim(token, "license"));
            DateTime issued = ParseUnixTimestamp(GetTokenClaim(token, "iat"));
            return FSharpResult<Tuple<string, FSharpOption<License>, DateTime>, string>.NewOk(new Tuple<string, FSharpOption<License>, DateTime>(userName == null ? string.Empty : userName.Value, license, issued));
        }
        catch (Exception e)
        {
            return FSharpResult<Tuple<string, FSharpOption<License>, DateTime>, string>.NewError(e.Message);
        }
    }

    public static FSharpResult<Tuple<string, FSharpOption<License>, DateTime>, string> xfu(string token, PoolType poolType) => getProAccountLicense(token, poolType);
}
