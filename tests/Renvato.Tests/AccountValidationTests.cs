using System;
using System.IO;
using System.Text;
using Microsoft.FSharp.Collections;
using Renvato;
using Xunit;

[Collection("DataLayer")]
public class AccountValidationTests
{
    private static string Part(string json) => Convert.ToBase64String(Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    [Fact]
    public void StoredAccountWithUnsignedTokenIsRefusedEvenForAdmins()
    {
        SystemInfo.dataDirectory = Path.Combine(Path.GetTempPath(), "renvato-data-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(SystemInfo.dataDirectory);
        Assert.True(AccountData.ValidateAccountIfRequired(true, null, SetModule.Empty<string>()).IsOk);
        string token = Part("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." + Part("{\"username\":\"u\",\"license\":\"{}\"}") + ".";
        Assert.True(AccountData.rqm(token, "refresh").IsOk);
        Assert.True(AccountData.ValidateAccountIfRequired(true, null, SetModule.Empty<string>()).IsError);
    }
}
