/*
 * Supplies the HttpHandler values that route setup picks from. Each method takes the pending next
 * function and the request context as one tuple, ignores both, and returns a handler that the
 * caller still has to apply to a next function and then to a context. Methods without a value
 * parameter return a shared static instance or whatever a Get helper builds. Methods that take a
 * Guid, name or path build a new handler around that value on every call. The feedback-proxy
 * factories also get a new dependency set from CreateFeedbackProxyDependencies on each call.
 */
using System;
using Microsoft.AspNetCore.Http;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<
    Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>,
    Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Renvato;

public static partial class ServerCommand
{
    /// <summary>
    /// Returns the shared instance, so every route that uses this filter gets the same object. The
    /// tuple is not read, so the request cannot change the choice.
    /// </summary>
    internal static HttpHandler PassThroughFilter(Tuple<HttpFunc, HttpContext> args)
    {
        return BindingHandlerB.SharedInstance;
    }

    internal static HttpHandler FallbackFilter(Tuple<HttpFunc, HttpContext> args)
    {
        return BindingHandlerC.SharedInstance;
    }

    /// <summary>
    /// Builds a new handler that holds the id on every call. For example, two routes given
    /// different Guids end up with separate handler objects.
    /// </summary>
    internal static HttpHandler ScopeToId(Guid id, Tuple<HttpFunc, HttpContext> args)
    {
        return new GuidBoundHandler(id);
    }

    internal static HttpHandler RequireHeaderCheck(Tuple<HttpFunc, HttpContext> args)
    {
        return DefaultHandlerChain.Instance;
    }

    /// <summary>
    /// Same shape as ScopeToId, but it builds a GuidScopedHandler around the id.
    /// </summary>
    internal static HttpHandler ScopeToIdWithHeader(Guid id, Tuple<HttpFunc, HttpContext> args)
    {
        return new GuidScopedHandler(id);
    }

    internal static HttpHandler ScopeToIdWithRoute(Guid id, Tuple<HttpFunc, HttpContext> args)
    {
        return new GuidFilteredHandler(id);
    }

    internal static HttpHandler RouteFilter(Tuple<HttpFunc, HttpContext> args)
    {
        return DefaultHandlerInvoker.Instance;
    }

    internal static HttpHandler CacheFilter(Tuple<HttpFunc, HttpContext> args)
    {
        return ApplyFilterHandler.Instance;
    }

    internal static HttpHandler AuthFilter(Tuple<HttpFunc, HttpContext> args)
    {
        return ApplyCompositeFilter.Instance;
    }

    internal static HttpHandler ScopeToIdWithAuth(Guid id, Tuple<HttpFunc, HttpContext> args)
    {
        return new GuidScopedHandler2(id);
    }

    internal static HttpHandler TimeoutFilter(Tuple<HttpFunc, HttpContext> args)
    {
        return ChainHandlerA.Instance;
    }

    internal static HttpHandler LoggingFilter(Tuple<HttpFunc, HttpContext> args)
    {
        return ChainHandlerB.Instance;
    }

    internal static HttpHandler MetricsFilter(Tuple<HttpFunc, HttpContext> args)
    {
        return ChainHandlerC.Instance;
    }

    internal static HttpHandler ScopeToIdWithMetrics(Guid id, Tuple<HttpFunc, HttpContext> args)
    {
        return new GuidChainHandler(id);
    }

    internal static HttpHandler CompressionFilter(Tuple<HttpFunc, HttpContext> args)
    {
        return CompressionFilterSet.Instance;
    }

    internal static HttpHandler RetryFilter(Tuple<HttpFunc, HttpContext> args)
    {
        return RetryFilterSet.Instance;
    }

    /// <summary>
    /// Returns whatever GetCrashCaptureStatusHandler builds. Whether each call yields a new object
    /// depends on that method, not on this one.
    /// </summary>
    internal static HttpHandler DefaultHandlerA(Tuple<HttpFunc, HttpContext> args)
    {
        return GetCrashCaptureStatusHandler();
    }

    internal static HttpHandler DefaultHandlerB(Tuple<HttpFunc, HttpContext> args)
    {
        return GetPowerTransitionsHandler();
    }

    internal static HttpHandler DefaultHandlerC(Tuple<HttpFunc, HttpContext> args)
    {
        return GetCaptureHandler();
    }

    /// <summary>
    /// Hands the name unchanged to CreateTextHandler. No check for null or empty is done here.
    /// </summary>
    internal static HttpHandler NamedHandler(string name, Tuple<HttpFunc, HttpContext> args)
    {
        return CreateTextHandler(name);
    }

    internal static HttpHandler ThrottleFilter(Tuple<HttpFunc, HttpContext> args)
    {
        // Returns the shared null dispatcher, so this filter's result does not vary with the
        // request.
        return NullRouteDispatcher.SharedNullDispatcher;
    }

    internal static HttpHandler FeedbackProxyHandlerFactory(string path, Tuple<HttpFunc, HttpContext> args)
    {
        // Dependencies are created anew on each call of this factory and passed with the path into
        // the handler's constructor.
        FeedbackProxyDependencies dependencies = CreateFeedbackProxyDependencies();
        return new FeedbackProxyHandler(path, dependencies);
    }

    internal static HttpHandler OverviewReportHandlerFactory(Tuple<HttpFunc, HttpContext> args)
    {
        // Pairs the filter singleton with the builder singleton. Only the wrapping handler is new
        // on each call.
        var filter = OverviewReportFilter.Instance;
        var builder = OverviewReportBuilder.Instance;
        return new OverviewReportHandler(filter, builder);
    }

    internal static HttpHandler EventHandlerFactory(Tuple<HttpFunc, HttpContext> args)
    {
        var filter = EventFilter.Instance;
        var builder = EventBuilder.Instance;
        // Same pattern as the overview report factory, with the event filter and builder
        // singletons.
        return new EventHandler2(filter, builder);
    }

    internal static HttpHandler EventHandlerByNameFactory(Tuple<HttpFunc, HttpContext> args)
    {
        var filter = EventFilterByName.Instance;
        var builder = EventBuilderByName.Instance;
        return new EventHandlerByName(filter, builder);
    }

    internal static HttpHandler FeedbackProxyHandlerByNameFactory(string path, Tuple<HttpFunc, HttpContext> args)
    {
        FeedbackProxyDependencies dependencies = CreateFeedbackProxyDependencies();
        // Builds the same way as FeedbackProxyHandlerFactory but constructs a FeedbackProxy, so
        // the two path factories differ only in the type they return.
        return new FeedbackProxy(path, dependencies);
    }

    internal static HttpHandler FeedbackProxyOnlyFactory(Tuple<HttpFunc, HttpContext> args)
    {
        FeedbackProxyDependencies dependencies = CreateFeedbackProxyDependencies();
        // Takes no path and passes only a fresh dependency set to the handler.
        return new FeedbackProxyHandler2(dependencies);
    }
}
