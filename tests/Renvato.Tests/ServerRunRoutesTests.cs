using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.FSharp.Core;
using Newtonsoft.Json.Linq;
using Xunit;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;

namespace Renvato.Tests;

// The --server routes that start runs, each through the route value the server's table holds
// (a JSON body bound by TryBindJson and handed to its handler), with the data folder fresh.
[Collection("DataLayer")]
public class ServerRunRoutesTests
{
    static async Task<(int status, string body)> Post(string route, string json)
    {
        var services = new ServiceCollection();
        ServerCommand.ConfigureServices(services);
        var ctx = new DefaultHttpContext { RequestServices = services.BuildServiceProvider() };
        ctx.Request.Method = "POST";
        ctx.Request.Body = new MemoryStream(Encoding.UTF8.GetBytes(json));
        ctx.Response.Body = new MemoryStream();
        MethodInfo build = typeof(ServerCommand).GetMethod(route, BindingFlags.NonPublic | BindingFlags.Static);
        var handler = (FSharpFunc<HttpFunc, HttpFunc>)build.Invoke(null, new object[] { Tuple.Create<HttpFunc, HttpContext>(Giraffe.Core.earlyReturn, ctx) });
        await handler.Invoke(Giraffe.Core.earlyReturn).Invoke(ctx);
        ctx.Response.Body.Position = 0;
        return (ctx.Response.StatusCode, new StreamReader(ctx.Response.Body).ReadToEnd());
    }

    static void WaitFor(Func<State.AppState, bool> done)
    {
        for (int i = 0; i < 600 && !done(State.store.GetState()); i++)
            Thread.Sleep(100);
        Assert.True(done(State.store.GetState()));
    }

    static void UseFreshDataDirectory()
    {
        SystemInfo.dataDirectory = Path.Combine(Path.GetTempPath(), "renvato-data-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(SystemInfo.dataDirectory);
    }

    // A stress request shows the run started, runs its entry (a GPU stress that finds no device
    // ends at once), builds the summary record (the store names it) and shows the run ended.
    [Fact]
    public async Task StressRouteRunsItsEntriesAndSavesTheSummary()
    {
        UseFreshDataDirectory();
        var (status, body) = await Post("CreateStressRoute", "{\"tests\":[{\"testGroup\":\"" + ResourceDecoder.LookupString(-1293263461) + "\",\"gpuId\":\"1\"}],\"duration\":1,\"executionMode\":\"sequential\",\"shouldSubmit\":false}");
        Assert.Equal(200, status);
        Assert.True((bool)JObject.Parse(body)["isRunning"]);
        WaitFor(s => !s.stress.isRunning && s.stress.latestReportId != null);
        Assert.NotNull(State.store.GetState().stress.result);

        // The next request answers with the last run's report id even though that stored run
        // cannot be read back here (its SQL is hidden).
        (status, body) = await Post("CreateStressRoute", "{\"tests\":[],\"duration\":1,\"executionMode\":\"sequential\",\"shouldSubmit\":false}");
        Assert.Equal(200, status);
        Assert.Equal(State.store.GetState().stress.latestReportId.Value.ToString(), (string)JObject.Parse(body)["resultId"]);
        WaitFor(s => !s.stress.isRunning);
    }

    // A test request dispatches the run's start with the queue it names (a named group is the
    // diagnostic group) and the guide that asked for it as the source.
    [Fact]
    public async Task TestRouteStartsTheQueuedRun()
    {
        var (status, _) = await Post("BindTest", "{\"shouldSubmit\":false,\"testGroup\":\"diagnostic\",\"sourceId\":\"guide-1\"}");
        Assert.Equal(200, status);
        WaitFor(s => s.Test.Queue != null);
        var test = State.store.GetState().Test;
        State.store.Dispatch(State.Actions.CancelTests);
        Assert.Equal(TestRunner.BuildQueueForGroup(TestTypes.Group.Diagnostic).Length, test.Queue.Value.Length);
        Assert.Equal("guide-1", ((State.TestSources.Guided)test.Source.Value).Item);
    }

    // A battery request whose app load names no suite is refused; a valid one starts the run,
    // whose own check of the stop conditions ends it with that error in the store.
    [Fact]
    public async Task BatteryRouteRefusesBadAppLoadAndStartsTheRun()
    {
        var (refused, error) = await Post("BindBattery", "{\"stopThreshold\":5,\"shouldSubmit\":false,\"appLoadSelections\":[{\"suiteId\":\" \"}]}");
        Assert.Equal(400, refused);
        Assert.NotNull((string)JObject.Parse(error)["error"]);

        var (status, _) = await Post("BindBattery", "{\"stopThreshold\":0,\"shouldSubmit\":false}");
        Assert.Equal(200, status);
        WaitFor(s => s.battery.sessionLevels != null && s.battery.sessionLevels.Value.StartsWith("Set at least one stop condition"));
    }

    // A network request sets the settings the runs read from its fields and runs its tests: the
    // HTTPS test reaches the 127.0.0.1 target it names, and the run ends.
    [Fact]
    public async Task NetworkRouteRunsItsTestsAgainstTheTargetsGiven()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var accepted = new TaskCompletionSource();
        _ = Task.Run(async () =>
        {
            while (true)
            {
                try { (await listener.AcceptTcpClientAsync()).Close(); } catch (Exception) { return; }
                accepted.TrySetResult();
            }
        });
        State.Settings previous = State.store.GetState().settings;
        try
        {
            var (status, _) = await Post("BindNetwork", "{\"tests\":[\"" + ResourceDecoder.LookupString(-1293216350) + "\"],\"httpsTargets\":\"127.0.0.1:" + port + "\",\"shouldSubmit\":false}");
            Assert.Equal(200, status);
            Assert.Equal("127.0.0.1:" + port, State.store.GetState().settings.regions.Value);
            await accepted.Task.WaitAsync(TimeSpan.FromSeconds(30));
            WaitFor(s => !s.Network.IsRunning && s.Network.StartedAt == null);
        }
        finally
        {
            listener.Stop();
            State.store.Dispatch(State.Actions.NewSetSettings(previous));
        }
    }

    // A model given as a local path outside the accepted form is refused with the path rule's
    // message by the resolve and the add routes, before any file is read.
    [Fact]
    public async Task ModelRoutesRefuseAPathOutsideTheAcceptedForm()
    {
        string path = Path.Combine(Path.GetTempPath(), "model.gguf");
        var (status, body) = await Post("BindAiModelResolve", "{\"url\":\"" + path + "\"}");
        Assert.Equal(400, status);
        Assert.Equal(ResourceDecoder.LookupString(-1293243399), (string)JObject.Parse(body)["error"]);

        (status, body) = await Post("BindAiModelAdd", "{\"url\":\"" + path + "\",\"selectionKey\":\"other\",\"displayName\":\"m\"}");
        Assert.Equal(400, status);
        Assert.Equal(ResourceDecoder.LookupString(-1293243399), (string)JObject.Parse(body)["error"]);
    }

    // The storage probe takes a write-through file in a folder that is there and names the
    // missing folder's reason otherwise.
    [Fact]
    public async Task StorageProbeRouteChecksTheFolder()
    {
        var (status, body) = await Post("CreateStorageProbeRoute", "{\"path\":\"" + Path.GetTempPath() + "\"}");
        Assert.Equal(200, status);
        Assert.True((bool)JObject.Parse(body)["ok"]);

        (_, body) = await Post("CreateStorageProbeRoute", "{\"path\":\"/nonexistent-" + Guid.NewGuid().ToString("N") + "\"}");
        Assert.False((bool)JObject.Parse(body)["ok"]);
        Assert.NotNull((string)JObject.Parse(body)["reason"]);
    }

    // Scheduling goes to the Windows Task Scheduler; elsewhere its failure is answered as a 500
    // with the scheduler's message.
    [Fact]
    public async Task ScheduleRouteReportsTheSchedulersFailureOffWindows()
    {
        if (OperatingSystem.IsWindows())
            return;
        var (status, body) = await Post("BindSchedule", "{\"task\":\"" + TaskScheduleWindows.sensorTaskName + "\",\"interval\":30}");
        Assert.Equal(500, status);
        Assert.NotNull((string)JObject.Parse(body)["error"]);
    }
}
