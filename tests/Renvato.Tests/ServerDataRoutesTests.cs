using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using Xunit;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Renvato.Tests;

// The server's stored-data routes, run as the route values the server builds them.
[Collection("DataLayer")]
public class ServerDataRoutesTests
{
    private static async Task<(int status, string body)> Run(HttpHandler handler, string requestBody = "", string query = "")
    {
        var ctx = new DefaultHttpContext();
        ctx.Request.QueryString = new QueryString(query);
        ctx.Request.Body = new MemoryStream(Encoding.UTF8.GetBytes(requestBody));
        ctx.Response.Body = new MemoryStream();
        await handler.Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>.FromConverter(c => Task.FromResult(FSharpOption<HttpContext>.Some(c)))).Invoke(ctx);
        return (ctx.Response.StatusCode, Encoding.UTF8.GetString(((MemoryStream)ctx.Response.Body).ToArray()));
    }

    private static void FreshDataDirectory()
    {
        SystemInfo.dataDirectory = Path.Combine(Path.GetTempPath(), "renvato-srv-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(SystemInfo.dataDirectory);
        Database.init();
    }

    private static HttpHandler Route(string name) =>
        (HttpHandler)typeof(ServerCommand).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { null });

    // The power-transitions route collects as 'boot-times' does and answers the list with its analysis.
    [Fact]
    public async Task PowerTransitionsRouteAnswersTheCollectedList()
    {
        var (status, body) = await Run(ServerCommand.CreatePowerTransitionsRefreshHandler(new ServerTypes.PowerTransitionsRefreshRequest(true)));
        Assert.Equal(200, status);
        Assert.StartsWith("{", body);
    }

    // A power transition that is not in the cache answers 404 with the error shape.
    [Fact]
    public async Task UnknownPowerTransitionIdAnswers404()
    {
        var (status, body) = await Run(ServerCommand.CreateTextHandler("no-such-transition"));
        Assert.Equal(404, status);
        Assert.Contains("no-such-transition", body);
    }

    // Login must pass the licence check first; the sign-in stand-in holds no key, so any token is refused.
    [Fact]
    public async Task LoginWithATokenThatFailsTheLicenceCheckIsRefused()
    {
        var (status, _) = await Run(Route("CreateLoginRoute"), "{\"jwt\":\"a.b.c\",\"refreshToken\":\"r\"}");
        Assert.Equal(401, status);
    }

    // setTeam picks the team later uploads carry; no team id goes back to the account's team.
    [Fact]
    public async Task SetTeamSelectsTheUploadTeamAndClearsIt()
    {
        try
        {
            Assert.Equal(200, (await Run(Route("CreateSetTeamRoute"), "{\"teamId\":\"team-7\"}")).status);
            Assert.Equal("team-7", Api.GetTeamContext(FSharpResult<Account, string>.NewError("none")).Value.TeamTag.Value);
            await Run(Route("CreateSetTeamRoute"), "{\"teamId\":null}");
            Assert.Null(Api.GetTeamContext(FSharpResult<Account, string>.NewError("none")));
        }
        finally
        {
            V2Envelope.CurrentTeam = null;
        }
    }

    // The software route answers the stored inventory (after a sync, none being known yet).
    [Fact]
    public async Task SoftwareRouteAnswersTheStoredInventory()
    {
        FreshDataDirectory();
        var none = Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>.Empty;
        Database.ExecuteNonQuery("CREATE TABLE installed_software (hash TEXT, name TEXT, version TEXT, publisher TEXT, installDate TEXT, installPath TEXT, source TEXT, username TEXT)", none);
        Database.ExecuteNonQuery("INSERT INTO installed_software (hash, name, version) VALUES ('h1', 'Editor', '1.0')", none);

        var (status, body) = await Run(Route("CreateSoftwareRoute"), query: "?forceRefresh=false");
        Assert.Equal(200, status);
        Assert.Contains("Editor", body);
    }

    // The export route writes the stored runs to a workbook at the requested path.
    [Fact]
    public async Task ExportRouteWritesTheWorkbook()
    {
        FreshDataDirectory();
        Database.ExecuteNonQuery("CREATE TABLE results (id TEXT)", Microsoft.FSharp.Collections.FSharpList<Tuple<string, object>>.Empty);
        string path = Path.Combine(SystemInfo.dataDirectory, "export.xlsx");

        var (status, _) = await Run(Route("CreateExportRoute"), "{\"path\":" + System.Text.Json.JsonSerializer.Serialize(path) + "}");
        Assert.Equal(200, status);
        Assert.True(new FileInfo(path).Length > 0);
    }
}
