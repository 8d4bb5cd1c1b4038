using System;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;
using HttpFuncResult = System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>;

namespace Renvato
{
    public static partial class ServerCommand
    {
        /// <summary>
        /// Passes the context to next unchanged, so inserting it into a chain has no effect on
        /// routing or the response.
        /// </summary>
        internal sealed class AlternateFirstWrapper : HttpFunc
        {
            public HttpFunc next;

            internal AlternateFirstWrapper(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Same pass-through as AlternateFirstWrapper, kept as a separate type for the other
        /// branch.
        /// </summary>
        internal sealed class AlternateSecondWrapper : HttpFunc
        {
            public HttpFunc next;

            internal AlternateSecondWrapper(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Stateless, so one shared Instance serves every request; each call builds a fresh handler
        /// for the given path.
        /// </summary>
        internal sealed class StressRouteHolder : FSharpFunc<string, HttpHandler>
        {
            internal static readonly StressRouteHolder Instance = new StressRouteHolder();

            public override HttpHandler Invoke(string path)
            {
                return ComposeRoute<string>(path);
            }
        }

        /// <summary>
        /// Adapts HandleStressRequest to the curried three-argument form expected as the success
        /// handler of a JSON bind.
        /// </summary>
        internal sealed class StressHandlerHolder : OptimizedClosures.FSharpFunc<ServerTypes.StressRequest, HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly StressHandlerHolder Instance = new StressHandlerHolder();

            public override HttpFuncResult Invoke(ServerTypes.StressRequest request, HttpFunc next, HttpContext ctx)
            {
                return HandleStressRequest(request, next, ctx);
            }
        }

        /// <summary>
        /// Both handlers are fixed at construction, so one StressEndpoint can serve concurrent
        /// requests as long as the fields are not reassigned.
        /// </summary>
        internal sealed class StressEndpoint : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            public FSharpFunc<string, HttpHandler> parsingErrorHandler;
            public FSharpFunc<ServerTypes.StressRequest, HttpHandler> successHandler;

            internal StressEndpoint(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<ServerTypes.StressRequest, HttpHandler> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // TryBindJson hands the body to successHandler when it deserializes as a
                // StressRequest and to parsingErrorHandler with a message otherwise, so a
                // malformed body never reaches HandleStressRequest.
                return Extensions.TryBindJson<ServerTypes.StressRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }

        internal sealed class RoutedHandlerOne : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly RoutedHandlerOne Instance = new RoutedHandlerOne();

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // Giraffe's route matches the exact request path; on a mismatch it yields no
                // context, so the chain moves on to the next alternative rather than running this
                // endpoint.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296559), next, ctx);
            }
        }

        internal sealed class ComposedHandlerA : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly ComposedHandlerA Instance = new ComposedHandlerA();

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // The first argument's forwarder is captured inside the route built by
                // CreateLogRoute, while ContextForwarderD is passed as the continuation for this
                // call; both ultimately invoke the same next, so whichever path completes
                // continues the chain identically.
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(CreateLogRoute(new Tuple<HttpFunc, HttpContext>(new ContextForwarderC(next), ctx)), new ContextForwarderD(next), ctx);
            }
        }

        /// <summary>
        /// Pure forwarder; ContextForwarderD and ContextForwarderE behave identically and differ
        /// only by type.
        /// </summary>
        internal sealed class ContextForwarderC : HttpFunc
        {
            public HttpFunc next;

            internal ContextForwarderC(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        internal sealed class ContextForwarderD : HttpFunc
        {
            public HttpFunc next;

            internal ContextForwarderD(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Identical in behaviour to StressRouteHolder; the shared instance is likewise stateless.
        /// </summary>
        internal sealed class LogRouteHolder : FSharpFunc<string, HttpHandler>
        {
            internal static readonly LogRouteHolder StringRouteFactoryBInstance = new LogRouteHolder();

            public override HttpHandler Invoke(string path)
            {
                return ComposeRoute<string>(path);
            }
        }

        /// <summary>
        /// Adapts HandleLogRequest to the curried success-handler shape used by LogEndpoint.
        /// </summary>
        internal sealed class LogHandlerHolder : OptimizedClosures.FSharpFunc<ServerTypes.LogRequest, HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly LogHandlerHolder Instance = new LogHandlerHolder();

            public override HttpFuncResult Invoke(ServerTypes.LogRequest request, HttpFunc next, HttpContext ctx)
            {
                return HandleLogRequest(request, next, ctx);
            }
        }

        internal sealed class LogEndpoint : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            public FSharpFunc<string, HttpHandler> parsingErrorHandler;
            public FSharpFunc<ServerTypes.LogRequest, HttpHandler> successHandler;

            internal LogEndpoint(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<ServerTypes.LogRequest, HttpHandler> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // As with StressEndpoint, only a body that binds as a LogRequest reaches
                // successHandler; a bind failure goes to parsingErrorHandler instead.
                return Extensions.TryBindJson<ServerTypes.LogRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }

        internal sealed class RoutedHandlerTwo : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly RoutedHandlerTwo Instance = new RoutedHandlerTwo();

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // Exact-path match for the second endpoint; the key differs from
                // RoutedHandlerOne's, so the two paths stay distinct as long as the looked-up
                // strings differ.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296572), next, ctx);
            }
        }

        internal sealed class ComposedHandlerB : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal static readonly ComposedHandlerB Instance = new ComposedHandlerB();

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // Same shape as ComposedHandlerA: ContextForwarderE goes into the route built by
                // CreateSoftwareRoute and NextHandler is the continuation, both wrapping the same
                // next.
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(CreateSoftwareRoute(new Tuple<HttpFunc, HttpContext>(new ContextForwarderE(next), ctx)), new NextHandler(next), ctx);
            }
        }

        internal sealed class ContextForwarderE : HttpFunc
        {
            public HttpFunc next;

            internal ContextForwarderE(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        internal sealed partial class NextHandler : HttpFunc
        {
            public HttpFunc next;

            internal NextHandler(HttpFunc next)
            {
                this.next = next;
            }
        }
    }
}
