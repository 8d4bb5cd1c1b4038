/*
 * Defines closure objects that act as Giraffe-style HTTP handlers: each takes a continuation and
 * an HttpContext and yields a task of an optional context. Handlers that carry a Guid pass it to a
 * ServerCommand helper, together with a tuple of the wrapped continuation and the current context.
 * The helper returns a handler, which is run at once with a second wrapper and the same context.
 * Both wrappers only delegate to the original continuation, so either route ends in the same next
 * step. Stateless handlers are exposed as single shared instances, and two factories turn a Guid
 * into a new handler.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.FSharp.Core;
using HttpFunc = Microsoft.FSharp.Core.FSharpFunc<Microsoft.AspNetCore.Http.HttpContext, System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>>;
using HttpFuncResult = System.Threading.Tasks.Task<Microsoft.FSharp.Core.FSharpOption<Microsoft.AspNetCore.Http.HttpContext>>;

namespace Renvato
{
    public static partial class ServerCommand
    {
        /// <summary>
        /// Holds one Guid and, on each request, builds the inner handler from ScopeToId and runs
        /// it. The inner handler is rebuilt on every call because its arguments include that
        /// request's continuation and context.
        /// </summary>
        internal sealed class GuidRouteHandler2 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            /// <summary>
            /// Set at construction; Invoke reads it on every request and nothing in this class
            /// changes it.
            /// </summary>
            public Guid guid;

            internal GuidRouteHandler2(Guid id)
            {
                guid = id;
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // InvokeFast applies the handler returned by ScopeToId to the continuation and
                // context in one call rather than one argument at a time. Example: ScopeToId(guid,
                // (ForwardHandlerOne(next), ctx)) yields a handler h. This method then returns
                // h(ForwardHandlerTwo(next), ctx).
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(
                    ScopeToId(guid, new Tuple<HttpFunc, HttpContext>(new ForwardHandlerOne(next), ctx)),
                    new ForwardHandlerTwo(next),
                    ctx);
            }
        }

        /// <summary>
        /// Wraps a continuation as a separate HttpFunc object; Invoke hands the context straight to
        /// the wrapped function and returns its task unchanged.
        /// </summary>
        internal sealed class ForwardHandlerOne : HttpFunc
        {
            public HttpFunc next;

            internal ForwardHandlerOne(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Behaves like ForwardHandlerOne; this instance is the continuation given when the inner
        /// handler runs, while ForwardHandlerOne travels inside the tuple.
        /// </summary>
        internal sealed class ForwardHandlerTwo : HttpFunc
        {
            public HttpFunc next;

            internal ForwardHandlerTwo(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Holds no state, so the single Instance can serve every request; Invoke forwards to
        /// HandleDefault with null as its first argument.
        /// </summary>
        internal sealed class DefaultHandlerChain : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal DefaultHandlerChain()
            {
            }

            internal static readonly DefaultHandlerChain Instance = new DefaultHandlerChain();

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return HandleDefault(null, next, ctx);
            }
        }

        /// <summary>
        /// Matches the request path against one fixed string, looked up from ResourceDecoder on
        /// each call.
        /// </summary>
        internal sealed class RouteDispatcher2 : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal RouteDispatcher2()
            {
            }

            internal static readonly RouteDispatcher2 RouteDispatcherInstance = new RouteDispatcher2();

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // Giraffe's route calls next only when the request path equals the given string;
                // otherwise it returns a task of None, letting an enclosing choice try other
                // handlers.
                return Giraffe.Routing.route(ResourceDecoder.LookupString(-1293297058), next, ctx);
            }
        }

        /// <summary>
        /// Same two-stage pattern as GuidRouteHandler2 but without an id: RequireHeaderCheck
        /// receives the wrapped continuation and the context, and the handler it returns is run
        /// next.
        /// </summary>
        internal sealed class CompositeHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            internal CompositeHandler()
            {
            }

            internal static readonly CompositeHandler Instance = new CompositeHandler();

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(
                    RequireHeaderCheck(new Tuple<HttpFunc, HttpContext>(new ForwardHandlerThree(next), ctx)),
                    new ForwardHandlerFour(next),
                    ctx);
            }
        }

        /// <summary>
        /// Forwards to the wrapped continuation like ForwardHandlerOne; here it is the copy placed
        /// in the tuple given to RequireHeaderCheck.
        /// </summary>
        internal sealed class ForwardHandlerThree : HttpFunc
        {
            public HttpFunc next;

            internal ForwardHandlerThree(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        internal sealed class ForwardHandlerFour : HttpFunc
        {
            public HttpFunc next;

            internal ForwardHandlerFour(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Passes its stored Guid, the continuation and the context straight to HandleScopedById,
        /// without wrapping the continuation.
        /// </summary>
        internal sealed class GuidScopedHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            public Guid guid;

            internal GuidScopedHandler(Guid id)
            {
                guid = id;
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return HandleScopedById(guid, next, ctx);
            }
        }

        /// <summary>
        /// Turns a Guid into a handler: each call creates a new GuidCompositeHandler for that id,
        /// so handlers for different ids share no state.
        /// </summary>
        internal sealed class GuidHandlerFactory2 : FSharpFunc<Guid, FSharpFunc<HttpFunc, HttpFunc>>
        {
            internal GuidHandlerFactory2()
            {
            }

            internal static readonly GuidHandlerFactory2 Instance = new GuidHandlerFactory2();

            public override FSharpFunc<HttpFunc, HttpFunc> Invoke(Guid id)
            {
                return new GuidCompositeHandler(id);
            }
        }

        /// <summary>
        /// Two-stage pattern built on ScopeToIdWithHeader; as in the other composite handlers, both
        /// forwarders lead to the same next.
        /// </summary>
        internal sealed class GuidCompositeHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            public Guid guid;

            internal GuidCompositeHandler(Guid id)
            {
                guid = id;
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(
                    ScopeToIdWithHeader(guid, new Tuple<HttpFunc, HttpContext>(new ForwardHandlerFive(next), ctx)),
                    new ForwardHandlerSix(next),
                    ctx);
            }
        }

        /// <summary>
        /// Tuple-side forwarder for GuidCompositeHandler; it only delegates to next.
        /// </summary>
        internal sealed class ForwardHandlerFive : HttpFunc
        {
            public HttpFunc next;

            internal ForwardHandlerFive(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        internal sealed class ForwardHandlerSix : HttpFunc
        {
            public HttpFunc next;

            internal ForwardHandlerSix(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Calls HandleFilteredById directly with its stored Guid, in the same way
        /// GuidScopedHandler calls HandleScopedById.
        /// </summary>
        internal sealed class GuidFilteredHandler : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            public Guid guid;

            internal GuidFilteredHandler(Guid id)
            {
                guid = id;
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                return HandleFilteredById(guid, next, ctx);
            }
        }

        /// <summary>
        /// Works like GuidHandlerFactory2 but yields GuidCompositeHandlerAlt, whose inner handler
        /// comes from ScopeToIdWithRoute.
        /// </summary>
        internal sealed class GuidCompositeFactory : FSharpFunc<Guid, FSharpFunc<HttpFunc, HttpFunc>>
        {
            internal GuidCompositeFactory()
            {
            }

            internal static readonly GuidCompositeFactory Instance = new GuidCompositeFactory();

            public override FSharpFunc<HttpFunc, HttpFunc> Invoke(Guid id)
            {
                return new GuidCompositeHandlerAlt(id);
            }
        }

        internal sealed class GuidCompositeHandlerAlt : OptimizedClosures.FSharpFunc<HttpFunc, HttpContext, HttpFuncResult>
        {
            public Guid guid;

            internal GuidCompositeHandlerAlt(Guid id)
            {
                guid = id;
            }

            public override HttpFuncResult Invoke(HttpFunc next, HttpContext ctx)
            {
                // ForwardHandlerSeven rides in the tuple and ForwardHandlerEight is the
                // continuation; both call next, so whichever one the inner handler invokes
                // continues the same pipeline.
                return FSharpFunc<HttpFunc, HttpContext>.InvokeFast(
                    ScopeToIdWithRoute(guid, new Tuple<HttpFunc, HttpContext>(new ForwardHandlerSeven(next), ctx)),
                    new ForwardHandlerEight(next),
                    ctx);
            }
        }

        /// <summary>
        /// Tuple-side forwarder for GuidCompositeHandlerAlt; it returns next's task for the given
        /// context.
        /// </summary>
        internal sealed class ForwardHandlerSeven : HttpFunc
        {
            public HttpFunc next;

            internal ForwardHandlerSeven(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }

        /// <summary>
        /// Continuation-side forwarder for GuidCompositeHandlerAlt; it behaves the same as
        /// ForwardHandlerSeven.
        /// </summary>
        internal sealed class ForwardHandlerEight : HttpFunc
        {
            public HttpFunc next;

            internal ForwardHandlerEight(HttpFunc next)
            {
                this.next = next;
            }

            public override HttpFuncResult Invoke(HttpContext ctx)
            {
                return next.Invoke(ctx);
            }
        }
    }
}
