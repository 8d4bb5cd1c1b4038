/*
 * Builds Giraffe HTTP handler steps as F# closure classes for grid request routes and related
 * pipelines. Route matchers compare the request path with a string fetched from ResourceDecoder.
 * Binder closures pass the request to Extensions.TryBindRequest together with an error-path
 * function and a success-path function, such as GridAltFirstStage and GridAltSecondStage. Chained
 * closures ask a factory method for a handler and then run it with next wrapped in a forwarding
 * closure. Choice closures run a list of handlers through Giraffe choose. Classes exposed through
 * an Instance field carry no fields, so that one instance is shared by every use.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    using HttpFunc = FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>;
    using HttpHandler = FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>;

    public static partial class ServerCommand
    {
        // Binds a grid request; parse failures go to the error handler.
        [Serializable]
        internal sealed class GridComposer : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Maps a binding failure message to the handler that responds to it.
            /// </summary>
            public FSharpFunc<string, HttpHandler> parsingErrorHandler;
            /// <summary>
            /// Receives the successfully bound GridRequest and returns the handler that continues
            /// the pipeline.
            /// </summary>
            public FSharpFunc<GridRequest, HttpHandler> successHandler;

            internal GridComposer(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<GridRequest, HttpHandler> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            /// <summary>
            /// The two-argument Invoke lets F# call the curried handler with next and ctx at once;
            /// all binding and branching happens inside TryBindRequest, which gets both callbacks
            /// plus the same next and ctx.
            /// </summary>
            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                return Extensions.TryBindRequest<GridRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }

        [Serializable]
        internal sealed class RouteHandler5 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Stateless, so this single shared instance is reused instead of a new one being
            /// allocated per composition.
            /// </summary>
            internal static readonly RouteHandler5 Instance = new RouteHandler5();

            internal RouteHandler5()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // Giraffe route continues to next only when the request path equals the looked-up
                // string exactly; otherwise it ends this branch with no result, so a surrounding
                // choose can try its next option.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293204533), next, ctx);
            }
        }

        [Serializable]
        internal sealed class ChainedHandler3 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly ChainedHandler3 Instance = new ChainedHandler3();

            internal ChainedHandler3()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // CreateAltGridHandler gets next wrapped in ForwardingHandler5 together with the
                // current context, so the handler it returns is built anew for each request.
                HttpHandler handler = CreateAltGridHandler(new Tuple<HttpFunc, HttpContext>(new ForwardingHandler5(next), ctx));
                // InvokeFast applies the curried handler to its continuation and the context in
                // one call; DelegatingHandler7 forwards to the same next, so whatever the built
                // handler produces flows on unchanged.
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(handler, new DelegatingHandler7(next), ctx);
            }
        }

        [Serializable]
        internal sealed class ForwardingHandler5 : HttpFunc
        {
            public HttpFunc next;

            internal ForwardingHandler5(HttpFunc next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                // Forwards the context unchanged; the result, including None for a skipped
                // pipeline, is whatever the wrapped continuation returns.
                return next.Invoke(ctx);
            }
        }

        [Serializable]
        internal sealed class DelegatingHandler7 : HttpFunc
        {
            public HttpFunc next;

            internal DelegatingHandler7(HttpFunc next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                // Same pure forwarding as ForwardingHandler5; it is the continuation handed to the
                // built handler rather than to the factory.
                return next.Invoke(ctx);
            }
        }

        [Serializable]
        internal sealed class GridAltFirstStage : FSharpFunc<string, HttpHandler>
        {
            internal static readonly GridAltFirstStage Instance = new GridAltFirstStage();

            internal GridAltFirstStage()
            {
            }

            public override HttpHandler Invoke(string err)
            {
                // A binding failure message becomes a handler through ComposeRoute instantiated at
                // string.
                return ComposeRoute<string>(err);
            }
        }

        [Serializable]
        internal sealed class GridAltSecondStage : FSharpFunc<GridRequest, HttpHandler>
        {
            internal static readonly GridAltSecondStage Instance = new GridAltSecondStage();

            internal GridAltSecondStage()
            {
            }

            public override HttpHandler Invoke(GridRequest param)
            {
                // Each successfully bound GridRequest goes to CreateAiGridHandler, whose handler
                // then runs with the pipeline's next.
                return CreateAiGridHandler(param);
            }
        }

        // Binds a grid request; parse failures go to the error handler.
        [Serializable]
        internal sealed class GridAltComposer : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public FSharpFunc<string, HttpHandler> parsingErrorHandler;
            public FSharpFunc<GridRequest, HttpHandler> successHandler;

            internal GridAltComposer(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<GridRequest, HttpHandler> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            /// <summary>
            /// Same binding flow as GridComposer; each instance holds its own pair of callbacks,
            /// set once in the constructor.
            /// </summary>
            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                return Extensions.TryBindRequest<GridRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }

        [Serializable]
        internal sealed class AlternateRouteHandler3 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly AlternateRouteHandler3 Instance = new AlternateRouteHandler3();

            internal AlternateRouteHandler3()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // Same exact-path match as RouteHandler5, against a different looked-up string.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296400), next, ctx);
            }
        }

        [Serializable]
        internal sealed class ChainedPipeline : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly ChainedPipeline Instance = new ChainedPipeline();

            internal ChainedPipeline()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // GetIdleHandler is built per request from the wrapped next and the context, in
                // the same way CreateAltGridHandler is used in ChainedHandler3.
                HttpHandler handler = GetIdleHandler(new Tuple<HttpFunc, HttpContext>(new PassThroughHandler5(next), ctx));
                // ContinuationHandler2 wraps the same next, so the idle handler's output passes
                // through without change.
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(handler, new ContinuationHandler2(next), ctx);
            }
        }

        [Serializable]
        internal sealed class PassThroughHandler5 : HttpFunc
        {
            public HttpFunc next;

            internal PassThroughHandler5(HttpFunc next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        [Serializable]
        internal sealed class ContinuationHandler2 : HttpFunc
        {
            public HttpFunc next;

            internal ContinuationHandler2(HttpFunc next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        [Serializable]
        internal sealed class ChoiceHandler2 : HttpHandler
        {
            /// <summary>
            /// Candidate handlers in priority order; with an empty list choose has nothing to try
            /// and the branch yields no result.
            /// </summary>
            public FSharpList<HttpHandler> handlers;

            internal ChoiceHandler2(FSharpList<HttpHandler> handlers)
            {
                this.handlers = handlers;
            }

            public override HttpFunc Invoke(HttpFunc next)
            {
                // Giraffe choose tries each handler with next in list order and returns the first
                // result that is not None.
                return Giraffe.Core.choose(handlers, next);
            }
        }

        [Serializable]
        internal sealed class DefaultHandler3 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly DefaultHandler3 Instance = new DefaultHandler3();

            internal DefaultHandler3()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // HandleFallback is called with null as its first argument and with this step's
                // next and ctx unchanged.
                return HandleFallback(null, next, ctx);
            }
        }

        [Serializable]
        internal sealed partial class ChooseHandler3 : HttpHandler
        {
            /// <summary>
            /// Handlers held in order for this composition.
            /// </summary>
            public FSharpList<HttpHandler> handlers;
        }
    }
}
