using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.FSharp.Core;
using Renvato;
using Xunit;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

// The server's routes behind their (hidden, so unrequestable) path matches: each is the handler the
// route table composes after its path, run with the services the host registers.
[Collection("DataLayer")]
public class ServerRoutesTests
{
    private static HttpHandler Route(string closure) =>
        (HttpHandler)typeof(ServerCommand).GetNestedType(closure, System.Reflection.BindingFlags.NonPublic).GetField("Instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);

    private static async Task<(int Status, string Body)> Send(HttpHandler route, string method, string body)
    {
        var services = new ServiceCollection();
        ServerCommand.ConfigureServices(services);
        var ctx = new DefaultHttpContext { RequestServices = services.BuildServiceProvider() };
        ctx.Request.Method = method;
        byte[] bytes = Encoding.UTF8.GetBytes(body ?? "");
        ctx.Request.Body = new MemoryStream(bytes);
        ctx.Request.ContentLength = bytes.Length;
        ctx.Response.Body = new MemoryStream();
        await route.Invoke(Giraffe.Core.earlyReturn).Invoke(ctx);
        return (ctx.Response.StatusCode, Encoding.UTF8.GetString(((MemoryStream)ctx.Response.Body).ToArray()));
    }

    // The fourth and fifth grid routes (battery and AI runs) bind a GridRequest from the body; one
    // that does not bind goes to the route's error handler and never reaches the grid query (whose
    // table name is a hidden string here).
    [Theory]
    [InlineData("ComposedRouteHandlerAlt")]
    [InlineData("ChainedHandler3")]
    public async Task GridRoutesRefuseABodyThatDoesNotBind(string closure)
    {
        var refused = await Send(Route(closure), "POST", "{\"startRow\":\"x\"}");
        Assert.Equal(400, refused.Status);
        Assert.Contains("startRow", refused.Body);
    }

    // The GET side of the stress, network and events paths reads the app state back.
    [Theory]
    [InlineData("NullRouteHandler", "\"isRunning\":false")]
    [InlineData("ComposeThirdHandler", "{")]
    [InlineData("ChainedPipeline", "[")]
    public async Task ReadsAnswerTheStoredState(string closure, string expected)
    {
        var read = await Send(Route(closure), "GET", null);
        Assert.Equal(200, read.Status);
        Assert.Contains(expected, read.Body);
    }

    // The results route by id answers the stored run, or 404 with the reader's error when it finds
    // none.
    [Fact]
    public async Task ResultByIdAnswersNotFoundWithTheReadersError()
    {
        SystemInfo.dataDirectory = Path.Combine(Path.GetTempPath(), "renvato-data-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(SystemInfo.dataDirectory);
        Guid id = Guid.NewGuid();
        var route = (HttpHandler)Activator.CreateInstance(typeof(ServerCommand).GetNestedType("GuidBoundHandler", System.Reflection.BindingFlags.NonPublic), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { id }, null);

        var answer = await Send(route, "GET", null);
        Assert.Equal(404, answer.Status);
        Assert.StartsWith("{\"error\":", answer.Body);
    }
}
