/*
 * Builds the Giraffe-style request pipeline for tag routes out of F# function objects: each
 * handler takes a next continuation and returns a function from HttpContext to a task of an
 * optional context, where None means the request was not handled here. Handlers with no captured
 * state are shared through static Instance singletons. Handlers that capture a Guid or a next
 * continuation keep it in a field set once by the constructor. Guid-taking factories produce
 * handlers that call CreateTagsHandler or CreateTagsAltHandler with a tuple of a wrapped next and
 * the context, then run the returned curried function with another wrapped next and the same
 * context.
 */
using System;
using System.Threading.Tasks;
using static Renvato.ApiTypes;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Renvato
{
    public static partial class ServerCommand
    {
        internal sealed partial class ChooseHandler3 : FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>
        {
            /// <summary>
            /// The list order is the order in which choose tries the handlers; an empty list gives
            /// a handler that never matches.
            /// </summary>
            internal ChooseHandler3(FSharpList<FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> handlers)
            {
                this.handlers = handlers;
            }

            /// <summary>
            /// Giraffe's choose tries each handler against the request in list order and completes
            /// with the first Some result, or with None if every handler declines.
            /// </summary>
            public override FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
            {
                return Giraffe.Core.choose(handlers, next);
            }
        }

        [Serializable]
        internal sealed class RouteHandler6 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Captures nothing, so one shared instance serves every request and every pipeline
            /// built from it.
            /// </summary>
            internal static readonly RouteHandler6 Instance = new RouteHandler6();

            internal RouteHandler6()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Giraffe's route calls next only when the request path equals the string
                // ResourceDecoder returns for this key; otherwise it completes with None, so a
                // surrounding choose can try its next alternative.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293296427), next, ctx);
            }
        }

        [Serializable]
        internal sealed class ComposedHandler4 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly ComposedHandler4 Instance = new ComposedHandler4();

            internal ComposedHandler4()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // GetPassthroughHandler receives the continuation and context as one tuple and
                // returns a curried two-argument function. InvokeFast applies that function to a
                // second wrapper of next plus ctx in one call instead of building an intermediate
                // closure. Both wrappers forward ctx to the same next, so control reaches one
                // continuation whichever wrapper is called.
                return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(
                    GetPassthroughHandler(new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new ForwardingHandler6(next), ctx)),
                    new DelegatingHandler8(next),
                    ctx);
            }
        }

        [Serializable]
        internal sealed class ForwardingHandler6 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Kept in a field so the wrapper can be passed wherever an HttpContext-to-task
            /// function value is expected; Invoke only forwards ctx to it.
            /// </summary>
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            internal ForwardingHandler6(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Second forwarding wrapper of next, given as the continuation argument of the function
        /// GetPassthroughHandler returns.
        /// </summary>
        [Serializable]
        internal sealed class DelegatingHandler8 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            internal DelegatingHandler8(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        [Serializable]
        internal sealed class OptionalHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            internal static readonly OptionalHandler Instance = new OptionalHandler();

            internal OptionalHandler()
            {
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Passes null as the first argument to HandleWithoutId, so this route carries no
                // identifier; next and ctx go through unchanged.
                return HandleWithoutId(null, next, ctx);
            }
        }

        [Serializable]
        internal sealed class GuidHandlerFactory5 : FSharpFunc<Guid, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
        {
            /// <summary>
            /// Maps a Guid to a handler bound to that Guid. A new GuidRouteHandler3 is created on
            /// each call because each one captures its own value.
            /// </summary>
            internal static readonly GuidHandlerFactory5 Instance = new GuidHandlerFactory5();

            internal GuidHandlerFactory5()
            {
            }

            public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(Guid guid)
            {
                return new GuidRouteHandler3(guid);
            }
        }

        [Serializable]
        internal sealed class GuidRouteHandler3 : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Set once by the constructor and passed to CreateTagsHandler on every Invoke.
            /// </summary>
            public Guid guid;

            internal GuidRouteHandler3(Guid guid)
            {
                this.guid = guid;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Same shape as ComposedHandler4: CreateTagsHandler gets the Guid plus a tuple of
                // ChainedHandler4 and ctx, and its result is applied to WrappingHandler and ctx.
                // Both wrappers forward to the same next.
                return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(
                    CreateTagsHandler(guid, new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new ChainedHandler4(next), ctx)),
                    new WrappingHandler(next),
                    ctx);
            }
        }

        /// <summary>
        /// Forwards to the captured next and serves as the tuple member handed to
        /// CreateTagsHandler.
        /// </summary>
        [Serializable]
        internal sealed class ChainedHandler4 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            internal ChainedHandler4(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Forwards to the captured next and serves as the continuation argument of the function
        /// CreateTagsHandler returns.
        /// </summary>
        [Serializable]
        internal sealed class WrappingHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            internal WrappingHandler(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        [Serializable]
        internal sealed class TagsSource : FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
        {
            internal static readonly TagsSource Instance = new TagsSource();

            internal TagsSource()
            {
            }

            /// <summary>
            /// Turns a string into a handler through ComposeRoute&lt;string&gt;; no state is kept
            /// between calls, so the shared Instance is reused.
            /// </summary>
            public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(string value)
            {
                return ComposeRoute<string>(value);
            }
        }

        [Serializable]
        internal sealed class TagsBinder : OptimizedClosures.FSharpFunc<ApiTypes.TagsRequest, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Fixed when the binder is built, so every request handled through this instance is
            /// handled for the same Guid.
            /// </summary>
            public Guid guid;

            internal TagsBinder(Guid guid)
            {
                this.guid = guid;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(ApiTypes.TagsRequest request, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Receives the TagsRequest first, then the continuation and context, and hands all
                // of them together with the captured Guid to HandleTagsRequest.
                return HandleTagsRequest(guid, request, next, ctx);
            }
        }

        /// <summary>
        /// Holds the two handlers given to TryBindJson; this class reads nothing else from the
        /// request itself.
        /// </summary>
        [Serializable]
        internal sealed class TagsComposer : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// By its type, this turns a string into a handler; it is the first handler argument
            /// given to TryBindJson.
            /// </summary>
            public FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> parsingErrorHandler;
            /// <summary>
            /// Turns a TagsRequest into a handler; a TagsBinder fits this type, since its
            /// three-argument Invoke takes the request, next and ctx.
            /// </summary>
            public FSharpFunc<ApiTypes.TagsRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> successHandler;

            internal TagsComposer(
                FSharpFunc<string, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> parsingErrorHandler,
                FSharpFunc<ApiTypes.TagsRequest, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>> successHandler)
            {
                this.parsingErrorHandler = parsingErrorHandler;
                this.successHandler = successHandler;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // Both handlers, next and ctx go to TryBindJson, which chooses between the
                // string-taking handler and the TagsRequest-taking one; the binding itself happens
                // there.
                return Extensions.TryBindJson<ApiTypes.TagsRequest>(parsingErrorHandler, successHandler, next, ctx);
            }
        }

        [Serializable]
        internal sealed class GuidRouteFactory : FSharpFunc<Guid, FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>>>
        {
            /// <summary>
            /// Shared factory with the same shape as GuidHandlerFactory5, but it produces handlers
            /// that go through CreateTagsAltHandler.
            /// </summary>
            internal static readonly GuidRouteFactory Instance = new GuidRouteFactory();

            internal GuidRouteFactory()
            {
            }

            public override FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>> Invoke(Guid guid)
            {
                return new GuidFallbackRouteHandler(guid);
            }
        }

        [Serializable]
        internal sealed class GuidFallbackRouteHandler : OptimizedClosures.FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// Captured per Guid and passed to CreateTagsAltHandler on each request.
            /// </summary>
            public Guid guid;

            internal GuidFallbackRouteHandler(Guid guid)
            {
                this.guid = guid;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next, HttpContext ctx)
            {
                // CreateTagsAltHandler takes the Guid and a tuple of PassThroughHandler6 with ctx;
                // the function it returns is then applied to ContextHandler and ctx in one
                // InvokeFast call.
                return FSharpFunc<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>.InvokeFast<Task<FSharpOption<HttpContext>>>(
                    CreateTagsAltHandler(guid, new Tuple<FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>, HttpContext>(new PassThroughHandler6(next), ctx)),
                    new ContextHandler(next),
                    ctx);
            }
        }

        /// <summary>
        /// Forwards ctx to the captured next; it is the tuple member given to CreateTagsAltHandler.
        /// </summary>
        [Serializable]
        internal sealed class PassThroughHandler6 : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;

            internal PassThroughHandler6(FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next)
            {
                this.next = next;
            }

            public override Task<FSharpOption<HttpContext>> Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        [Serializable]
        internal sealed partial class ContextHandler : FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>>
        {
            /// <summary>
            /// GuidFallbackRouteHandler builds this handler from the same next it gives
            /// PassThroughHandler6, so both wrappers hold one continuation.
            /// </summary>
            public FSharpFunc<HttpContext, Task<FSharpOption<HttpContext>>> next;
        }
    }
}
