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
    internal static string RunServer(string key, string pid)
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
    /// from the route values that are (each path match composed with the warbler the compiler
    /// emitted after it), fixed paths first (the list order is the match priority), behind the
    /// session-token gate. Reads that share a path with a bound route stand behind GET, as the
    /// method split of the lost list kept them apart. Test, battery and AI have no path match left
    /// (their warblers, e.g. HandlerInvoker2 for AI, have no route before them), so they stay out:
    /// without a path, BindTest would take every request no route matched and start a test run.
    /// </summary>
    internal static HttpHandler WebApp()
    {
        HttpHandler[] reads = new HttpHandler[]
        {
            Compose(AlternateRouteInvoker.Instance, ComposedHandlerPairInvoker.Instance),
            Compose(ApiRouteInvoker.Instance, ComposedHandlerTripleInvoker.Instance),
            Compose(StaticRouteInvoker.Instance, ComposedHandlerQuadInvoker.Instance),
            Compose(RouteDispatcher.SharedInstance, ComposedHandlerInvoker2.SharedInstance),
            Compose(RouteDispatcherB.SharedInstance, ComposedHandlerInvokerB.SharedInstance),
            Compose(RouteDispatcherC.SharedInstance, ComposedHandlerInvokerC.SharedInstance),
            Compose(RouteDispatcher2.RouteDispatcherInstance, CompositeHandler.Instance),
            Compose(RouteFirstHandler.Instance, ComposeFirstHandler.Instance),
            Compose(RouteSecondHandler.Instance, ComposeSecondHandler.Instance),
            Compose(RouteThirdHandler.Instance, ComposeThirdHandler.Instance),
            Compose(RouteMatchOne.Instance, ComposedRouteOne.Instance),
            Compose(RouteMatchTwo.Instance, ComposedRouteTwo.Instance),
            Compose(RouteMatchThree.Instance, ComposedRouteThree.Instance),
            Compose(RouteMatchFour.Instance, PipelineInvoker.SharedPipelineInvoker),
            Compose(RouteDispatcher3.SharedRouteDispatcher, PipelineComposer.SharedPipelineComposer),
            Compose(FallbackRouteDispatcher.SharedFallbackDispatcher, ConditionalPipelineInvoker.SharedConditionalInvoker),
            Compose(AlternateRouteHandler3.Instance, ChainedPipeline.Instance),
            Compose(RouteHandler6.Instance, ComposedHandler4.Instance),
            Compose(FixedRouteHandler.Instance, NullRouteHandler.Instance),
        };
        HttpHandler[] routes = new HttpHandler[]
        {
            Compose(RouteHandler.Instance, ComposeHandler.Instance),
            Compose(RouteFallbackHandler.Instance, ComposeFallbackHandler.Instance),
            Compose(GetOnly.Instance, new ChoiceHandlerChain(ListModule.OfArray(reads))),
            Compose(RouteHandler2.Instance, ChainHandler.Instance),
            Compose(RouteHandlerTwo.Instance, ChainHandlerTwo.Instance),
            Compose(RouteHandler3.Instance, ComposedHandler.Instance),
            Compose(RouteHandler4.Instance, FallbackChooser.Instance),
            Compose(AlternateRouteHandler2.Instance, AlternateChooser.Instance),
            Compose(RoutedHandlerOne.Instance, ComposedHandlerA.Instance),
            Compose(RoutedHandlerTwo.Instance, ComposedHandlerB.Instance),
            Compose(PrimaryRouteDispatcher.PrimaryRouteDispatcherInstance, ChainedHandler.ChainedHandlerInstance),
            Compose(SecondaryRouteDispatcher.SecondaryRouteDispatcherInstance, ChainDispatcher.ChainDispatcherInstance),
            Compose(PatchesRouteMatcher.Instance, HandlerPipeline2.Instance),
            Compose(CrashesRouteMatcher.Instance, CaptureHandlerPipeline.Instance),
            Compose(CrashRouteHandler.CrashRouteInstance, ComposedRouteHandler2.ComposedRouteInstance),
            Compose(SecondaryRouteHandler.SecondaryRouteInstance, SecondaryComposedHandler.SecondaryComposedInstance),
            Compose(RouteHandlerFunc.RouteHandlerInstance, HandlerComposition.HandlerCompositionInstance),
            Compose(ScheduleRouteHandler2.ScheduleRouteInstance, CreateTestChainHandler.CreateTestChainHandlerInstance),
            Compose(RouteMatcher2.Instance, ChoiceHandler.Instance),
            Compose(ModelRouteMatcher.Instance, AltChoiceHandler.Instance),
            Compose(RouteDispatch.Instance, HandlerComposer.Instance),
            Compose(RouteDispatchAlt.Instance, HandlerComposerAlt.Instance),
            Compose(RouteDispatch2.Instance, ComposedHandler3.Instance),
            Compose(RouteDispatchFallback.Instance, ComposedHandlerAlt2.Instance),
            Compose(RoutePrimary.Instance, ComposedRouteHandler4.Instance),
            Compose(RouteSecondary.Instance, ComposedRouteHandlerAlt.Instance),
            Compose(RouteHandler5.Instance, ChainedHandler3.Instance),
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
}
