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
    private static async Task<(int status, string body)> Run(HttpHandler handler, string requestBody = "")
    {
        var ctx = new DefaultHttpContext();
        ctx.Request.Body = new MemoryStream(Encoding.UTF8.GetBytes(requestBody));
        ctx.Response.Body = new MemoryStream();
        await handler.Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>.FromConverter(c => Task.FromResult(FSharpOption<HttpContext>.Some(c)))).Invoke(ctx);
        return (ctx.Response.StatusCode, Encoding.UTF8.GetString(((MemoryStream)ctx.Response.Body).ToArray()));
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
}
