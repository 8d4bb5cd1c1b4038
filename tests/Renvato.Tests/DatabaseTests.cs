using System;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Security.Claims;
using Renvato;
using Xunit;

[Collection("DataLayer")]
public class DatabaseTests
{
    [Fact]
    public void StoredAccountReadsBackUntilSignOut()
    {
        SystemInfo.dataDirectory = Path.Combine(Path.GetTempPath(), "renvato-db-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(SystemInfo.dataDirectory);
        Database.init();
        Database.init();
        Assert.True(File.Exists(SystemInfo.dataDirectory + "results.db"));
        Assert.True(AccountData.LoadPrimaryAccount().IsError);

        string idToken = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(claims: new[] { new Claim("username", "alice") }));
        Assert.True(AccountData.rqm(idToken, "refresh").IsOk);
        var stored = AccountData.LoadPrimaryAccount();
        Assert.True(stored.IsOk);
        Assert.Equal("alice", stored.ResultValue.FirstName);
        Assert.Equal(idToken, stored.ResultValue.LastName);

        Assert.Equal("alice", AccountData.LoadAccountAndRecord().ResultValue.FirstName);
        Assert.True(AccountData.LoadPrimaryAccount().IsError);
    }

    [Fact]
    public void LicenceLookupRefusesAnyToken()
    {
        string token = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(claims: new[] { new Claim("license", "{}") }));
        Assert.True(CognitoHelper.getProAccountLicense(token, CognitoHelper.PoolType.Primary).IsError);
    }
}
