/*
 * Small function objects that fit Giraffe-style handlers (the HttpFunc and HttpHandler aliases)
 * into the tag routes of ServerCommand. Each one captures a Guid, a pair of handler factories, a
 * handler list, or nothing at all. Factories such as GuidRouteFactory2 turn a route value into a
 * handler. That handler builds its inner pipeline per request through partial-class helpers like
 * CreateTagsRouteThirdHandler or GetTagsPassHandler and runs it against the current context.
 * Request bodies go through Extensions.TryBindJson, whose TagsRequest result reaches
 * HandleGuidTags or HandleGuidTagsRoute through the Guid-capturing handlers, while stateless types
 * are shared through a static Instance.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpHandler = Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>, Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>>;

namespace Renvato
{
    public static partial class ServerCommand
    {
        /// <summary>
        /// Three-argument curried function over a captured Guid. Deriving from OptimizedClosures
        /// lets callers pass request, next and ctx in one Invoke call instead of three chained
        /// applications.
        /// </summary>
        [Serializable]
        internal sealed class GuidTagsHandler : OptimizedClosures.FSharpFunc<ApiTypes.TagsRequest, HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public Guid guid;

            internal GuidTagsHandler(Guid guid)
            {
                this.guid = guid;
            }

            /// <summary>
            /// Forwards the bound TagsRequest and the stored guid to HandleGuidTags and returns its
            /// task untouched, so None or Some from that helper decides whether the pipeline
            /// continues.
            /// </summary>
            public override Task<FSharpOption<HttpContext>> Invoke(ApiTypes.TagsRequest request, HttpFunc next, HttpContext ctx)
            {
                return HandleGuidTags(guid, request, next, ctx);
            }
        }

        /// <summary>
        /// Handler that binds the request body as a TagsRequest before anything else runs. Both
        /// factories are only stored here and are not called until a request arrives.
        /// </summary>
        [Serializable]
        internal sealed class ParsedTagsHandler2 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public FSharpFunc<string, HttpHandler> parsingErrorHandler;
            public FSharpFunc<ApiTypes.TagsRequest, HttpHandler> successHandler;

            internal ParsedTagsHandler2(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<ApiTypes.TagsRequest, HttpHandler> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // TryBindJson receives both factories plus next and ctx. The string given to
                // parsingErrorHandler and the TagsRequest given to successHandler come from that
                // call, and its task is returned as this handler's result.
                return Extensions.TryBindJson<ApiTypes.TagsRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }

        /// <summary>
        /// Stateless Guid-to-handler factory shared through Instance. Each call yields a new
        /// GuidRouteHandler4, so every route match gets its own captured guid.
        /// </summary>
        [Serializable]
        internal sealed class GuidRouteFactory2 : FSharpFunc<Guid, HttpHandler>
        {
            internal static readonly GuidRouteFactory2 Instance = new GuidRouteFactory2();

            internal GuidRouteFactory2()
            {
            }

            public override HttpHandler Invoke(Guid guid)
            {
                return new GuidRouteHandler4(guid);
            }
        }

        /// <summary>
        /// Handler bound to one Guid, as produced by GuidRouteFactory2.
        /// </summary>
        [Serializable]
        internal sealed class GuidRouteHandler4 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public Guid guid;

            internal GuidRouteHandler4(Guid guid)
            {
                this.guid = guid;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // The inner handler is built per request from the guid and a tuple of a wrapped
                // next and the current ctx. It is then run with a second wrapper as its own
                // continuation. Both wrappers forward to the same outer next, so on either path
                // the context passed on reaches the caller's pipeline.
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(
                    CreateTagsRouteThirdHandler(guid, new Tuple<HttpFunc, HttpContext>(new NextContextHandler2(next), ctx)),
                    new NextContextFallbackHandler(next),
                    ctx);
            }
        }

        /// <summary>
        /// Passes its context to the captured next unchanged. It is the copy placed inside the
        /// tuple given to CreateTagsRouteThirdHandler.
        /// </summary>
        [Serializable]
        internal sealed class NextContextHandler2 : HttpFunc
        {
            public HttpFunc next;

            internal NextContextHandler2(HttpFunc next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Forwards the same way as NextContextHandler2, but is passed as the continuation argument
        /// of InvokeFast rather than inside the tuple.
        /// </summary>
        [Serializable]
        internal sealed class NextContextFallbackHandler : HttpFunc
        {
            public HttpFunc next;

            internal NextContextFallbackHandler(HttpFunc next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Stateless string-to-handler factory shared through Instance. It hands each route string
        /// to ComposeRoute&lt;string&gt; and returns the handler built there.
        /// </summary>
        [Serializable]
        internal sealed class StringRouteFactory2 : FSharpFunc<string, HttpHandler>
        {
            internal static readonly StringRouteFactory2 Instance = new StringRouteFactory2();

            internal StringRouteFactory2()
            {
            }

            public override HttpHandler Invoke(string value)
            {
                return ComposeRoute<string>(value);
            }
        }

        /// <summary>
        /// Works like GuidTagsHandler, except that the captured guid and the bound request go to
        /// HandleGuidTagsRoute.
        /// </summary>
        [Serializable]
        internal sealed class GuidTagsRouteHandler : OptimizedClosures.FSharpFunc<ApiTypes.TagsRequest, HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public Guid guid;

            internal GuidTagsRouteHandler(Guid guid)
            {
                this.guid = guid;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(ApiTypes.TagsRequest request, HttpFunc next, HttpContext ctx)
            {
                return HandleGuidTagsRoute(guid, request, next, ctx);
            }
        }

        /// <summary>
        /// Performs the same binding step as ParsedTagsHandler2 as a separate type. Its factories
        /// are likewise stored and only used when Invoke runs.
        /// </summary>
        [Serializable]
        internal sealed class ParsedTagsRouteHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public FSharpFunc<string, HttpHandler> parsingErrorHandler;
            public FSharpFunc<ApiTypes.TagsRequest, HttpHandler> successHandler;

            internal ParsedTagsRouteHandler(FSharpFunc<string, HttpHandler> parsingErrorHandler, FSharpFunc<ApiTypes.TagsRequest, HttpHandler> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                return Extensions.TryBindJson<ApiTypes.TagsRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }

        /// <summary>
        /// Wraps a handler list for Giraffe's choose, which tries the handlers in list order and
        /// stops at the first one that returns Some. If every handler skips, or the list is empty,
        /// the combined function yields None.
        /// </summary>
        [Serializable]
        internal sealed class ChooseHandler4 : FSharpFunc<HttpFunc, HttpFunc>
        {
            public FSharpList<HttpHandler> handlers;

            internal ChooseHandler4(FSharpList<HttpHandler> handlers)
            {
                this.handlers = handlers;
            }

            public override HttpFunc Invoke(HttpFunc next)
            {
                // The captured list is combined with the given next on each call, so the same
                // ChooseHandler4 can be reused in front of different continuations.
                return Giraffe.Core.choose(handlers, next);
            }
        }

        /// <summary>
        /// Stateless path filter shared through Instance.
        /// </summary>
        [Serializable]
        internal sealed class RouteDispatcher5 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly RouteDispatcher5 Instance = new RouteDispatcher5();

            internal RouteDispatcher5()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // Giraffe's route calls next only when the request path equals the string returned
                // by ResourceDecoder.LookupString for this key. Otherwise it returns None, so a
                // surrounding choose moves on to its next handler.
                return Giraffe.Routing.route(global::ResourceDecoder.LookupString(-1293296427), next, ctx);
            }
        }

        /// <summary>
        /// Uses the same two-wrapper pattern as GuidRouteHandler4 but captures no value.
        /// GetTagsPassHandler receives a tuple of NextRequestHandler and ctx, and the handler it
        /// returns runs with NextRequestFallbackHandler as its continuation.
        /// </summary>
        [Serializable]
        internal sealed class HandlerComposer2 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly HandlerComposer2 Instance = new HandlerComposer2();

            internal HandlerComposer2()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(
                    GetTagsPassHandler(new Tuple<HttpFunc, HttpContext>(new NextRequestHandler(next), ctx)),
                    new NextRequestFallbackHandler(next),
                    ctx);
            }
        }

        /// <summary>
        /// Forwarding wrapper placed inside the tuple given to GetTagsPassHandler, passing its
        /// context to next unchanged.
        /// </summary>
        [Serializable]
        internal sealed class NextRequestHandler : HttpFunc
        {
            public HttpFunc next;

            internal NextRequestHandler(HttpFunc next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Forwarding wrapper used as the continuation when the handler built by GetTagsPassHandler
        /// is run.
        /// </summary>
        [Serializable]
        internal sealed class NextRequestFallbackHandler : HttpFunc
        {
            public HttpFunc next;

            internal NextRequestFallbackHandler(HttpFunc next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Stateless handler shared through Instance.
        /// </summary>
        [Serializable]
        internal sealed class EmptyRouteHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly EmptyRouteHandler Instance = new EmptyRouteHandler();

            internal EmptyRouteHandler()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpFunc next, HttpContext ctx)
            {
                // Passes null as the first argument of HandleEmptyRoute, so that helper receives
                // no value from this path, only next and ctx.
                return HandleEmptyRoute(null, next, ctx);
            }
        }
    }
}
