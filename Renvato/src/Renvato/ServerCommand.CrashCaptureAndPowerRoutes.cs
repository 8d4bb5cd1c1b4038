/*
 * Supplies the pieces of a Giraffe pipeline for three JSON bodies: a crash capture request, a
 * power transitions refresh request and a power transition capture request. Each endpoint class
 * reads the body through Extensions.BindJsonRequest, handing it two functions it keeps in fields:
 * one taking a string and one taking the decoded request. Route classes match a fixed path from
 * ResourceDecoder through Giraffe's route. Composed classes pass a tuple of a wrapped next and the
 * context to a builder, then run the returned handler with another wrapper around the same next.
 * Stateless classes are reached through one static instance each; the rest keep only what their
 * constructor receives.
 */
using System;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;
using HttpResult = System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>;

namespace Renvato
{
    public static partial class ServerCommand
    {
        /// <summary>
        /// Endpoint for a CrashCaptureRequest body; as a two-argument optimized closure, an F#
        /// curried call with next and then the context lands directly in Invoke without building an
        /// intermediate closure.
        /// </summary>
        [Serializable]
        internal sealed class CrashCaptureEndpoint : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            /// <summary>
            /// Passed first to BindJsonRequest; maps a string to a handler, while successHandler
            /// maps the decoded CrashCaptureRequest to one.
            /// </summary>
            public FSharpFunc<string, HttpHandler> parsingErrorHandler;
            public FSharpFunc<ServerTypes.CrashCaptureRequest, HttpHandler> successHandler;

            internal CrashCaptureEndpoint(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<ServerTypes.CrashCaptureRequest, HttpHandler> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            /// <summary>
            /// Returns BindJsonRequest's task unchanged, so whether the pipeline goes on to next or
            /// stops with None is decided there and by the two stored functions.
            /// </summary>
            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return Extensions.BindJsonRequest<ServerTypes.CrashCaptureRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }

        /// <summary>
        /// Stateless path filter reached only through CrashRouteInstance.
        /// </summary>
        [Serializable]
        internal sealed class CrashRouteHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            internal static readonly CrashRouteHandler CrashRouteInstance = new CrashRouteHandler();

            internal CrashRouteHandler()
            {
            }

            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // Giraffe's route compares the request path with the looked-up string and calls
                // next on a match; otherwise it yields None, letting a surrounding choose try
                // another branch.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293295627), next, ctx);
            }
        }

        [Serializable]
        internal sealed class ComposedRouteHandler2 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            internal static readonly ComposedRouteHandler2 ComposedRouteInstance = new ComposedRouteHandler2();

            internal ComposedRouteHandler2()
            {
            }

            /// <summary>
            /// The builder gets next wrapped in NextContextWrapper plus ctx, and what it returns is
            /// run as a handler with NextHandlerFunc around the same next; since both wrappers only
            /// forward, either path reaches the same continuation.
            /// </summary>
            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast<HttpResult>(
                    CreatePowerTransitionsRefreshRoute(new Tuple<HttpFunc, HttpContext>(new NextContextWrapper(next), ctx)),
                    new NextHandlerFunc(next),
                    ctx);
            }
        }

        /// <summary>
        /// Forwards the context unchanged to the stored next and returns its task.
        /// </summary>
        [Serializable]
        internal sealed class NextContextWrapper : HttpFunc
        {
            public HttpFunc next;

            internal NextContextWrapper(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Forwards exactly like NextContextWrapper; the builder's argument and the continuation
        /// are therefore separate objects over one next.
        /// </summary>
        [Serializable]
        internal sealed class NextHandlerFunc : HttpFunc
        {
            public HttpFunc next;

            internal NextHandlerFunc(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Endpoint for a PowerTransitionsRefreshRequest body, built the same way as
        /// CrashCaptureEndpoint.
        /// </summary>
        [Serializable]
        internal sealed class PowerRefreshEndpoint : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            public FSharpFunc<string, HttpHandler> parsingErrorHandler;
            public FSharpFunc<ServerTypes.PowerTransitionsRefreshRequest, HttpHandler> successHandler;

            internal PowerRefreshEndpoint(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<ServerTypes.PowerTransitionsRefreshRequest, HttpHandler> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // The result comes straight from BindJsonRequest, so success and failure paths
                // depend only on the two functions held in the fields.
                return Extensions.BindJsonRequest<ServerTypes.PowerTransitionsRefreshRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }

        /// <summary>
        /// Adapts ComposeRoute&lt;string&gt; into an F# function from string to handler, the same
        /// shape as the parsingErrorHandler fields.
        /// </summary>
        [Serializable]
        internal sealed class PowerRefreshRouteHolder : FSharpFunc<string, HttpHandler>
        {
            internal static readonly PowerRefreshRouteHolder StringRouteBuilderInstance = new PowerRefreshRouteHolder();

            internal PowerRefreshRouteHolder()
            {
            }

            /// <summary>
            /// Each call builds a new handler from the given path; nothing is cached here.
            /// </summary>
            public override HttpHandler Invoke(string path)
            {
                return ComposeRoute<string>(path);
            }
        }

        /// <summary>
        /// Adapts CreatePowerTransitionsRefreshHandler into an F# function over the decoded refresh
        /// request, the shape PowerRefreshEndpoint takes as successHandler.
        /// </summary>
        [Serializable]
        internal sealed class PowerRefreshHandlerHolder : FSharpFunc<ServerTypes.PowerTransitionsRefreshRequest, HttpHandler>
        {
            internal static readonly PowerRefreshHandlerHolder Instance = new PowerRefreshHandlerHolder();

            internal PowerRefreshHandlerHolder()
            {
            }

            public override HttpHandler Invoke(ServerTypes.PowerTransitionsRefreshRequest request)
            {
                return CreatePowerTransitionsRefreshHandler(request);
            }
        }

        /// <summary>
        /// Second stateless path filter, matching a different looked-up string than
        /// CrashRouteHandler.
        /// </summary>
        [Serializable]
        internal sealed class SecondaryRouteHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            internal static readonly SecondaryRouteHandler SecondaryRouteInstance = new SecondaryRouteHandler();

            internal SecondaryRouteHandler()
            {
            }

            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // On a path mismatch route returns None without calling next, so nothing after
                // this filter runs.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296286), next, ctx);
            }
        }

        [Serializable]
        internal sealed class SecondaryComposedHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            internal static readonly SecondaryComposedHandler SecondaryComposedInstance = new SecondaryComposedHandler();

            internal SecondaryComposedHandler()
            {
            }

            /// <summary>
            /// Follows ComposedRouteHandler2 step for step but builds with
            /// BindPowerTransitionCapture; the tuple carries SecondaryNextWrapper and the resulting
            /// handler runs with SecondaryNextHandler.
            /// </summary>
            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast<HttpResult>(
                    BindPowerTransitionCapture(new Tuple<HttpFunc, HttpContext>(new SecondaryNextWrapper(next), ctx)),
                    new SecondaryNextHandler(next),
                    ctx);
            }
        }

        /// <summary>
        /// Pure forwarder handed to BindPowerTransitionCapture inside the tuple.
        /// </summary>
        [Serializable]
        internal sealed class SecondaryNextWrapper : HttpFunc
        {
            public HttpFunc next;

            internal SecondaryNextWrapper(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Pure forwarder used as the continuation of the handler that BindPowerTransitionCapture
        /// returns.
        /// </summary>
        [Serializable]
        internal sealed class SecondaryNextHandler : HttpFunc
        {
            public HttpFunc next;

            internal SecondaryNextHandler(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Endpoint for a PowerTransitionCaptureRequest body; same binding pattern as the other two
        /// endpoints.
        /// </summary>
        [Serializable]
        internal sealed class PowerCaptureHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpResult>
        {
            public FSharpFunc<string, HttpHandler> parsingErrorHandler;
            public FSharpFunc<ServerTypes.PowerTransitionCaptureRequest, HttpHandler> successHandler;

            internal PowerCaptureHandler(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<ServerTypes.PowerTransitionCaptureRequest, HttpHandler> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            /// <summary>
            /// Hands both stored functions, next and ctx to BindJsonRequest and returns its task as
            /// is.
            /// </summary>
            public override HttpResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return Extensions.BindJsonRequest<ServerTypes.PowerTransitionCaptureRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }

        [Serializable]
        internal sealed partial class PowerTransitionCapturePath : FSharpFunc<string, HttpHandler>
        {
            /// <summary>
            /// Single shared instance; the class has no fields, so one object serves every use.
            /// </summary>
            internal static readonly PowerTransitionCapturePath Instance = new PowerTransitionCapturePath();

            internal PowerTransitionCapturePath()
            {
            }
        }
    }
}
