using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Giraffe.Middleware;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Renvato;

public static partial class ServerCommand
{
    /// <summary>
    /// The server command (--key, --pid): serves the route table on 127.0.0.1 until the parent
    /// process (pid) exits (Pid.StartExitMonitor) or the host is stopped. The port is chosen by the
    /// system and written to standard output, since nothing in the tree names one. The key becomes
    /// State's apiToken, which the token gate compares with each request's header.
    /// </summary>
    internal static string akpb(string key, string pid)
    {
        State.store.Dispatch(State.Actions.NewSetApiToken(key));
        using IHost host = CreateHost(0);
        host.Start();
        Console.WriteLine(ServerAddress(host));
        int parentPid;
        if (int.TryParse(pid, out parentPid))
        {
            IHostApplicationLifetime lifetime = host.Services.GetRequiredService<IHostApplicationLifetime>();
            Pid.StartExitMonitor(parentPid, FuncConvert.FromAction(lifetime.StopApplication));
        }
        host.WaitForShutdown();
        return null;
    }

    /// <summary>
    /// The top-level route list. No list of the whole table is in the tree: it is put together here
    /// from the route values that are, fixed paths first and the fallback last (the list order is
    /// the match priority), behind the session-token gate.
    /// </summary>
    internal static HttpHandler WebApp()
    {
        HttpHandler[] routes = new HttpHandler[]
        {
            Compose(RouteHandler.Instance, ComposeHandler.Instance),
            Compose(RouteFallbackHandler.Instance, ComposeFallbackHandler.Instance),
            Deferred(BindPowerTransitionCapture), Deferred(BindSchedule), Deferred(BindCreateScheduledTest),
            Deferred(BindTest), Deferred(BindBattery), Deferred(BindAi), Deferred(BindAiModelResolve),
            Deferred(BindAiModelAdd), Deferred(BindIpLookup), Deferred(BindNetwork),
            Deferred(BindGridList), Deferred(BindGridQuery), Deferred(BindGridSummary),
            DefaultHandler3.Instance,
        };
        return Compose(HandlerInvoker.Instance, new ChoiceHandlerChain(ListModule.OfArray(routes)));
    }

    /// <summary>
    /// The web host: Kestrel on the IPv4 loopback only, HTTP/1.1, with the services, logging,
    /// configuration, CORS policy and error handler of ServerCommand around the route table.
    /// </summary>
    public static IHost CreateHost(int port)
    {
        HttpHandler webApp = WebApp();
        return new HostBuilder()
            .ConfigureAppConfiguration(ConfigureAppConfiguration)
            .ConfigureLogging(ConfigureLogging)
            .ConfigureWebHost(web => web
                .UseKestrel(k => k.Listen(IPAddress.Loopback, port, Http1ProtocolSetter.SetHttp1Protocol))
                .ConfigureServices(ConfigureServices)
                .Configure(app =>
                {
                    app.Use(async (ctx, next) =>
                    {
                        try
                        {
                            await next();
                        }
                        catch (Exception ex)
                        {
                            ILogger logger = ctx.RequestServices.GetRequiredService<ILoggerFactory>().CreateLogger(nameof(ServerCommand));
                            await ErrorHandler2.Instance.Invoke(ex, logger).Invoke(Giraffe.Core.earlyReturn).Invoke(ctx);
                        }
                    });
                    app.UseCors(CorsPolicyConfigurer.ConfigureCorsPolicy);
                    app.UseGiraffe(webApp);
                }))
            .Build();
    }

    /// <summary>The address Kestrel bound, e.g. http://127.0.0.1:port.</summary>
    public static string ServerAddress(IHost host)
    {
        var addresses = host.Services.GetRequiredService<Microsoft.AspNetCore.Hosting.Server.IServer>().Features.Get<Microsoft.AspNetCore.Hosting.Server.Features.IServerAddressesFeature>();
        foreach (string address in addresses.Addresses)
            return address;
        return null;
    }

    internal static HttpHandler Compose(HttpHandler first, HttpHandler second) =>
        FSharpFunc<HttpHandler, HttpHandler>.InvokeFast(Giraffe.Core.op_GreaterEqualsGreater, first, second);

    /// <summary>A handler built per request from (next, ctx), as the Bind* route values are.</summary>
    internal static HttpHandler Deferred(Func<Tuple<HttpFunc, HttpContext>, HttpHandler> build) =>
        FSharpFunc<HttpFunc, HttpFunc>.FromConverter(next => FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>.FromConverter(ctx =>
            build(new Tuple<HttpFunc, HttpContext>(next, ctx)).Invoke(next).Invoke(ctx)));
}
