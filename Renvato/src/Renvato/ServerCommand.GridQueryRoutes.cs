/*
 * Defines Giraffe handler objects for grid query endpoints as F# function values, so they can be
 * composed from C#. Route objects match a fixed path looked up through ResourceDecoder. Parse
 * handlers bind the query string to a GridRequest through Extensions.customBindQuery, and factory
 * objects turn a parsed GridRequest into the handler that serves it. The composed handlers first
 * build an inner handler from the current context, then run it with wrappers around the
 * continuation. Stateless objects are shared through static Instance fields, while parse handlers
 * keep the two callbacks they were built with.
 */
using System;
using System.Threading.Tasks;
using Giraffe;
using Microsoft.FSharp.Core;
using Microsoft.AspNetCore.Http;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Renvato
{
    public static partial class ServerCommand
    {
        /// <summary>
        /// Success callback that maps a parsed GridRequest to the handler from
        /// CreateStressGridHandler. It holds no state, so the single Instance can be reused by
        /// every request.
        /// </summary>
        internal sealed class GridQueryHandlers : FSharpFunc<GridRequest, HttpHandler>
        {
            internal static readonly GridQueryHandlers Instance = new GridQueryHandlers();

            internal GridQueryHandlers()
            {
            }

            public override HttpHandler Invoke(GridRequest request)
            {
                return CreateStressGridHandler(request);
            }
        }

        /// <summary>
        /// Holds the two callbacks passed to customBindQuery: by their types, one maps a string to
        /// a handler and the other maps a GridRequest to a handler. The fields are public and
        /// mutable, so reassigning one after construction changes how later requests are handled.
        /// </summary>
        internal sealed class GridParseHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public FSharpFunc<string, HttpHandler> parsingErrorHandler;
            public FSharpFunc<GridRequest, HttpHandler> successHandler;

            internal GridParseHandler(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<GridRequest, HttpHandler> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            /// <summary>
            /// Deriving from the two-argument OptimizedClosures form lets FSharpFunc.InvokeFast
            /// pass next and cx in one call, instead of first building a partially applied function
            /// for each request.
            /// </summary>
            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext cx)
            {
                // The returned task is passed through unchanged; in Giraffe, a task holding None
                // means the request was skipped rather than handled.
                return Extensions.customBindQuery<GridRequest>(parsingErrorHandler, successHandler, next, cx);
            }
        }

        internal sealed class RoutePrimary : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly RoutePrimary Instance = new RoutePrimary();

            internal RoutePrimary()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext cx)
            {
                // Giraffe's route compares the request path with the looked-up string. On a match
                // it calls next with the same context. Otherwise it returns a task of None, so a
                // surrounding choice can try its next option.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293204509), next, cx);
            }
        }

        internal sealed class ComposedRouteHandler4 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly ComposedRouteHandler4 Instance = new ComposedRouteHandler4();

            internal ComposedRouteHandler4()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext cx)
            {
                // The inner handler is chosen with both a wrapped next and cx available as a
                // tuple. BindGridSummary can therefore inspect the context before deciding what to
                // return.
                var handler = BindGridSummary(new Tuple<HttpFunc, HttpContext>(new ForwardHandlerOne3(next), cx));
                // The chosen handler is run with a second wrapper around the same next. Both
                // wrappers forward to next unchanged, so either continuation path ends at the
                // original one.
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(handler, new ForwardHandlerTwo4(next), cx);
            }
        }

        /// <summary>
        /// Wraps a continuation in its own function object; Invoke hands the context straight to
        /// next and returns its task.
        /// </summary>
        internal sealed class ForwardHandlerOne3 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public HttpFunc next;

            internal ForwardHandlerOne3(HttpFunc next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext cx)
            {
                return next.Invoke(cx);
            }
        }

        /// <summary>
        /// Same forwarding behaviour as ForwardHandlerOne3; it is the continuation given when the
        /// inner handler actually runs.
        /// </summary>
        internal sealed class ForwardHandlerTwo4 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public HttpFunc next;

            internal ForwardHandlerTwo4(HttpFunc next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext cx)
            {
                return next.Invoke(cx);
            }
        }

        /// <summary>
        /// Maps a path string to the handler built by ComposeRoute&lt;string&gt;. It is stateless
        /// and shared through Instance.
        /// </summary>
        internal sealed class GridSummaryRoutePath : FSharpFunc<string, HttpHandler>
        {
            internal static readonly GridSummaryRoutePath Instance = new GridSummaryRoutePath();

            internal GridSummaryRoutePath()
            {
            }

            public override HttpHandler Invoke(string path)
            {
                return ComposeRoute<string>(path);
            }
        }

        /// <summary>
        /// Success callback that maps a parsed GridRequest to the handler from
        /// CreateNetworkGridHandler.
        /// </summary>
        internal sealed class GridRequestFactory : FSharpFunc<GridRequest, HttpHandler>
        {
            internal static readonly GridRequestFactory Instance = new GridRequestFactory();

            internal GridRequestFactory()
            {
            }

            public override HttpHandler Invoke(GridRequest request)
            {
                return CreateNetworkGridHandler(request);
            }
        }

        /// <summary>
        /// Same shape and behaviour as GridParseHandler. Its effect depends only on which error and
        /// success callbacks it is constructed with.
        /// </summary>
        internal sealed class GridParseFallbackHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public FSharpFunc<string, HttpHandler> parsingErrorHandler;
            public FSharpFunc<GridRequest, HttpHandler> successHandler;

            internal GridParseFallbackHandler(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<GridRequest, HttpHandler> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext cx)
            {
                return Extensions.customBindQuery<GridRequest>(parsingErrorHandler, successHandler, next, cx);
            }
        }

        internal sealed class RouteSecondary : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly RouteSecondary Instance = new RouteSecondary();

            internal RouteSecondary()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext cx)
            {
                // The path comes from a different lookup key than RoutePrimary's. Matching and
                // skipping work the same way.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293204521), next, cx);
            }
        }

        internal sealed class ComposedRouteHandlerAlt : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly ComposedRouteHandlerAlt Instance = new ComposedRouteHandlerAlt();

            internal ComposedRouteHandlerAlt()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext cx)
            {
                // Follows the same two-step pattern as ComposedRouteHandler4, but
                // CreateGridHandler builds the inner handler from the wrapped next and the
                // context.
                var handler = CreateGridHandler(new Tuple<HttpFunc, HttpContext>(new ForwardHandlerThree4(next), cx));
                // Running the inner handler with ForwardHandlerFour3 means any continuation it
                // calls ends at the original next.
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(handler, new ForwardHandlerFour3(next), cx);
            }
        }

        /// <summary>
        /// Forwards the context unchanged to the captured next. It is the continuation seen by
        /// CreateGridHandler while it chooses the handler.
        /// </summary>
        internal sealed class ForwardHandlerThree4 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public HttpFunc next;

            internal ForwardHandlerThree4(HttpFunc next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext cx)
            {
                return next.Invoke(cx);
            }
        }

        /// <summary>
        /// Forwards the context unchanged to the captured next. It is the continuation passed when
        /// the chosen handler runs.
        /// </summary>
        internal sealed class ForwardHandlerFour3 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public HttpFunc next;

            internal ForwardHandlerFour3(HttpFunc next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext cx)
            {
                return next.Invoke(cx);
            }
        }

        /// <summary>
        /// Same mapping as GridSummaryRoutePath: the path string goes to
        /// ComposeRoute&lt;string&gt;, and the stateless object is shared through Instance.
        /// </summary>
        internal sealed class GridFirstStage : FSharpFunc<string, HttpHandler>
        {
            internal static readonly GridFirstStage Instance = new GridFirstStage();

            internal GridFirstStage()
            {
            }

            public override HttpHandler Invoke(string path)
            {
                return ComposeRoute<string>(path);
            }
        }

        /// <summary>
        /// Success callback that maps a parsed GridRequest to the handler from
        /// CreateBatteryGridHandler; the single Instance is shared across requests.
        /// </summary>
        internal sealed class GridRequestFactoryAlt : FSharpFunc<GridRequest, HttpHandler>
        {
            internal static readonly GridRequestFactoryAlt Instance = new GridRequestFactoryAlt();

            internal GridRequestFactoryAlt()
            {
            }

            public override HttpHandler Invoke(GridRequest request)
            {
                return CreateBatteryGridHandler(request);
            }
        }
    }
}
